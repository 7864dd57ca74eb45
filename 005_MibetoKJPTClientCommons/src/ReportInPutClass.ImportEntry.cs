/*
 * Imports spreadsheet sheets into a report object. The import routine is chosen by exactly
 * matching a string key against fixed values. For every listed key but one, the sheets come from
 * ReportReadExcel and go, with the report and sometimes the key or path, to a key-specific
 * ReportInPut routine. The remaining key opens the workbook at the given path itself with NPOI.
 * Both entry points show a success box only when a non-null, non-empty sheet dictionary remains
 * after the import, and turn any exception into a template-mismatch error box instead of
 * rethrowing. ReportInPutNEW also returns that dictionary, or null after a failure.
 */
using Mibeto.KJPT.ClientBLL;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// Dispatches on GNZJ to one import routine. The path argument is read only by the two keys
        /// routed to ReportInputSDSB2018 and by the key that opens the workbook directly. Every
        /// other key ignores it, and an unknown key does nothing.
        /// </summary>
        public static void ReportInPut(string GNZJ, Object Report, string path = "")
        {
            // All work, including NPOI file parsing and each import routine, runs inside this try,
            // so no exception ever reaches the caller of ReportInPut; the user only sees the
            // mismatch message.
            try
            {
                // Starts as an empty dictionary rather than null, so the default branch and the
                // unrecognised-extension path below both end with Count 0, which suppresses the
                // success message at the end.
                Dictionary<string, ISheet> dicExcel = new Dictionary<string, ISheet>();
                // Keys are compared with C# string switch semantics, which means exact,
                // case-sensitive ordinal equality, so a key differing only in letter case falls to
                // the default branch.
                switch (GNZJ)
                {
                    case "Sdd3f7f17674a4b4d80e8d739a58ed64":
                    case "Sdd3f7f17674a4b4d80e8d739a58ed65":
                        // The dictionary created above is discarded and replaced by whatever
                        // ReportReadExcel returns; the closing check tests it for null as well as
                        // for emptiness.
                        dicExcel = ReportReadExcel();
                        ReportInputHDZS2015(dicExcel, Report);
                        break;
                    case "S494eeb6158974ef9a25399b0edf5dda":
                        dicExcel = ReportReadExcel();
                        ReportInputJSSB2015_JB(dicExcel, Report);
                        break;
                    case "Sbc73ca7b0899464b8e8776f942bc899":
                        dicExcel = ReportReadExcel();
                        ReportInputJSSB2015_NB(dicExcel, Report);
                        break;

                    case "S51899a5144e040b484b8a0129b9b005":
                        dicExcel = ReportReadExcel();
                        ReportInputFJMZXSB(dicExcel, Report);
                        break;
                    case "S87669e7b8acf44a3a501e79c81a114c":
                        dicExcel = ReportReadExcel();
                        ReportInputSDSA2018(dicExcel, Report);
                        break;
                    case "Se9ac1ba00a204c07babf024a5c14252":
                    case "Sf0f294c323144f35b5377a8c9857d80":
                        dicExcel = ReportReadExcel();
                        // Both keys in this group reach the same routine, and it is the only one
                        // here that receives the path as well as GNZJ.
                        ReportInputSDSB2018(dicExcel, Report, GNZJ, path);
                        break;
                    case "F71AFE80700F1D68E040007F01003010":
                        dicExcel = ReportReadExcel();
                        ReportInputZZS(dicExcel, Report);
                        break;
                    case "F71AFE80700F1D68E040007F01003041":
                        dicExcel = ReportReadExcel();
                        ReportInPutWHSYJSF(dicExcel, Report);
                        break;
                    case "S107d15506bf54f47a24ba5621920650":
                        dicExcel = ReportReadExcel();
                        ReportInPutXFS_CPY(dicExcel, Report);
                        break;
                    case "EBCC12D8FFED401C90B5DCC8F7SFSF55":
                        // This key reads the workbook named by path instead of calling
                        // ReportReadExcel. With a null or empty path nothing is read and no import
                        // runs. The dictionary stays empty, so no message of either kind appears.
                        if (!string.IsNullOrEmpty(path))
                        {
                            FileInfo fileInfo = new FileInfo(path);
                            // The reader is chosen only from the extension as returned by
                            // Path.GetExtension, matched case-sensitively; for example "data.XLSX"
                            // goes to the default branch and is rejected.
                            var extension = Path.GetExtension(fileInfo.FullName);
                            switch (extension)
                            {
                                case ".xlsx":
                                    #region .xlsx文件
                                    // XSSFWorkbook parses the XML-based .xlsx format from the
                                    // stream File.OpenRead returns; a missing or unreadable file
                                    // throws here and lands in the outer catch.
                                    XSSFWorkbook workbook = new XSSFWorkbook(File.OpenRead(path));
                                    if (workbook.NumberOfSheets > 0)
                                    {
                                        // Sheets are visited in workbook order, so if two sheets
                                        // had the same name the first would be kept and later ones
                                        // skipped by the ContainsKey test.
                                        for (int i = 0; i < workbook.NumberOfSheets; i++)
                                        {
                                            ISheet sheet = workbook.GetSheetAt(i);
                                            // Sheets whose name is null, empty or only whitespace
                                            // are left out of the dictionary in this branch; the
                                            // .xls branch below applies only the duplicate-name
                                            // check.
                                            if (!string.IsNullOrWhiteSpace(sheet.SheetName) && !dicExcel.ContainsKey(sheet.SheetName))
                                            {
                                                dicExcel.Add(sheet.SheetName, sheet);
                                            }
                                        }
                                    }
                                    #endregion
                                    break;
                                case ".xls":
                                    #region .xls文件
                                    // HSSFWorkbook reads the binary .xls format; the loop that
                                    // follows collects sheets by name the same way as the .xlsx
                                    // branch.
                                    HSSFWorkbook XLSworkbook = new HSSFWorkbook(File.OpenRead(path));
                                    if (XLSworkbook.NumberOfSheets > 0)
                                    {
                                        for (int i = 0; i < XLSworkbook.NumberOfSheets; i++)
                                        {
                                            ISheet sheet = XLSworkbook.GetSheetAt(i);
                                            if (!dicExcel.ContainsKey(sheet.SheetName))
                                            {
                                                dicExcel.Add(sheet.SheetName, sheet);
                                            }
                                        }
                                    }
                                    #endregion
                                    break;
                                default:
                                    // For any other extension the user is told the file is
                                    // invalid, but execution continues. The import call below
                                    // still runs with an empty dictionary, and the final success
                                    // check then fails because Count is 0.
                                    Common.ShowErrorMesssgeBoxMibeto("文件无效！");
                                    break;
                            }
                            // Runs after whichever extension branch was taken, so it receives
                            // exactly the sheets collected above, possibly none.
                            ReportInPutXFS_JYPF(dicExcel, Report);
                        }
                        break;
                    case "A9D4C3DD5CA848C7AB1A6B9F9A96FE5B":
                        dicExcel = ReportReadExcel();
                        ReportInPutXFS_DC(dicExcel, Report);
                        break;
                    case "EBCC12D8FFED401C90B5DCC8F79FAA66":
                        dicExcel = ReportReadExcel();
                        // This key, like the three that follow, guards against a null or empty
                        // result from ReportReadExcel by skipping the import rather than passing
                        // it on.
                        if (dicExcel != null && dicExcel.Count > 0)
                        {
                            ReportInPutXFSQT(dicExcel, Report);
                        }
                        // Setting the reference to null makes the closing success check fail. This
                        // key therefore never shows the success message from this method, even
                        // after a successful import.
                        dicExcel = null;
                        break;
                    case "EBCC12D8FFED401C12B5DCC8F7SFSF87":
                        dicExcel = ReportReadExcel();
                        if (dicExcel != null && dicExcel.Count > 0)
                        {
                            ReportInPutXFSTL(dicExcel, Report);
                        }
                        // Nulled for the same reason as the key above, so this key also skips the
                        // closing success message.
                        dicExcel = null;
                        break;
                    case "EBCC12D8FFED401C90B5DCC8F79FDA60":
                        dicExcel = ReportReadExcel();
                        if (dicExcel != null && dicExcel.Count > 0)
                        {
                            ReportInPutXFSXQC(dicExcel, Report);
                        }
                        dicExcel = null;
                        break;
                    case "EBCC12D8FFED401C90B5DCC8F7SFSF56":
                        dicExcel = ReportReadExcel();
                        if (dicExcel != null && dicExcel.Count > 0)
                        {
                            ReportInPutXFSYL(dicExcel, Report);
                        }
                        dicExcel = null;
                        break;
                    case "DD3C3C8FE06D46D8897DD2A187DE8A0C":
                        dicExcel = ReportReadExcel();
                        ReportInPutXFS_JL(dicExcel, Report);
                        break;

                    // These four keys share a routine that receives neither GNZJ nor path, so all
                    // four are imported identically.
                    case "F71AFE80700F1D68E040007F0100XX02":
                    case "F71AFE80700F1D68E040007F0100XX08":
                    case "F7566FB09E814945A2151D47DF0D2CE9":
                    case "F7566FB09E814945A2151D48DF0D2CE9":
                        dicExcel = ReportReadExcel();
                        ReportInPutYBQY(dicExcel, Report);
                        break;

                    case "F71AFE80700F1D68E040007F0100XX01":
                    case "F71AFE80700F1D68E040007F0100XX07":
                    case "F71AFE80700F1D68E040007F01003022":
                    case "F71AFE80700F1D68E040007211003022":
                        dicExcel = ReportReadExcel();
                        // Unlike the group above, this routine receives GNZJ, so it is able to act
                        // on which of its four keys was selected.
                        ReportInPutXQY(dicExcel, Report, GNZJ);
                        break;

                    case "F71AFE80700F1D68E040007F02004007":
                    case "F71AFE80700F1D68E040007F21504007":
                    case "F71AFE80700F1D68E040007F02004032":
                    case "F71AFE80700F1968E040007F02004222":
                        dicExcel = ReportReadExcel();
                        ReportInPut2005(dicExcel, Report);
                        break;

                    case "Sa015f71cf6254333986cd070c75c759":
                    case "S94c2e774555ikol78ee70a92668d6d6":
                    case "Sa015f71cf6254963986cd070c75c759":
                    case "S94c2e774555c43a78ee70a92668d6d6":
                        dicExcel = ReportReadExcel();
                        ReportInPutYBQY2017(dicExcel, Report);
                        break;

                    case "S211b75b5158e453091fab0909f53004":
                    case "Sa8f6bdf3addf4c90bc41d35e4f42e8e":
                    case "S7044953f2e404733a2cc6ddc545b2e5":
                    case "S2c8409fc23e74c608b9b0d6d12b781f":
                        dicExcel = ReportReadExcel();
                        ReportInPutBX(dicExcel, Report);
                        break;

                    case "S86f99d20e1454651b6c4a2ee9e0c2de":
                    case "Sac62fd4852f04ab9a659df0ffa050d7":
                    case "Sf9eedbe8fbc84d29a2b6310b3e6c69c":
                    case "S7860d8bcfb5240fbb7e0143919b44bc":
                        dicExcel = ReportReadExcel();
                        ReportInPutSYYH(dicExcel, Report);
                        break;

                    case "S7928070e4f744d42b5da896bee4e920":
                    case "S77641be61a7c4a87b7bb214ee6962f6":
                    case "Sf6333c1496e04b9c88507fa7c015826":
                    case "S20671a5c1ac5451baf129d12b512a5a":
                        dicExcel = ReportReadExcel();
                        ReportInPutDD(dicExcel, Report);
                        break;
                    case "Sfdc0acf254f84a498becc168029e4c3":
                    case "S97ca5abb8241498e9752d8cdc6d3683":
                    case "S4a045ae9d07841379f88eee4c24ed3e":
                    case "S4f1a84db1d7b4cc0842e92386095e5d":
                        dicExcel = ReportReadExcel();
                        ReportInPutZJ(dicExcel, Report);
                        break;
                    case "Sd72ea44b81f2406ebd5eb6ba162580e":
                    case "S7455183361c34cb9a4a206477aa91f1":
                    case "S4774c072e95e4053bddb5e455302c27":
                    case "Sc69f0521dab24c8b99ed0af371ea9bf":
                        dicExcel = ReportReadExcel();
                        ReportInPutDB(dicExcel, Report);
                        break;
                    case "Sb2fdcc70438d45b1aa692876d4810cb":
                    case "Sf7ce13d984ce49ccb8a66bd8a8b495f":
                    case "Sd45bd10e7cc2436d93edacb497b1013":
                    case "S5f142874d86e43e089a214652c36f82":
                        dicExcel = ReportReadExcel();
                        ReportInPutGTGSH(dicExcel, Report);
                        break;
                    case "S980bc02b1ba9496089fce642dd926b1":
                    case "S83ee0506402a478b99a7f75aaf4ace2":
                    case "Sa9a642d78d934cd3aceb360fd8db818":
                    case "S00c10f27cddc4f60b9cf93f9e047183":
                        dicExcel = ReportReadExcel();
                        ReportInPutGDXXKJZD(dicExcel, Report);
                        break;
                    case "S78cc680c540d4de1b2e91dde1ff1cfe":
                    case "Sf5aa3f0d85ff4b39813bde57197dfac":
                    case "S4f532f62c50142dca5076a2361c96a9":
                    case "S4cc5a49b299d4a9e946603922993b63":
                        dicExcel = ReportReadExcel();
                        ReportInPutCJTJJZZ(dicExcel, Report);
                        break;
                    case "S179069ef29114b088358ce1960618c3":
                    case "Sf2844146dc3e4e49b8f34ca60dab3e1":
                    case "S9943b526233946838ea114786c501e6":
                    case "S5ca4e17b30604bfc8e4497be2aaa41e":
                        dicExcel = ReportReadExcel();
                        ReportInPutCHSYDW(dicExcel, Report);
                        break;
                    case "S6886f95a46ed48eb94d8440230c7006":
                    case "S6886f95a46ed555b94d8440230c8415":
                    case "S112d176965c74d2b9c825b098d57e78":
                    case "Sdae8eb4056bd4e4ba46dff9912f60ab":
                        dicExcel = ReportReadExcel();
                        ReportInPutCPJG(dicExcel, Report);
                        break;
                    case "JID82HFK9C094FWEDDFFR7D02D15FYX2":
                    case "JID82HFK9C094FWEDDFFR7D02D15FYY2":
                    case "Sd42a1d6a71d64a37a26825f4f512219":
                    case "Sf35d84424d244f7e8e5942178e7f655":
                        dicExcel = ReportReadExcel();
                        // From here on, several groups pass GNZJ along with the sheets and the
                        // report. Each such routine is shared by several keys and can still
                        // distinguish them.
                        ReportInPutZXXKJZD(dicExcel, Report, GNZJ);
                        break;
                    case "JID82HFK9C094FAYU78427D02D15FYX2":
                    case "JID82HFK9C094FAYU78427D02D15FYY2":
                    case "S42c4f3af86f14adb8750c1f8ea458c8":
                    case "Sa8e9d6aa55cd4a6b844321e7c54e783":
                        dicExcel = ReportReadExcel();
                        ReportInPutYYKJZD(dicExcel, Report, GNZJ);
                        break;
                    case "JID82HFK9C094FAIBFD427D0SS15FG34":
                    case "JID8ddFK9C094FAIBFD427D0SS15FG35":
                    case "S55678ad1df0b46c4985091c8fe327de":
                    case "S83c04e1e5aea4767a0f3e5f79a1ee40":
                        dicExcel = ReportReadExcel();
                        ReportInPutBXZJGSKJHSBF(dicExcel, Report, GNZJ);
                        break;
                    case "JID82HFK9C094FAYU77678D02D15FYX2":
                    case "JID82HFK9C094FAYU77678D02D15FYY2":
                    case "S42b26941697748338e5d01e067e261c":
                    case "S9fc958f7a47040e9a690831e36e8d64":
                        dicExcel = ReportReadExcel();
                        ReportInPutNMZYHZS(dicExcel, Report, GNZJ);
                        break;
                    case "JID82HFK9C094FAYU73453D02D15FYX2":
                    case "JID82HFK9C094FAYU73453D02D15FYY2":
                    case "S4446a3b86e9049c49758546a8543caa":
                    case "Se360614cf4a24edca8d30f394d8b4b6":
                        dicExcel = ReportReadExcel();
                        ReportInPutMJFYLZZKJZD(dicExcel, Report, GNZJ);
                        break;
                    case "Scb1e5b406b53426e9282fd1a1d2fd42":
                    case "S6cc0cdcf424847588bbefc9b0016785":
                        dicExcel = ReportReadExcel();
                        ReportInPutKXSYDW(dicExcel, Report, GNZJ);
                        break;
                    case "S2f62175ee8734cad93c162a8fa53510":
                    case "S211f6f8111b144f48b29a0446a43634":
                        dicExcel = ReportReadExcel();
                        ReportInPutKCSJ(dicExcel, Report, GNZJ);
                        break;
                    case "S87336e034a7242bdaece966c03812b6":
                    case "S3bfd5c9a12bc4ae79bc0ef5a2519efc":
                        dicExcel = ReportReadExcel();
                        ReportInPuYSJT(dicExcel, Report, GNZJ);
                        break;
                    case "F71AFE80700F1D68E040007F12004032":
                    case "F71AFE80700F1D68E040007F12004033":
                        dicExcel = ReportReadExcel();
                        ReportInPutHBCB(dicExcel, Report);
                        break;
                    case "F84A49E54E744E6D999B0127326A6883":
                    case "F84A49E54E744E6D999B0127326A6884":
                    case "S89a5c9218d4a4e0686c26db2d1b630e":
                    case "Sa3cbe52807b4498ca78901f378dadbe":
                        dicExcel = ReportReadExcel();
                        ReportInPutSYDW(dicExcel, Report, GNZJ);
                        break;

                    case "Sd368afd428f847a89c6c4907057f490":
                        dicExcel = ReportReadExcel();
                        ReportInPutJMQS(dicExcel, Report);
                        break;

                    case "Sfe177555d61f43588c323876dffc1d5":
                        dicExcel = ReportReadExcel();
                        ReportInPutFQDQDZCPCLJJ(dicExcel, Report);
                        break;

                    case "S66cd575fc018452188835adc6f4b3df":
                        dicExcel = ReportReadExcel();
                        ReportInPutYYTRQZZS(dicExcel, Report);
                        break;

                    case "S58619e36924a425b9eb88db54d2aaf7":
                        dicExcel = ReportReadExcel();
                        // The single key in this case also forwards GNZJ, although no other key
                        // reaches this routine.
                        ReportInPutZZSXGMSB2018(dicExcel, Report, GNZJ);
                        break;
                    // Unknown keys leave dicExcel as the empty dictionary from the start, so
                    // neither a success nor an error message is shown.
                    default:
                        break;
                }
                // Success is judged only by the dictionary: if the chosen routine returned without
                // throwing and at least one sheet is present, the success message is shown.
                if (dicExcel != null && dicExcel.Count > 0)
                {
                    Common.ShowMesssgeBoxMibeto("导入成功！");
                }
            }
            catch (Exception)
            {
                // Every failure gets this one message telling the taxpayer that the imported
                // report does not match the template; this covers file parsing, ReportReadExcel
                // and the import routines. The exception itself is discarded.
                Common.ShowErrorMesssgeBoxMibeto("尊敬的纳税人:" + System.Environment.NewLine + "您导入的报表与模板不一致，请确认导入的报表格式是否正确。");
            }
        }

        /// <summary>
        /// 报表导入
        /// </summary>
        public static Dictionary<string, ISheet> ReportInPutNEW(string GNZJ, Object Report, YearReportProcessEnum YearReport, string PZZLDM)
        {
            // Follows the same catch-all pattern as ReportInPut, but returns the sheet dictionary
            // so the caller can keep working with it; YearReport is forwarded to the import
            // routine.
            try
            {
                // Returned unchanged for an unknown key, so the caller then receives an empty
                // dictionary rather than null.
                Dictionary<string, ISheet> dicSheet = new Dictionary<string, ISheet>();
                switch (GNZJ)
                {
                    case "S51e78837f0f74ca5a8c5acdedc667d7":
                        dicSheet = ReportReadExcel();
                        // Only this one key is handled; YearReport is passed through unchanged
                        // along with the sheets and the report.
                        ReportInPutSDSALNB2017(dicSheet, Report, YearReport);
                        break;
                    default:
                        break;
                }
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    Common.ShowMesssgeBoxMibeto("导入成功！");
                }
                // The caller receives the same dictionary that drove the success check; if
                // ReportReadExcel returned null, null is returned here as well.
                return dicSheet;
            }
            catch (Exception)
            {
                Common.ShowErrorMesssgeBoxMibeto("尊敬的纳税人:" + System.Environment.NewLine + "您导入的报表与模板不一致，请确认导入的报表格式是否正确。");
                // A null result after an exception lets the caller tell a failed import apart from
                // an unmatched key, which yields an empty dictionary.
                return null;
            }
        }

        /// <summary>
        /// 年报申报调用
        /// </summary>
        public static void ReportInPutSDSALNB2017(Dictionary<string, ISheet> dicSheet, Object Report, YearReportProcessEnum YearReport, bool IsReport = false)
        {
            // Forwards only the first three arguments, so IsReport itself is never passed on.
            try
            {
                // When IsReport is true the method returns without importing anything and without
                // any message.
                if (!IsReport)
                {
                    ReportInPutSDSALNB2017(dicSheet, Report, YearReport);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the forwarded call are rethrown to the caller; unlike the two
                // entry points above, no message box is shown here.
                throw ex;
            }
        }
    }
}
