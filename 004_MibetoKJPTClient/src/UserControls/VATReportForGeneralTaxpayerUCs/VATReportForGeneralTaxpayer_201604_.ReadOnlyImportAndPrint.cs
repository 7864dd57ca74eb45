/*
 * Sets which cells of two VAT schedules may be edited, based on the current taxpayer's flag
 * fields. It also imports deduction-list records from an XML file into one of two grids, shows or
 * hides the product-sales statistics tab by industry code, and assembles the print preview. The
 * read-only setters and the visibility setter change grid and tab state that the rest of the
 * control reads. PrintLoading includes optional sheets only when their tabs are not Collapsed, so
 * tab visibility must be settled before it runs. Every method wraps its body in a try/catch that
 * rethrows, so failures reach the caller, while the import reports its outcomes to the user
 * through message boxes rather than return values.
 */
using Mibeto.KJPT.Client.BaseWindows;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Client.Report;
using Mibeto.KJPT.ClientBLL.Base;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Microsoft.Win32;
using Microsoft.Practices.Prism.Logging;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using DataTable = System.Data.DataTable;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604_.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        /// <summary>
        /// 设置附表一消息提示和只读
        /// </summary>
        /// <param name="rdgVATSchedule1">附表一</param>
        private void SetFB1MessageAndReadOnly(ReportDataGrid<VATSchedule1Entity> rdgVATSchedule1)
        {
            try
            {
                // The label is cleared first so that an SZLBDM value matching none of the three
                // cases leaves no stale hint from an earlier call; in that case nothing is made
                // read-only either.
                lbFB1SM.Content = null;
                // Holds a colon-separated list of cells, each written as two comma-separated
                // numbers. It stays null when no cell should be locked, which the check after the
                // switch relies on. In these lists the second number is the row's zero-based
                // position, with 13a, 13b and 13c taking 12, 13 and 14. So label row 2 appears as
                // 1, row 12 as 11 and row 19 as 20.
                string ReadOnlyCell = null;
                // Within each case the tests run from the most specific flag combination down to a
                // fallback, and every branch ends with break, so their order matters. Moving the
                // two-flag test ahead of the three-flag test would send HZJNZG "N", YZSKDFPBZ "Y",
                // ZCDTLZG "Y" into the wrong branch. Only HZJNZG is checked for null or empty
                // before use.
                switch (SZLBDM)
                {
                    case "11"://铁路运输(非营改增)
                        if (!string.IsNullOrEmpty(HZJNZG) && HZJNZG.Equals("N") && YZSKDFPBZ.Equals("Y") && ZCDTLZG.Equals("Y"))
                        {//非营改增企业，预征税款是待分配收入，是跨省合资铁路运输企业增值税税款分配登记
                            lbFB1SM.Content = "当前为非营改增企业，且预征税款为待分配收入，且是跨省合资铁路运输企业增值税税款分配登记，" +
                                "不能填写2,4,5,12,13a,17,19行。";
                            // Every branch of this case locks the same base rows: second numbers
                            // 1, 3, 4, 11, 12, 18 and 20, that is label rows 2, 4, 5, 12, 13a, 17
                            // and 19. The later branches add row 13c (second number 14), row 13b
                            // (13) or both, as their labels state.
                            ReadOnlyCell = "6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:19,1:" +
                                "6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:" +
                                "6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4:19,4:" +
                                "6,11:7,11:8,11:9,11:10,11:11,11:17,11:19,11:" +
                                "6,12:7,12:8,12:9,12:10,12:11,12:17,12:19,12:8," +
                                "18:10,18:17,18:18,18:6,20:7,20:8,20:10,20:17,20";
                            break;
                        }
                        if (!string.IsNullOrEmpty(HZJNZG) && HZJNZG.Equals("N") && YZSKDFPBZ.Equals("Y"))
                        {//非营改增企业，预征税款是待分配收入
                            lbFB1SM.Content = "当前为非营改增企业，且预征税款为待分配收入，不能填写2,4,5,12,13a,13c,17,19行。";
                            ReadOnlyCell = "6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:19,1:" +
                                "6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:" +
                                "6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4:19,4:" +
                                "6,11:7,11:8,11:9,11:10,11:11,11:17,11:19,11:" +
                                "6,12:7,12:8,12:9,12:10,12:11,12:17,12:19,12:4,14:" +
                                "6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:8," +
                                "18:10,18:17,18:18,18:6,20:7,20:8,20:10,20:17,20";
                            // Whenever row 13c is locked, cell "4","14" is part of the list and is
                            // also tinted light blue; the branches that leave 13c editable skip
                            // the tint.
                            this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                            break;
                        }
                        // Reached only when both earlier tests failed, so this branch handles
                        // ZCDTLZG "Y" without the HZJNZG "N" plus YZSKDFPBZ "Y" pair.
                        if (ZCDTLZG.Equals("Y"))
                        {//非营改增企业，是跨省合资铁路运输企业增值税税款分配登记
                            lbFB1SM.Content = "当前为非营改增企业，且是跨省合资铁路运输企业增值税税款分配登记，不能填写2,4,5,12,13a,13b,17,19行。";
                            ReadOnlyCell = "6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:19,1:" +
                                "6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:" +
                                "6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4:19,4:" +
                                "6,11:7,11:8,11:9,11:10,11:11,11:17,11:19,11:" +
                                "6,12:7,12:8,12:9,12:10,12:11,12:17,12:19,12:" +
                                "6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:8," +
                                "18:10,18:17,18:18,18:6,20:7,20:8,20:10,20:17,20";
                            break;
                        }
                        // Fallback for this case: neither special combination holds, so both the
                        // 13b and the 13c rows are locked on top of the base rows.
                        lbFB1SM.Content = "当前为非营改增企业，不能填写2,4,5,12,13a,13b,13c,17,19行。";
                        ReadOnlyCell = "6,1:7,1:8,1:9,1:10,1:11,1:12,1:13,1:17,1:19,1:" +
                            "6,3:7,3:8,3:9,3:10,3:11,3:12,3:13,3:17,3:19,3:" +
                            "6,4:7,4:8,4:9,4:10,4:11,4:12,4:13,4:17,4:19,4:" +
                            "6,11:7,11:8,11:9,11:10,11:11,11:17,11:19,11:" +
                            "6,12:7,12:8,12:9,12:10,12:11,12:17,12:19,12:" +
                            "6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:4,14:" +
                            "6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:8," +
                            "18:10,18:17,18:18,18:6,20:7,20:8,20:10,20:17,20";
                        this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                        break;
                    case "21"://其他铁路运输
                        if (!string.IsNullOrEmpty(HZJNZG) && HZJNZG.Equals("N") && YZSKDFPBZ.Equals("Y") && ZCDTLZG.Equals("Y"))
                        {//营改增企业，预征税款是待分配收入，是跨省合资铁路运输企业增值税税款分配登记
                            lbFB1SM.Content = "当前为营改增企业，且预征税款为待分配收入，且是跨省合资铁路运输企业增值税税款分配登记，" +
                                "不能填写1,3,8,9,10,11,16,18行。";
                            // For case "21" the base rows are second numbers 0, 2, 7, 8, 9, 10, 17
                            // and 19, matching label rows 1, 3, 8, 9, 10, 11, 16 and 18. The
                            // following branches again add 13c, 13b or both.
                            ReadOnlyCell = "6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:" +
                                "6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:" +
                                "6,7:7,7:8,7:9,7:10,7:11,7:" +
                                "6,8:7,8:8,8:9,8:10,8:11,8:" +
                                "6,9:7,9:8,9:9,9:10,9:11,9:" +
                                "6,10:7,10:8,10:9,10:10,10:11,10:8," +
                                "17:10,17:6,19:7,19:8,19:10,19";
                            break;
                        }
                        if (!string.IsNullOrEmpty(HZJNZG) && HZJNZG.Equals("N") && YZSKDFPBZ.Equals("Y"))
                        {//营改增企业，预征税款是待分配收入
                            lbFB1SM.Content = "当前为营改增企业，且预征税款为待分配收入，不能填写1,3,8,9,10,11,13c,16,18行。";
                            ReadOnlyCell = "6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:" +
                                "6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:" +
                                "6,7:7,7:8,7:9,7:10,7:11,7:" +
                                "6,8:7,8:8,8:9,8:10,8:11,8:" +
                                "6,9:7,9:8,9:9,9:10,9:11,9:" +
                                "6,10:7,10:8,10:9,10:10,10:11,10:4,14:" +
                                "6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:8," +
                                "17:10,17:6,19:7,19:8,19:10,19";
                            this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                            break;
                        }
                        if (ZCDTLZG.Equals("Y"))
                        {//营改增企业，是跨省合资铁路运输企业增值税税款分配登记
                            lbFB1SM.Content = "当前为营改增企业，且是跨省合资铁路运输企业增值税税款分配登记，不能填写1,3,8,9,10,11,13b,16,18行。";
                            ReadOnlyCell = "6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:" +
                                "6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:" +
                                "6,7:7,7:8,7:9,7:10,7:11,7:" +
                                "6,8:7,8:8,8:9,8:10,8:11,8:" +
                                "6,9:7,9:8,9:9,9:10,9:11,9:" +
                                "6,10:7,10:8,10:9,10:10,10:11,10:" +
                                "6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:8," +
                                "17:10,17:6,19:7,19:8,19:10,19";
                            break;
                        }
                        lbFB1SM.Content = "当前为营改增企业，不能填写1,3,8,9,10,11,13b,13c,16,18行。";
                        ReadOnlyCell = "6,0:7,0:8,0:9,0:10,0:11,0:12,0:13,0:" +
                            "6,2:7,2:8,2:9,2:10,2:11,2:12,2:13,2:" +
                            "6,7:7,7:8,7:9,7:10,7:11,7:" +
                            "6,8:7,8:8,8:9,8:10,8:11,8:" +
                            "6,9:7,9:8,9:9,9:10,9:11,9:" +
                            "6,10:7,10:8,10:9,10:10,10:11,10:" +
                            "6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:4,14:" +
                            "6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14:8," +
                            "17:10,17:6,19:7,19:8,19:10,19";
                        this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                        break;
                    case "22"://没有铁路运输
                        if (!string.IsNullOrEmpty(HZJNZG) && HZJNZG.Equals("N") && YZSKDFPBZ.Equals("Y") && ZCDTLZG.Equals("Y"))
                        {//混征企业，预征税款是待分配收入，是跨省合资铁路运输企业增值税税款分配登记
                            lbFB1SM.Content = "当前为混征增值税企业，且预征税款为待分配收入，且是跨省合资铁路运输企业增值税税款分配登记，" +
                                "所有行次均允许填写。";
                            // In case "22" this branch assigns no cells, so ReadOnlyCell stays
                            // null and only the label changes.
                            break;
                        }
                        if (!string.IsNullOrEmpty(HZJNZG) && HZJNZG.Equals("N") && YZSKDFPBZ.Equals("Y"))
                        {//混征企业，预征税款是待分配收入
                            // Locks only the 13c row (second number 14), including the cell tinted
                            // on the next line.
                            lbFB1SM.Content = "当前为混征增值税企业，且预征税款为待分配收入，不能填写13c行。";
                            ReadOnlyCell = "4,14:6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14";
                            this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                            break;
                        }
                        if (ZCDTLZG.Equals("Y"))
                        {//混征企业，是跨省合资铁路运输企业增值税税款分配登记
                            lbFB1SM.Content = "当前为混征增值税企业，且是跨省合资铁路运输企业增值税税款分配登记，不能填写13b行。";
                            ReadOnlyCell = "6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13";
                            break;
                        }
                        lbFB1SM.Content = "当前为混征增值税企业，不能填写13b,13c行。";
                        ReadOnlyCell = "6,13:7,13:8,13:9,13:10,13:11,13:17,13:19,13:4,14:" +
                            "6,14:7,14:8,14:9,14:10,14:11,14:17,14:19,14";
                        this.rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                        break;
                }
                // Guards the call, so the branches that lock nothing, and SZLBDM values outside
                // the three cases, never reach SetCellIsReadOnly.
                if (!string.IsNullOrEmpty(ReadOnlyCell))
                {
                    rdgVATSchedule1.SetCellIsReadOnly(ReadOnlyCell, true);
                }
            }
            catch (Exception ex)
            {
                // Rethrows any failure, such as an unexpected null flag field, to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 设置附表四只读
        /// </summary>
        /// <param name="rdgVATSchedule4">附表四</param>
        private void SetFB4ReadOnly(ReportDataGrid<VATSchedule4Entity> rdgVATSchedule4)
        {
            try
            {
                // ToUpper makes the test case-insensitive, so "z" and "Z" both keep these cells
                // editable. Any other value, including an empty string, locks cells "4,1" and
                // "6,1" and blanks five cells paired with "1". A null HZJNZG throws here and is
                // rethrown.
                if (!HZJNZG.ToUpper().Equals("Z"))
                {
                    rdgVATSchedule4.SetCellIsReadOnly("4,1:6,1", true);
                    // Writes an empty string into the cells "3" through "7" paired with "1", so
                    // values entered earlier do not remain once the cells are locked; the two
                    // false arguments are passed as they stand.
                    rdgVATSchedule4.SetCellValue("", "3", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "4", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "5", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "6", "1", false, false);
                    rdgVATSchedule4.SetCellValue("", "7", "1", false, false);
                }
                // These four calls run whatever HZJNZG holds: cells "4" and "6" paired with "2"
                // through "5" are always locked.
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
        /// 导入数据
        /// </summary>
        /// <param name="filePath">XML数据文件全路径</param>
        private void ImportData(string filePath)
        {
            try
            {
                // A null, empty or nonexistent path shows the "file does not exist" message
                // instead of throwing.
                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    // The whole file is read into one string using the system's default encoding,
                    // rather than an encoding taken from the XML declaration.
                    StreamReader sr = new StreamReader(File.OpenRead(filePath), Encoding.Default);
                    string datas = sr.ReadToEnd();
                    // The declaration is looked up in an uppercased copy, so "<!doctype schema
                    // system" in any letter case is found, and the index is then applied to the
                    // original text.
                    int index = datas.ToUpper().IndexOf("<!DOCTYPE SCHEMA SYSTEM");
                    if (index != -1)
                    {
                        int lastIndex = -1;
                        char[] datasArray = datas.ToArray();//没忘字符串截取的方法，先写个笨方法
                        // Looks for the first '>' at or after the declaration start; if none
                        // exists, lastIndex stays -1 and the text is left unchanged.
                        for (int i = index; i < datasArray.Length; i++)
                        {
                            if (datasArray[i].Equals('>'))
                            {
                                lastIndex = i;
                                break;
                            }
                        }
                        if (lastIndex != -1)
                        {
                            // Example: for text beginning '<!DOCTYPE SCHEMA SYSTEM "a.dtd">',
                            // everything from the index through that '>' is removed, leaving the
                            // root element for LoadXml. Replace removes every occurrence of that
                            // exact substring, not only the first.
                            datas = datas.Replace(datas.Substring(index, lastIndex - index + 1), "");
                        }
                    }
                    XmlDocument document = new XmlDocument();
                    // With no resolver the document does not fetch external resources while
                    // loading. Malformed text makes LoadXml throw, and the exception is rethrown
                    // rather than shown as a message.
                    document.XmlResolver = null;
                    document.LoadXml(datas);
                    // The path is relative to the document node, so only a root element named
                    // exactly "SCHEMA", case-sensitive, is accepted; anything else gets the "not a
                    // valid report file" message.
                    XmlNode schemaNode = document.SelectSingleNode("SCHEMA");
                    if (schemaNode != null)
                    {
                        // A missing NAME attribute gives null, which is then handled like an empty
                        // name.
                        string schemaName = schemaNode.Attributes["NAME"] == null ? null : schemaNode.Attributes["NAME"].Value;
                        if (!string.IsNullOrEmpty(schemaName))
                        {
                            // Set whenever a known schema name matched, even if its Records node
                            // was missing, so the "not a valid deduction list" message appears
                            // only for names that match neither branch.
                            bool isSucceed = false;//是否成功导入数据
                            if (schemaName.Equals("YSFPDKL"))
                            {//增值税运输发票抵扣清单
                                XmlNode dataNode = document.SelectSingleNode("SCHEMA/TAXPAYER/Records");
                                if (dataNode != null)
                                {
                                    // Becomes true when the grid already holds a railway row; the
                                    // import keeps the grid to at most one such row.
                                    bool isEndwith = false;//默认没有铁路运输（没有铁路运输才能添加铁路运输的数据）
                                    int ignore = 0;//忽略数据的条数
                                    // An existing row counts as railway only when its key is "3"
                                    // and its value is "铁路运输".
                                    foreach (VATTransportInvoiceDeductionEntity item in rdgVATTransportInvoiceDeduction.DataSource)
                                    {
                                        if (item.InvoicesKey.Equals("3") && item.InvoicesValue.Equals("铁路运输"))
                                        {
                                            isEndwith = true;
                                        }
                                    }
                                    // Every child of Records is treated as a record and must carry
                                    // each attribute read below. A missing attribute makes the
                                    // indexer return null and the .Value access throw, after the
                                    // earlier records of this file have already been appended to
                                    // DataSource.
                                    foreach (XmlNode node in dataNode)
                                    {
                                        // A record is taken unless a railway row already exists
                                        // and this record is railway too. Example: with an empty
                                        // grid and a file of three records where the first and
                                        // third are railway, the first is added and sets
                                        // isEndwith, the second is added and the third is skipped.
                                        // That makes ignore 1, and the message reports 2 imported.
                                        if (!isEndwith || (isEndwith && !node.Attributes["FPZL"].Value.Equals("铁路运输")))
                                        {
                                            VATTransportInvoiceDeductionEntity entity = new VATTransportInvoiceDeductionEntity();
                                            entity.InvoicesValue = node.Attributes["FPZL"].Value;
                                            if (entity.InvoicesValue.Equals("铁路运输"))
                                            {
                                                isEndwith = true;
                                            }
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
                                    // The flag is set only around the rebinding and cleared
                                    // straight after, so it is true only while DataBinding runs.
                                    rdgVATTransportInvoiceDeduction.FormTheInitialization = true;
                                    rdgVATTransportInvoiceDeduction.DataBinding(rdgVATTransportInvoiceDeduction.DataSource);
                                    rdgVATTransportInvoiceDeduction.FormTheInitialization = false;
                                    // The reported count is the number of child nodes under
                                    // Records, minus the skipped railway records when any were
                                    // skipped.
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
                            // A separate if rather than else-if; since the names differ, at most
                            // one branch runs per file, and both names feed the same customs list.
                            if (schemaName.Equals("HGWSPZDKL") || schemaName.Equals("HGWSPZ"))
                            {//增值税海关完税凭证抵扣清单
                                XmlNode dataNode = document.SelectSingleNode("SCHEMA/TAXPAYER/Records");
                                if (dataNode != null)
                                {
                                    // Records are appended to the existing DataSource with no
                                    // duplicate check, so importing the same file twice lists its
                                    // records twice.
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
                                    // Unlike the transport list, this rebinding is not wrapped in
                                    // FormTheInitialization.
                                    rdgVATTheCustomsDutyOn.DataBinding(rdgVATTheCustomsDutyOn.DataSource);
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "“增值税海关完税凭证抵扣清单”共导入" + dataNode.ChildNodes.Count + "条数据。", "导入完成", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的“增值税海关完税凭证抵扣清单”XML文件中没有数据。", "导入完成", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                                }
                                isSucceed = true;
                            }
                            // Reached with isSucceed false only when NAME was present but matched
                            // none of the three known names.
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
        /// <summary>
        /// 设置主营产品产销量情况表(统计表)填报表的可见性
        /// </summary>
        private void SetProductSalesStatisticsVisibility()
        {
            try
            {
                // The tab is shown only for these three HYLXBM values and collapsed for every
                // other value. PrintLoading reads this visibility to decide whether to include the
                // sheet.
                if (App.SelectedQYXX.HYLXBM.Equals("3751") || App.SelectedQYXX.HYLXBM.Equals("1511") || App.SelectedQYXX.HYLXBM.Equals("2911"))
                {
                    tiVATProductSalesStatistics.Visibility = Visibility.Visible;
                }
                else
                {
                    tiVATProductSalesStatistics.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Each Fill method receives the dictionary and returns one, and the result is
                // reassigned every time, so each sheet is added to whatever the previous call
                // returned; the calls run in the order written.
                Dictionary<string, PrintPreviewEntity> dicPrintPreviews = new Dictionary<string, PrintPreviewEntity>();
                dicPrintPreviews = this.FillReportVAT_ZB(dicPrintPreviews);
                dicPrintPreviews = this.FillReportVAT_1_2010(dicPrintPreviews);
                dicPrintPreviews = this.FillReportVAT_2(dicPrintPreviews);
                // Optional sheets are filled only when their tab is not Collapsed, so a tab set to
                // Hidden still has its sheet printed.
                if (tiAttachedTable3.Visibility != Visibility.Collapsed)
                {
                    dicPrintPreviews = this.FillReportVAT_3(dicPrintPreviews);
                }
                dicPrintPreviews = this.FillReportVAT_4(dicPrintPreviews);
                dicPrintPreviews=this.FillReportGdzcjxsedkqk(dicPrintPreviews);
                dicPrintPreviews = this.FillReportHgwspzdkqd(dicPrintPreviews);
                dicPrintPreviews = this.FillReportCpygxcqkmx(dicPrintPreviews);
                dicPrintPreviews = this.FillReportZzsysfpdkqd(dicPrintPreviews);
                if (tiVATProductSalesStatistics.Visibility != Visibility.Collapsed)
                {
                    dicPrintPreviews = this.FillReportBfcpxstjb(dicPrintPreviews);
                }
                if (tiVATHZNSQYFPB.Visibility != Visibility.Collapsed)
                {
                    dicPrintPreviews = this.FillReportHznsqyzzsfpb(dicPrintPreviews);
                }
                if (tiVATDXQYFZJGHZNSXX.Visibility != Visibility.Collapsed)
                {
                    dicPrintPreviews = this.FillReportDxqifzjgzzshznsxxcdd(dicPrintPreviews);
                }
                // Included unconditionally, like the other sheets with no visibility check.
                dicPrintPreviews = this.FillReportZZSJMSSBMXB(dicPrintPreviews);
                //调用打印预览
                ReportPrintWindow window = new ReportPrintWindow(dicPrintPreviews);
                // ShowDialog blocks until the preview window closes; an exception from any Fill
                // method stops the chain before the window is created.
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                // Rethrows failures from any Fill method or the preview window to the caller.
                throw ex;
            }
        }
    }
}
