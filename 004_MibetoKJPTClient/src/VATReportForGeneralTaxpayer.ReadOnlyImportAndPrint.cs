/*
 * Sets which cells of the general-taxpayer VAT schedules can be edited, imports two kinds of
 * deduction list from XML files, shows or hides a tab by industry code, and collects report data
 * for printing, all as part of the VATReportForGeneralTaxpayer user control. The read-only setters
 * take a grid and lock cells named by colon-separated coordinate pairs; the Schedule 1 setter also
 * explains the restriction in the lbFB1SM label. ImportData parses an XML file, picks the target
 * grid from the root NAME attribute, appends the records to that grid's DataSource and rebinds it.
 * PrintLoading passes one dictionary through a chain of FillReport methods and skips collapsed
 * tabs, so tab visibility set elsewhere decides which reports reach the print window. Each method
 * rethrows any exception to its caller.
 */
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Client.VATReport;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using KJPT.Client.VATReport;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Xml;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// Interaction logic for VATReportForGeneralTaxpayer.xaml
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl
    {
        /// <summary>
        /// 设置附列资料（一）（本期销售情况明细）的特殊行是否可编辑及显示相应的提示
        /// </summary>
        /// <param name="rdgVATSchedule1">附列资料（一）（本期销售情况明细）</param>
        private void SetFB1MessageAndReadOnly(ReportDataGrid<VATSchedule1Entity> rdgVATSchedule1)
        {
            try
            {
                // The label is cleared first, so an SZLBDM outside the three handled codes leaves
                // no message from an earlier call.
                this.lbFB1SM.Content = null;
                // Stays null unless a branch assigns it; a null or empty value skips the
                // SetCellIsReadOnly call at the end, leaving every cell as it was.
                string rows = null;
                // Within each case the tests run from the most specific flag combination to the
                // least, and each matching branch breaks, so exactly one message and one
                // coordinate set are chosen per case. HZJNZG is null-checked, but YZSKDFPBZ and
                // ZCDTLZG are compared with Equals directly and must be non-null whenever a test
                // reaches them.
                switch (this.SZLBDM)
                {
                    case "11":
                        // Example: HZJNZG "N", YZSKDFPBZ "Y" and ZCDTLZG "Y" match here; with
                        // ZCDTLZG "N" the same values fall through to the next test, and with
                        // HZJNZG empty they reach the ZCDTLZG-only test.
                        if (!string.IsNullOrEmpty(this.HZJNZG) && this.HZJNZG.Equals("N") && this.YZSKDFPBZ.Equals("Y") && this.ZCDTLZG.Equals("Y"))
                        {
                            this.lbFB1SM.Content = "当前为非营改增企业，且预征税款为待分配收入，且是跨省合资铁路运输企业增值税税款分配登记，不能填写2,4,5,12,13a,17,19行。";
                            // Each entry is two comma-separated numbers and entries are separated
                            // by colons; unlike the next branch, this set has no pairs ending in
                            // 14, so that group stays editable.
                            rows = "6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:19,1:6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4:19,4:6,11:7,11:8,11:9,11:10,11:11,11:17,11:19,11:6,12:7,12:8,12:9,12:10,12:11,12:17,12:19,12:8,18:10,18:17,18:18,18:6,20:7,20:8,20:10,20:17,20";
                            break;
                        }
                        if (!string.IsNullOrEmpty(this.HZJNZG) && this.HZJNZG.Equals("N") && this.YZSKDFPBZ.Equals("Y"))
                        {
                            this.lbFB1SM.Content = "当前为非营改增企业，且预征税款为待分配收入，不能填写2,4,5,12,13a,13c,17,19行。";
                            rows = "6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:19,1:6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4:19,4:6,11:7,11:8,11:9,11:10,11:11,11:17,11:19,11:6,12:7,12:8,12:9,12:10,12:11,12:17,12:19,12:4,14:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:8,18:10,18:17,18:18,18:6,20:7,20:8,20:10,20:17,20";
                            // Colours the "4","14" cell light blue, the same pair as the first 14
                            // entry in this branch's read-only set; every branch whose set
                            // includes the 14 group makes this call.
                            this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                            break;
                        }
                        // Reached only when the pending-distribution test has failed, so this
                        // branch adds the pairs ending in 13 instead of those ending in 14.
                        if (this.ZCDTLZG.Equals("Y"))
                        {
                            this.lbFB1SM.Content = "当前为非营改增企业，且是跨省合资铁路运输企业增值税税款分配登记，不能填写2,4,5,12,13a,13b,17,19行。";
                            rows = "6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:19,1:6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4:19,4:6,11:7,11:8,11:9,11:10,11:11,11:17,11:19,11:6,12:7,12:8,12:9,12:10,12:11,12:17,12:19,12:6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:8,18:10,18:17,18:18,18:6,20:7,20:8,20:10,20:17,20";
                            break;
                        }
                        // Fallback for code "11" when neither flag condition holds: the set
                        // combines both the 13 and the 14 groups.
                        this.lbFB1SM.Content = "当前为非营改增企业，不能填写2,4,5,12,13a,13b,13c,17,19行。";
                        rows = "6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:19,1:6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4:19,4:6,11:7,11:8,11:9,11:10,11:11,11:17,11:19,11:6,12:7,12:8,12:9,12:10,12:11,12:17,12:19,12:6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:4,14:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:8,18:10,18:17,18:18,18:6,20:7,20:8,20:10,20:17,20";
                        this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                        break;
                    // For code "21" the locked pairs end in 0, 2 and 7 to 10 among others, instead
                    // of the 1, 3, 4, 11 and 12 used for "11", while the 13 and 14 groups follow
                    // the same flag logic.
                    case "21":
                        if (!string.IsNullOrEmpty(this.HZJNZG) && this.HZJNZG.Equals("N") && this.YZSKDFPBZ.Equals("Y") && this.ZCDTLZG.Equals("Y"))
                        {
                            this.lbFB1SM.Content = "当前为营改增企业，且预征税款为待分配收入，且是跨省合资铁路运输企业增值税税款分配登记，不能填写1,3,8,9,10,11,16,18行。";
                            rows = "6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:6,7:7,7:8,7:9,7:10,7:11,7:6,8:7,8:8,8:9,8:10,8:11,8:6,9:7,9:8,9:9,9:10,9:11,9:6,10:7,10:8,10:9,10:10,10:11,10:8,17:10,17:6,19:7,19:8,19:10,19";
                            break;
                        }
                        if (!string.IsNullOrEmpty(this.HZJNZG) && this.HZJNZG.Equals("N") && this.YZSKDFPBZ.Equals("Y"))
                        {
                            this.lbFB1SM.Content = "当前为营改增企业，且预征税款为待分配收入，不能填写1,3,8,9,10,11,13c,16,18行。";
                            rows = "6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:6,7:7,7:8,7:9,7:10,7:11,7:6,8:7,8:8,8:9,8:10,8:11,8:6,9:7,9:8,9:9,9:10,9:11,9:6,10:7,10:8,10:9,10:10,10:11,10:4,14:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:8,17:10,17:6,19:7,19:8,19:10,19";
                            this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                            break;
                        }
                        if (this.ZCDTLZG.Equals("Y"))
                        {
                            this.lbFB1SM.Content = "当前为营改增企业，且是跨省合资铁路运输企业增值税税款分配登记，不能填写1,3,8,9,10,11,13b,16,18行。";
                            rows = "6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:6,7:7,7:8,7:9,7:10,7:11,7:6,8:7,8:8,8:9,8:10,8:11,8:6,9:7,9:8,9:9,9:10,9:11,9:6,10:7,10:8,10:9,10:10,10:11,10:6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:8,17:10,17:6,19:7,19:8,19:10,19";
                            break;
                        }
                        this.lbFB1SM.Content = "当前为营改增企业，不能填写1,3,8,9,10,11,13b,13c,16,18行。";
                        rows = "6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:6,7:7,7:8,7:9,7:10,7:11,7:6,8:7,8:8,8:9,8:10,8:11,8:6,9:7,9:8,9:9,9:10,9:11,9:6,10:7,10:8,10:9,10:10,10:11,10:6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:4,14:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:8,17:10,17:6,19:7,19:8,19:10,19";
                        this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                        break;
                    case "22":
                        if (!string.IsNullOrEmpty(this.HZJNZG) && this.HZJNZG.Equals("N") && this.YZSKDFPBZ.Equals("Y") && this.ZCDTLZG.Equals("Y"))
                        {
                            // All three conditions hold here, so rows stays null and nothing is
                            // made read-only; only the message is shown.
                            this.lbFB1SM.Content = "当前为混征增值税企业，且预征税款为待分配收入，且是跨省合资铁路运输企业增值税税款分配登记，所有行次均允许填写。";
                            break;
                        }
                        if (!string.IsNullOrEmpty(this.HZJNZG) && this.HZJNZG.Equals("N") && this.YZSKDFPBZ.Equals("Y"))
                        {
                            this.lbFB1SM.Content = "当前为混征增值税企业，且预征税款为待分配收入，不能填写13c行。";
                            // For code "22" the sets hold only the 13 and 14 groups, chosen by the
                            // same flags as in the other cases.
                            rows = "4,14:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14";
                            this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                            break;
                        }
                        if (this.ZCDTLZG.Equals("Y"))
                        {
                            this.lbFB1SM.Content = "当前为混征增值税企业，且是跨省合资铁路运输企业增值税税款分配登记，不能填写13b行。";
                            rows = "6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13";
                            break;
                        }
                        this.lbFB1SM.Content = "当前为混征增值税企业，不能填写13b,13c行。";
                        rows = "6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:4,14:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14";
                        this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                        break;
                    default:
                        break;
                }
                if (!string.IsNullOrEmpty(rows))
                {
                    // The lock is applied to the grid passed in, once, after the switch has picked
                    // the set.
                    rdgVATSchedule1.SetCellIsReadOnly(rows, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置附列资料（四）（税额抵减情况表）特殊行的可编辑设置
        /// </summary>
        /// <param name="rdgVATSchedule4">附列资料（四）（税额抵减情况表）</param>
        private void SetFB4ReadOnly(ReportDataGrid<VATSchedule4Entity> rdgVATSchedule4)
        {
            try
            {
                // HZJNZG is upper-cased before the comparison, so "z" and "Z" both match; a null
                // HZJNZG throws here and the exception is rethrown.
                if (!this.HZJNZG.ToUpper().Equals("Z"))
                {
                    // For any value other than Z, the "4,1:6,1" pairs are locked and the cells
                    // addressed "3" to "7" with "1" are set to an empty string.
                    rdgVATSchedule4.SetCellIsReadOnly("4,1:6,1", true);
                    rdgVATSchedule4.SetCellValue("", "3", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "4", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "5", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "6", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "7", "1", false, false);
                }
                // These four pair sets are locked whatever HZJNZG holds.
                rdgVATSchedule4.SetCellIsReadOnly("4,2:6,2", true);
                rdgVATSchedule4.SetCellIsReadOnly("4,3:6,3", true);
                rdgVATSchedule4.SetCellIsReadOnly("4,4:6,4", true);
                rdgVATSchedule4.SetCellIsReadOnly("4,5:6,5", true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 导入增值税运输发票抵扣清单及增值税海关完税凭证抵扣清单
        /// </summary>
        /// <param name="filePath">XML文件路径</param>
        private void ImportData(string filePath)
        {
            try
            {
                // A null, empty or missing path shows the "file does not exist" message instead of
                // throwing.
                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    // The whole file is read as one string decoded with Encoding.Default
                    // (StreamReader lets a byte-order mark, if present, take precedence), not with
                    // the encoding named in the XML declaration.
                    string xml = new StreamReader(File.OpenRead(filePath), System.Text.Encoding.Default).ReadToEnd();
                    // The search runs on an upper-cased copy so a DOCTYPE declaration in any
                    // letter case is found; the index is then used on the original string.
                    int beginIndex3 = xml.ToUpper().IndexOf("<!DOCTYPE SCHEMA SYSTEM");
                    if (beginIndex3 != -1)//说明有<!DOCTYPE SCHEMA SYSTEM//
                    {
                        int endIndex3 = -1;
                        char[] xmlChar = xml.ToArray();
                        // Scans forward from the start of the declaration to the first '>', which
                        // ends it; if none is found the text is left unchanged and LoadXml still
                        // sees the declaration.
                        for (int i = beginIndex3; i < xmlChar.Length; i++)
                        {
                            if (xmlChar[i].Equals('>'))
                            {
                                endIndex3 = i;
                                break;
                            }
                        }
                        if (endIndex3 != -1)
                        {
                            // Replace removes every identical copy of the declaration text, not
                            // only the first one.
                            xml = xml.Replace(xml.Substring(beginIndex3, endIndex3 - beginIndex3 + 1), "");
                        }
                    }
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver set, external references in the document are not fetched
                    // while it loads.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(xml);
                    // The root must be named SCHEMA exactly, as XPath matching is case-sensitive;
                    // otherwise the "not a valid file" message is shown.
                    XmlNode rootNode = xmlDoc.SelectSingleNode("SCHEMA");
                    if (rootNode != null)
                    {
                        string name = rootNode.Attributes["NAME"] == null ? null : rootNode.Attributes["NAME"].Value;
                        if (!string.IsNullOrEmpty(name))
                        {
                            // Set by either recognised branch, so the final check can tell an
                            // unknown NAME from a handled one.
                            bool flag = false;
                            if (name.Equals("YSFPDKL"))//增值税运输发票抵扣清单
                            {
                                XmlNode dataNode = xmlDoc.SelectSingleNode("SCHEMA/TAXPAYER/Records");
                                if (dataNode != null)
                                {
                                    // Only one railway-transport row may exist in the grid,
                                    // counting rows already there and rows added earlier in this
                                    // loop.
                                    bool havaTLYS = false;//已存在“铁路运输”数据
                                    int e = 0;//不合格数据计数器
                                    foreach (VATTransportInvoiceDeductionEntity en in this.rdgVATTransportInvoiceDeduction.DataSource)
                                    {
                                        // An existing row counts only when both its key is "3" and
                                        // its value is the railway text.
                                        if (en.InvoicesKey.Equals("3") && en.InvoicesValue.Equals("铁路运输"))
                                        {
                                            havaTLYS = true;
                                        }
                                    }
                                    foreach (XmlNode xn in dataNode)
                                    {
                                        // Example: with no railway row in the grid and a file of
                                        // five records, two of them railway, the first railway
                                        // record is added and sets havaTLYS, and the second is
                                        // skipped, making e 1. A record missing any attribute read
                                        // below throws a NullReferenceException, leaving the rows
                                        // added so far in DataSource without the rebind.
                                        if (!havaTLYS || havaTLYS && !xn.Attributes["FPZL"].Value.Equals("铁路运输"))
                                        {
                                            VATTransportInvoiceDeductionEntity en = new VATTransportInvoiceDeductionEntity();
                                            en.InvoicesValue = xn.Attributes["FPZL"].Value;
                                            if (en.InvoicesValue.Equals("铁路运输"))
                                            {
                                                havaTLYS = true;
                                            }
                                            en.InvoiceCode = xn.Attributes["FPDM"].Value;
                                            en.InvoiceNumber = xn.Attributes["FPHM"].Value;
                                            en.InvoiceDate = xn.Attributes["KPRQ"].Value;
                                            en.TransportUnitName = xn.Attributes["YSDWMC"].Value;
                                            en.TaxpayerNumberTransportUnits = xn.Attributes["YSDWSWSBH"].Value;
                                            en.NameOfLocalTaxationBureau = xn.Attributes["YSDWSWJGMC"].Value;
                                            en.LocalTaxationBureau = xn.Attributes["YSDWSWJG"].Value;
                                            en.TheInvoiceNumber = xn.Attributes["FPFS"].Value;
                                            en.FreightAmount = xn.Attributes["YFJE"].Value;
                                            en.OffsetTheFreightAmount = xn.Attributes["YXDKYFJE"].Value;
                                            en.InputTax = xn.Attributes["JXSE"].Value;
                                            en.IsTheTag = false;
                                            this.rdgVATTransportInvoiceDeduction.DataSource.Add(en);
                                        }
                                        else
                                        {
                                            e++;
                                        }
                                    }
                                    // FormTheInitialization is held true only for the DataBinding
                                    // call and reset right after it.
                                    this.rdgVATTransportInvoiceDeduction.FormTheInitialization = true;
                                    this.rdgVATTransportInvoiceDeduction.DataBinding(this.rdgVATTransportInvoiceDeduction.DataSource);
                                    this.rdgVATTransportInvoiceDeduction.FormTheInitialization = false;
                                    // The count shown is ChildNodes.Count minus the skipped rows,
                                    // so the example above reports four imported and one ignored.
                                    if (e == 0)
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "“增值税运输发票抵扣清单”共导入" + dataNode.ChildNodes.Count + "条数据。", "导入完成", MibetoMessageButtonType.OK,
                                            new ButtonMessage() { okMessage = "知道了" });
                                    }
                                    else
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "“增值税运输发票抵扣清单”共导入" + (dataNode.ChildNodes.Count - e) + "条数据。由于只能有一条“铁路运输”数据，故智能忽略了" + e + "条与“铁路运输”相关的数据。", "导入完成", MibetoMessageButtonType.OK,
                                            new ButtonMessage() { okMessage = "知道了" });
                                    }
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的“增值税运输发票抵扣清单”XML文件中没有数据。", "导入完成", MibetoMessageButtonType.OK,
                                        new ButtonMessage() { okMessage = "知道了" });
                                }
                                flag = true;
                            }
                            // Either NAME value selects the customs list; its records are appended
                            // with no duplicate or railway check, and the grid is rebound without
                            // the FormTheInitialization toggle.
                            if (name.Equals("HGWSPZDKL") || name.Equals("HGWSPZ"))//增值税海关完税凭证抵扣清单
                            {
                                XmlNode dataNode = xmlDoc.SelectSingleNode("SCHEMA/TAXPAYER/Records");
                                if (dataNode != null)
                                {
                                    foreach (XmlNode xn in dataNode)
                                    {
                                        VATTheCustomsDutyOnEntity en = new VATTheCustomsDutyOnEntity();
                                        en.PaymentNumber = xn.Attributes["FPHM"].Value;
                                        en.ImportPortNo = xn.Attributes["JKKADM"].Value;
                                        en.ImportPortName = xn.Attributes["JKKAMC"].Value;
                                        en.IssuedDate = xn.Attributes["TFRQ"].Value;
                                        en.TaxAmount = xn.Attributes["SE"].Value;
                                        en.IsTheBack = false;
                                        en.Remark = xn.Attributes["BZ"].Value;
                                        this.rdgVATTheCustomsDutyOn.DataSource.Add(en);
                                    }
                                    this.rdgVATTheCustomsDutyOn.DataBinding(this.rdgVATTheCustomsDutyOn.DataSource);
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "“增值税海关完税凭证抵扣清单”共导入" + dataNode.ChildNodes.Count + "条数据。", "导入完成", MibetoMessageButtonType.OK,
                                            new ButtonMessage() { okMessage = "知道了" });
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的“增值税海关完税凭证抵扣清单”XML文件中没有数据。", "导入完成", MibetoMessageButtonType.OK,
                                        new ButtonMessage() { okMessage = "知道了" });
                                }
                                flag = true;
                            }
                            // Reached with flag still false only when NAME matched neither list;
                            // this shows the "invalid file" message instead of throwing.
                            if (!flag)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的XML文件内容不是有效的“增值税运输发票抵扣清单”或“增值税海关完税凭证抵扣清单”报表数据文件，请重新选择。", "导入失败", MibetoMessageButtonType.OK,
                                        new ButtonMessage() { okMessage = "知道了" });
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。", "导入失败", MibetoMessageButtonType.OK,
                                new ButtonMessage() { okMessage = "知道了" });
                        }
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。", "导入失败", MibetoMessageButtonType.OK,
                            new ButtonMessage() { okMessage = "知道了" });
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的XML文件不存在，请重新选择。", "导入失败", MibetoMessageButtonType.OK,
                        new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据行业类型控制是否显示部分产品销售情况统计表选项卡
        /// </summary>
        private void SetProductSalesStatisticsVisibility()
        {
            try
            {
                // The tab is shown for exactly three industry codes of the selected enterprise and
                // collapsed for all others; PrintLoading reads this visibility to decide whether
                // to print the table. A null App.SelectedQYXX or HYLXBM throws and is rethrown.
                if (App.SelectedQYXX.HYLXBM.Equals("3751") || App.SelectedQYXX.HYLXBM.Equals("1511") || App.SelectedQYXX.HYLXBM.Equals("2911"))
                {
                    this.tiVATProductSalesStatistics.Visibility = Visibility.Visible;
                }
                else
                {
                    this.tiVATProductSalesStatistics.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表打印
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Each FillReport method receives the dictionary and returns it, so the calls
                // chain one collection through every report in the order listed.
                Dictionary<string, PrintPreviewEntity> dic = new Dictionary<string, PrintPreviewEntity>();//报表集合
                dic = this.FillReportVAT_ZB(dic);
                dic = this.FillReportVAT_1_2010(dic);
                dic = this.FillReportVAT_2(dic);
                // Optional tables are added only when their tab is not collapsed, so the
                // visibility setters must run before printing for these reports to appear.
                if (this.tiAttachedTable3.Visibility != Visibility.Collapsed)
                {
                    dic = this.FillReportVAT_3(dic);
                }
                dic = this.FillReportVAT_4(dic);
                dic = this.FillReportGdzcjxsedkqk(dic);
                dic = this.FillReportHgwspzdkqd(dic);
                dic = this.FillReportCpygxcqkmx(dic);
                dic = this.FillReportZzsysfpdkqd(dic);
                if (this.tiVATProductSalesStatistics.Visibility != Visibility.Collapsed)
                {
                    dic = this.FillReportBfcpxstjb(dic);
                }
                if (this.tiVATHZNSQYFPB.Visibility != Visibility.Collapsed)
                {
                    dic = this.FillReportHznsqyzzsfpb(dic);
                }
                if (this.tiVATDXQYFZJGHZNSXX.Visibility != Visibility.Collapsed)
                {
                    dic = this.FillReportDxqifzjgzzshznsxxcdd(dic);
                }
                dic = this.FillReportZZSJMSSBMXB(dic);
                // The window gets the finished dictionary, and ShowDialog blocks, so PrintLoading
                // returns only after the print window closes.
                ReportPrintWindow rpw = new ReportPrintWindow(dic);
                rpw.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
