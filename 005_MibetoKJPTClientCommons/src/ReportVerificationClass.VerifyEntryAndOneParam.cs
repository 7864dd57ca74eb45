/*
 * Checks a set of filled-in report tables against validation rules and reports pass or fail. The
 * public ReportVerification loads the rules configured for a function key from
 * ServerConfigManager, sorts them, and skips any whose table is collapsed. It gathers the cells
 * each rule names and passes them to a checker chosen by value count, such as OneParameter, which
 * fills in the rule's message and reports a failure through ReportVerificationMessageShow. A
 * second rule set then runs through the first table's own VerificationForm. The private overload
 * instead routes the function key to a fixed checker for each report family, and the first failing
 * rule ends a call.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {
        /// <summary>
        /// Returns the result of the checker tied to GNZJ. GNZJ values that no case matches fall
        /// through to the final return true, so an unlisted key passes without any check.
        /// </summary>
        private static Boolean ReportVerification(string GNZJ, DateTime EndTime, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                // Flattened view of all tables keyed by the report's ITEMNANE. Most checkers below
                // take this map instead of the nested province dictionary.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> ListReport = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                // The outer keys group the report entries; only the inner pairs are read. Each
                // inner pair holds the report definition as its key and its grid as its value.
                foreach (KeyValuePair<string, Dictionary<object, object>> Prov in dicReports)
                {
                    foreach (KeyValuePair<object, object> X in Prov.Value)
                    {
                        SB_BBMBEntity Report = X.Key as SB_BBMBEntity;
                        // When two entries share an ITEMNANE, the first one enumerated is kept and
                        // later ones are ignored, so Add never throws on a duplicate key.
                        if (!ListReport.ContainsKey(Report.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> Table = X.Value as ReportDataGrid<SB_MBBEntity>;
                            ListReport.Add(Report.ITEMNANE, Table);
                        }
                    }
                }
                // Only the three branches that return a NewMessageEntity use Me. The other
                // branches produce their result directly in ReturnBoolean.
                NewMessageEntity Me = null;
                Boolean ReturnBoolean = false;
                switch (GNZJ)
                {
                    // These four Global constants share one checker. Every case that holds only a
                    // hard-coded GUID string is grouped the same way, several keys to one checker.
                    case Global.CWQYYBSB://财务企业月报
                    case Global.CWQYJBSB://财务企业季报  
                    case Global.CWQYBNBB://财务企业半年报
                    case Global.CWQYNBSB://财务企业年报
                        ReturnBoolean = YBQYVerification(ListReport, EndTime);
                        return ReturnBoolean;
                    case "201D32FE1E7449CA88018DA399893E30"://进入会管结算统供水量季末企业财务报表
                    case "7593B7AE5651410A83F988D56029491A"://进入会管结算统供水量季末企业财务报表
                    case "A1AE3C0D33F944B282BEB8C9AC8C9415"://进入会管结算统供水量季末企业财务报表
                        // This family and the two that follow get the raw nested dictionary
                        // instead of ListReport. Their result is a message entity, not a boolean.
                        Me = VerificationFormInJRKGJTGSLJRQYCWBBBSYXXCJ(dicReports);
                        // An XXDM of "0" means the check passed. Any other code shows the entity's
                        // XXNR text and XXBM code in a message box titled "校验错误", and the method
                        // returns false.
                        if(!Me.XXDM.Equals("0"))
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage , Me.XXNR, "校验错误", MibetoMessageButtonType.OK, Me.XXBM);
                            return false;
                        }
                        return true;

                    case "99FB332BF4D343B5A5BF298543C60A0C"://进入会管理供水量管理企业财务报表
                    case "3BD347379CD34162AAB584A7A5F41C74"://进入会管理供水量管理企业财务报表
                    case "1ADFE6D460144B1F8FAF8E75964172FA"://进入会管理供水量管理企业财务报表
                    case "8DE1A3EDA756431B90ACEC9E0528B528"://进入会管理供水量管理企业财务报表
                        // Same pattern as the family above, with EndTime also passed to the
                        // checker.
                        Me = VerificationFormInJRZCGLGSLJRQYCWBBBSYXXCJ(dicReports,EndTime);
                        if (!Me.XXDM.Equals("0"))
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, Me.XXNR, "校验错误", MibetoMessageButtonType.OK, Me.XXBM);

                            return false;
                        }
                        return true;

                    case "940EAADE3B2F4E50AD7F8E417F2DC4CD"://进入会库存数据企业可变动产物化财务报表
                    case "76AC842BA3F548CCBC95EEA543E32464"://进入会库存数据企业可变动产物化财务报表
                    case "A82043BFB25F4302A00152A4744FC94E"://进入会库存数据企业可变动产物化财务报表
                    case "BC0BE99AB9F14CF1ABA06C42492C3FD2"://进入会库存数据企业可变动产物化财务报表
                        // Same pattern again: the result is judged by XXDM, and a failure is shown
                        // before returning false.
                        Me = VerificationFormInKCSJQYKJZDCWBBBSYXXCJ(dicReports, EndTime);
                        if (!Me.XXDM.Equals("0"))
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, Me.XXNR, "校验错误", MibetoMessageButtonType.OK, Me.XXBM);

                            return false;
                        }
                        return true;

                    case "110546F419A54E6495A18EE332149231"://效益指标体系报表下载
                    case "30E64CC914DE4CF4B9FA25D9FE6EFAF2"://效益指标体系报表下载
                    case "9FCA25CCB9B74EA49717080DE3F034E7"://效益指标体系报表下载
                    case "3EB4FDB28CE3455B94EAE425EDB57F47"://效益指标体系报表下载
                        // From here on, most families pass the flattened ListReport plus EndTime
                        // to their checker and return its boolean unchanged.
                        ReturnBoolean = KXSYDW_VerificationForm(ListReport,EndTime);
                        return ReturnBoolean;

                    case "95271F2CEECE41D4B03B846068A1665F"://上传企业月度产品数量
                    case "D22114A866B14A53964A7E71CC1E54B9"://上传企业月度产品数量
                    case "664D7E81CDA34E77B7C8E5DCACE714C5"://上传企业月度产品数量
                    case "7CED5E4191844C238DE1F761009F0735"://上传企业月度产品数量

                    case "664D7E81CDA34E77B7C8E5DCACE714C6"://修改企业月度产品数量
                    case "664D7E81CDA34E77B7C8E5DCACE714C7"://下载企业月度产品数量
                    case "664D7E81CDA34E77B7C8E5DCACE714C8"://应用企业月度产品数量
                        // Upload keys and the modify, download and apply keys all share this one
                        // checker.
                        ReturnBoolean = CPKJVerification(ListReport, EndTime);
                        return ReturnBoolean;

                    case "5BF0090921CE4A76A6AA68EC333FCFDE"://省厅下载企业月度产品统计月报
                    case "5BF0090921CE4A76A6AA68EC333FCFDF"://省厅应用企业月度产品统计月报
                    case "5BF0090921CE4A76A6AA68EC333FCFDG"://省厅上传企业月度产品统计月报
                    case "5BF0090921CE4A76A6AA68EC333FCFDH"://省厅修改企业月度产品统计月报
                        ReturnBoolean = CHSYVerification(ListReport, EndTime);
                        return ReturnBoolean;

                    case "8BAB9CA711B4419EA282B35A0615FB71"://上传产加统计季报
                    case "8BAB9CA711B4419EA282B35A0615FB72"://应用产加统计季报
                    case "8BAB9CA711B4419EA282B35A0615FB73"://下载产加统计季报
                    case "8BAB9CA711B4419EA282B35A0615FB74"://修改产加统计季报
                        ReturnBoolean = CJTJJVerification(ListReport, EndTime);
                        return ReturnBoolean;

                    case "9D976801EB7A4FE8AB8F5D2F0A18BEC3"://上传行业指标月度
                    case "9D976801EB7A4FE8AB8F5D2F0A18BEC4"://应用行业指标月度
                    case "9D976801EB7A4FE8AB8F5D2F0A18BEC5"://下载行业指标月度
                    case "9D976801EB7A4FE8AB8F5D2F0A18BEC6"://修改行业指标月度
                        ReturnBoolean = HYKJVerification(ListReport, EndTime);
                        return ReturnBoolean;
                    case "CF8DE38D8EFB4E1F90D8BFD4F20AAB8F"://上传工地下载企业财务报表
                    case "CF8DE38D8EFB4E1F90D8BFD4F20AAB90"://下载工地下载企业财务报表
                    case "CF8DE38D8EFB4E1F90D8BFD4F20AAB91"://修改工地下载企业财务报表
                    case "CF8DE38D8EFB4E1F90D8BFD4F20AAB92"://应用工地下载企业财务报表
                        ReturnBoolean = GDXXVerification(ListReport, EndTime);
                        return ReturnBoolean;
                    case "3222D8970A374FFA97962B7B835D66A7"://应用高填下载企业财务报表
                    case "3222D8970A374FFA97962B7B835D66A8"://修改高填下载企业财务报表
                    case "3222D8970A374FFA97962B7B835D66A9"://上传高填下载企业财务报表
                    case "3222D8970A374FFA97962B7B835D66B0"://下载高填下载企业财务报表
                        ReturnBoolean = GTGSVerification(ListReport, EndTime);
                        return ReturnBoolean;

                    case "A6028A838ADA445C9A0ED967D4A6BFA0"://上传包干下载企业财务报表
                    case "A6028A838ADA445C9A0ED967D4A6BFA1"://应用包干下载企业财务报表
                    case "A6028A838ADA445C9A0ED967D4A6BFA2"://修改包干下载企业财务报表
                    case "A6028A838ADA445C9A0ED967D4A6BFA3"://下载包干下载企业财务报表
                        ReturnBoolean = BXGSVerification(ListReport, EndTime);
                        return ReturnBoolean;

                    case "4E507244BD9343D6B8CEEC50D9B06A9B"://上传大堤下载企业财务报表
                    case "4E507244BD9343D6B8CEEC50D9B06A9C"://应用大堤下载企业财务报表
                    case "4E507244BD9343D6B8CEEC50D9B06A9D"://修改大堤下载企业财务报表
                    case "4E507244BD9343D6B8CEEC50D9B06A9E"://下载大堤下载企业财务报表
                        ReturnBoolean = DDQYVerification(ListReport, EndTime);
                        return ReturnBoolean;

                    case "16AED9AF2D4C46F891F77679CCA55134":
                    case "5A7F93B781504C3EA23D1B35147E5A3C":

                        // These keys pass at once and run no checks.
                        return  true;
                    case "D21DD35E0D95476E97FD7A31848399E9":
                    case "F4213E31CF1A43D4A135C1DB2FFF9BC5":
                        // These keys also pass without any checks.
                        return  true;

                    case "7510E8904FBF4869BC7DE5ED391B73C6"://上传电科下载企业财务报表
                    case "FBBE16D4B7074EDC892F5FC455C3521C"://下载电科下载企业财务报表
                    case "4335ED6F08594BCA9BED12027429AAE9"://应用电科下载企业财务报表
                    case "7325F87367044FCE87A8ED5378A07645"://修改电科下载企业财务报表
                        ReturnBoolean = DBGS_VerificationForm(ListReport, EndTime);
                        return  ReturnBoolean;

                    case "1098FF209B3D46DC8AC3B89133B3BBFE"://上传桩桥下载企业财务报表
                    case "63F2E0D1CD994AF69CA585A10A74F916"://修改桩桥下载企业财务报表
                    case "E005C17A47914831B145B0FE29DE42CF"://下载桩桥下载企业财务报表
                    case "CD826E7FA4A943C68888960F724BC64A"://应用桩桥下载企业财务报表
                        ReturnBoolean = ZQGS_VerificationForm(ListReport,EndTime);
                        return ReturnBoolean;

                    case "13D4435B7FF54D34995C236C1F3A9BAE"://上传水源下载企业财务报表
                    case "CB6E6FB1D32B4F1BA94EE5EC6F1B3CBF"://下载水源下载企业财务报表
                    case "7F51C9D48E0C4ADD93C04BA1F4F49A3C"://应用水源下载企业财务报表
                    case "225FF4FEDCAD47118668ED7CE771B723"://修改水源下载企业财务报表
                        ReturnBoolean = SYYH_VerificationForm(ListReport, EndTime);
                        return  ReturnBoolean;
                    case "0EC64FDB309A450CBE02EEC79214188D"://水电水暖
                        // A few checkers, including this one, take ListReport without EndTime.
                        ReturnBoolean = SDSANB_Verification(ListReport);
                        return  ReturnBoolean;
                    case "5FC5299B9B524066B8F9E6CEC82C6559"://下载生产报表
                        ReturnBoolean = XFSCPY_Verification(ListReport);
                        return  ReturnBoolean;
                    case "1df68bb54b3c4254addbdf2e4e0e6454"://投资公司
                    case "1df68bb54b3c4254addbdf2e4e0e6455":
                        ReturnBoolean = TzgsVerification(ListReport);
                        return  ReturnBoolean;
                    case "43A2E4914FCB404A9648B06D57854F42":	//下载企业产品统计月报
                    case "43A2E4914FCB404A9648B06D57854F43":	//应用企业产品统计月报
                    case "43A2E4914FCB404A9648B06D57854F44":	//上传企业产品统计月报
                    case "FA637BDBDB0349358A9DFDEA34928320":	//修改企业产品统计月报
                        ReturnBoolean = MHQY_Verification(ListReport);
                        return  ReturnBoolean;
                    case "E3C3AB21550B44748F7D78EB621013BE":	//下载行政大楼产品统计月报
                    case "E3C3AB21550B44748F7D78EB621013BF":	//修改行政大楼产品统计月报
                        ReturnBoolean = XZDW_VerificationForm(ListReport,EndTime);
                        return  ReturnBoolean;
                    case "73678059D5494F0AB7A3C34AC2FA29A6":	//下载科技企业产品统计月报
                    case "73678059D5494F0AB7A3C34AC2FA29A7":
                    case "73678059D5494F0AB7A3C34AC2FA29A8":
                    case "73678059D5494F0AB7A3C34AC2FA29A9":
                        ReturnBoolean = GHKJ_VerificationForm(ListReport);
                        return ReturnBoolean;
                    case "2F20DD0446CD47E9A72FD31D78C39E31":	//下载无色底纸
                    case "2F20DD0446CD47E9A72FD31D78C39E32":
                    case "2F20DD0446CD47E9A72FD31D78C39E33":
                    case "2F20DD0446CD47E9A72FD31D78C39E34":
                        ReturnBoolean = JCYLWSJGKJ_VerificationForm(ListReport);
                        return ReturnBoolean;
                    case "00FBBE6F9C2441D5AB2D0506CB289248":	//下载实业企业投资金额统计月报
                        // This key and the next pair always pass.
                        ReturnBoolean = true;
                        return ReturnBoolean;
                    case "238434a58d6343c9902f227c09eb6978"://互动交流一级列表显示
                    case "238434a58d6343c9902f227c09eb6979":
                        ReturnBoolean = true;
                        return ReturnBoolean;
                    case "D2502039C50348CD8C6FDA64A4FEA367":
                        // This key alone maps to ZZS_Verification.
                        ReturnBoolean = ZZS_Verification(ListReport);
                        return ReturnBoolean;
                    default:
                        // Unmatched keys leave the switch and reach the final return true.
                        break;
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so the caller sees the original exception and stack trace
                // instead of a false result.
                throw;
            }
            // Reached only through the default branch.
            return true;
        }

        /// <summary>
        /// Returns false when a check fails or input is missing. When ShowMessage is false and the
        /// second-stage check fails, it returns that check's raw result instead. On success it
        /// returns the string "100", so callers must tell a boolean false apart from a string.
        /// </summary>
        public static object ReportVerification(string PZZLDM, string GNZJ,Boolean ShowMessage, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                // A blank function key or an empty set of tables fails before any rules are
                // loaded.
                if (String.IsNullOrWhiteSpace(GNZJ))
                {
                    return false;
                }
                if(dicReports == null || dicReports.Count == 0)
                {
                    return false;
                }
                // Stored in a class-wide static field, so the setting outlives this call and
                // applies to later calls until it is set again.
                IsShowMessageBox = ShowMessage;
                // First stage: rules configured for this function key. When there are none, this
                // stage is skipped and the method goes straight to the second stage.
                List<SB_JYXXBEntity> ListSB_JYXXB = ServerConfigManager.ScreenSB_JYXXBByGNZJ(GNZJ);

                if (ListSB_JYXXB != null && ListSB_JYXXB.Count > 0)
                {
                    // Rules run in order of BBXH, then JYXH within it. Because the first failing
                    // rule returns, this order decides which message the user sees.
                    ListSB_JYXXB = ListSB_JYXXB.OrderBy(p => p.BBXH).ThenBy(p => p.JYXH).ToList();
                    foreach (SB_JYXXBEntity JYXXB in ListSB_JYXXB)
                    {
                        // A rule is skipped when the table it targets is collapsed. The target is
                        // the table whose Name equals BY2. The inner break leaves only the
                        // innermost loop, so the outer loop keeps scanning other groups but cannot
                        // clear the flag.
                        Boolean IsFormHidden = false;
                        foreach (KeyValuePair<string, Dictionary<object, object>> Prov in dicReports)
                        {
                            foreach (KeyValuePair<object, object> X in Prov.Value)
                            {
                                ReportDataGrid<SB_MBBEntity> Table = X.Value as ReportDataGrid<SB_MBBEntity>;
                                if( Table.Name.Equals(JYXXB.BY2) && ReportInitClass.GetTableItemVisibility(Table) == System.Windows.Visibility.Collapsed)
                                {
                                    IsFormHidden = true;
                                    break;
                                }
                            }
                        }
                        if(IsFormHidden)
                        {
                            continue;
                        }

                        // Each LX branch fills this list. Index 0 holds a leading value (for LX
                        // "0" it is compared with "0"; for LX "1" and "2" OneParameter reads it as
                        // a starting position). The later entries are the operands, so Count - 1
                        // is the operand count.
                        List<object> ListCellValue = new List<object>();

                        string value = "";
                        // LX chooses how cells are collected: "0" reads single cells via QZ, "1"
                        // reads along a row, "2" reads along a cell range, and "3" runs a custom
                        // check. The continue statements here skip to the next rule, because
                        // continue applies to the foreach and not to the switch.
                        switch (JYXXB.LX)
                        {
                            case "0":
                                ListCellValue = GetCellValue(JYXXB.QZ, dicReports) as List<object>;
                                if (ListCellValue == null || ListCellValue.Count == 0)
                                {
                                    continue;
                                }
                                else if (ListCellValue[0].Equals("0"))
                                {
                                    // When the leading value equals "0", the checkers get mode
                                    // "0". Any other leading value is sent as mode "1", the same
                                    // as the row-based path.
                                    value = "0";
                                    break;
                                }
                                value = "1";
                                break;
                            case "1":
                                ListCellValue = GetValueListByRow(JYXXB.BY1, JYXXB.QZ, dicReports);
                                if (ListCellValue == null || ListCellValue.Count == 0)
                                {
                                    continue;
                                }
                                value = "1";
                                break;
                            case "2":
                                ListCellValue = GetValueListByCell(JYXXB.BY1, JYXXB.QZ, dicReports);
                                if (ListCellValue == null || ListCellValue.Count == 0)
                                {
                                    continue;
                                }
                                value = "2";
                                break;
                            case "3":
                                // A custom check that fails ends the whole call at once with
                                // false.
                                if (!SpecialVerification(JYXXB, dicReports))
                                {
                                    return false;
                                }
                                break;
                        }

                        // LX "3" rules have already been handled, so they skip the operand
                        // dispatch. Every other LX value goes through it.
                        if (!JYXXB.LX.Equals("3"))
                        {
                            // Dispatch by operand count. Example: a list of 3 items gives 2
                            // operands, so TwoParameter runs. Counts with no matching case, such
                            // as 4 to 6, pass with no check.
                            switch (ListCellValue.Count - 1)
                            {
                                case 1:
                                    if (!OneParameter(ListCellValue, JYXXB.NR, JYXXB.BM, JYXXB.QZBZ, JYXXB.F_GZZJ, value))
                                    {
                                        return false;
                                    }
                                    break;
                                case 2:
                                    if (!TwoParameter(ListCellValue, JYXXB.NR, JYXXB.BM, JYXXB.QZBZ, JYXXB.F_GZZJ, value))
                                    {
                                        return false;
                                    }
                                    break;
                                case 3:
                                    if (!ThreeParameter(ListCellValue, JYXXB.NR, JYXXB.BM, JYXXB.QZBZ, JYXXB.F_GZZJ, value))
                                    {
                                        return false;
                                    }
                                    break;
                                case 7:
                                    if (!SevenParameter(ListCellValue, JYXXB.NR, JYXXB.BM, JYXXB.QZBZ, JYXXB.F_GZZJ, value))
                                    {
                                        return false;
                                    }
                                    break;
                            }
                        }
                    }
                }
                {
                    // Second stage, which runs whether or not the first stage had rules. It takes
                    // the common rules with QYBZ "0" for the same function key.
                    List<SB_GY_JYEntity> listJYData = ServerConfigManager.ScreenSB_GY_JY(new SB_GY_JYEntity() { F_GNZJ = GNZJ, QYBZ = "0" });

                    if (listJYData != null && listJYData.Count > 0)
                    {
                        // BBSX and JYSX are parsed as integers for sorting, so numeric order
                        // applies ("10" comes after "9"). A value that does not parse raises a
                        // FormatException, which reaches the catch below.
                        listJYData = listJYData.OrderBy(p => int.Parse(p.BBSX)).ThenBy(p => int.Parse(p.JYSX)).ToList();
                        if (dicReports != null && dicReports.Count > 0)
                        {
                            // Only the first grid of the first group runs these rules.
                            // VerificationForm receives the whole sorted list, along with the
                            // caller's ShowMessage flag.
                            ReportDataGrid<SB_MBBEntity> table = dicReports.ElementAt(0).Value.ElementAt(0).Value as ReportDataGrid<SB_MBBEntity>;
                            if (table != null)
                            {
                                Object obj = table.VerificationForm(listJYData, ShowMessage);
                                // A result of "True" or "100" counts as success. Any other result
                                // counts as a failure.
                                if (obj.ToString() != "True" && obj != null && obj.ToString() != "100")
                                {
                                    // In silent mode, ErrMessage is cleared first so it holds only
                                    // this failure, stored under key 101. The raw result is then
                                    // returned so the caller can read it.
                                    if (ShowMessage == false)
                                    {
                                        ErrMessage.Clear();
                                        ErrMessage.Add(101, obj.ToString());
                                        return obj;
                                    }
                                    return false;
                                }
                            }
                        }
                    }


                    // Both stages passed. Success is signalled by the string "100", not by true.
                    return "100";
                }
            }
            catch (Exception ex)
            {
                // Any exception propagates to the caller. Unlike OneParameter, this method does
                // not turn it into a false result.
                throw ex;
            }
        }

        /// <summary>
        /// 只需要一个数进行校验
        /// </summary>
        private static Boolean OneParameter(List<object> ListCellValue, String MessageContnet, String XXBM, String MessageType, String zj, string LX)
        {
            // Any exception here becomes false. For example, if ListCellValue[1] is not a
            // Dictionary<int, string> in modes "1" or "2", ListValue becomes null, the per-item
            // loops throw, and the catch returns false.
            try
            {
                // In mode "0" this holds the single converted operand. The per-item checks
                // overwrite it with each item they test, so after a failure it holds the offending
                // value used in the message.
                Double ConvertedValue = 0;
                Dictionary<int, string> ListValue = new Dictionary<int, string>();
                int index = 0;
                int iListValue = 0;
                // Mode "0" converts the one operand at index 1. Modes "1" and "2" take index 1 as
                // a map of item values and index 0 as the starting position, which is later added
                // to the failing item's offset to report its location.
                switch (LX)
                {
                    case "0":
                        ConvertedValue = StrToDoubleTableValue(ListCellValue[1].ToString());
                        break;
                    case "1":
                    case "2":
                        ListValue = ListCellValue[1] as Dictionary<int, string>;
                        iListValue = Convert.ToInt32(ListCellValue[0]);
                        break;
                }

                Boolean IsFailed = false;
                // zj is the rule's check key, and the trailing note on each case states the
                // condition. A key not listed here leaves IsFailed false, so the rule passes.
                switch (zj)
                {
                    case "A0B279D554864936AB46D08C372D6628"://逐项不得大于1
                        // Per-item checks walk the values in the dictionary's enumeration order
                        // and stop at the first failure. They record its offset in index, so later
                        // items are not checked.
                        for (int i = 0; i < ListValue.Count; i++)
                        {
                            ConvertedValue = StrToDoubleTableValue(ListValue.Values.ToList()[i]);
                            if (ConvertedValue > 1)
                            {
                                IsFailed = true;
                                index = i;
                                break;
                            }
                        }
                        break;
                    case "9184D5A2E4D54248B23B24B1C902A407"://逐项不得小于0
                        for (int i = 0; i < ListValue.Count; i++)
                        {
                            ConvertedValue = StrToDoubleTableValue(ListValue.Values.ToList()[i]);
                            if (ConvertedValue < 0)
                            {
                                IsFailed = true;
                                index = i;
                                break;
                            }
                        }
                        break;
                    case "264201170DBC49219D8EE234B268747F"://不得大于1
                        // Single-value checks like this one read ConvertedValue. In modes "1" and
                        // "2" that value is never set and stays 0, so 0 is what gets tested.
                        if (ConvertedValue > 1)
                        {
                            IsFailed = true;
                        }
                        break;
                    case "58A4A57F4CD74C99AFC7C39E3FD3CAEA"://不为0时不得小于1000000
                        // Zero is allowed, but any other value must be at least 1000000. For
                        // example, 0 passes, 999999.5 fails and 1000000 passes.
                        if (ConvertedValue != 0 && ConvertedValue < 1000000)
                        {
                            IsFailed = true;
                        }
                        break;
                    case "3EDF1DE01E5E49E38C269D459459D439"://逐项不得为空
                        {
                            for (int i = 0; i < ListValue.Count; i++)
                            {
                                String Value = ListValue.Values.ToList()[i];
                                if (String.IsNullOrWhiteSpace(Value))
                                {
                                    IsFailed = true;
                                    index = i;
                                    break;
                                }
                            }
                            break;
                        }
                    case "B9F7DE33630D4DA68552A2E22DF74EE8"://不得为空
                        {
                            // Reads the raw operand instead of the converted number, so an empty
                            // cell is caught even if it would convert to 0. The result does not
                            // depend on mode.
                            if (String.IsNullOrWhiteSpace(ListCellValue[1].ToString()))
                            {
                                IsFailed = true;
                            }
                            break;
                        }
                    case "DC4D9265FFDE47A9865D7F8BB79958ED"://大于0
                        // Strictly positive: 0 fails here but passes the "大于等于0" check below.
                        if (ConvertedValue <= 0)
                        {
                            IsFailed = true;
                        }
                        break;
                    case "0FF1A553A7BA4E17A4343288FD621B9E"://大于等于0
                        if (ConvertedValue < 0)
                        {
                            IsFailed = true;
                        }
                        break;
                    case "7C4689C372D04573AE5DAC74A79B3027"://逐项大于等于0
                        for (int i = 0; i < ListValue.Count; i++)
                        {
                            ConvertedValue = StrToDoubleTableValue(ListValue.Values.ToList()[i]);
                            if (ConvertedValue < 0)
                            {
                                IsFailed = true;
                                index = i;
                                break;
                            }
                        }
                        break;
                    case "FF858D476B6542C6B0921B21F00B513D"://逐项大于0
                        for (int i = 0; i < ListValue.Count; i++)
                        {
                            ConvertedValue = StrToDoubleTableValue(ListValue.Values.ToList()[i]);
                            if (ConvertedValue <= 0)
                            {
                                IsFailed = true;
                                index = i;
                                break;
                            }
                        }
                        break;
                }
                // On failure, the rule's message is a format string. It is filled with the
                // offending value or its position, then shown or recorded by
                // ReportVerificationMessageShow, whose result becomes the return value.
                if (IsFailed)
                {
                    switch (LX)
                    {
                        case "0":
                            // The empty-value message gets no value inserted, because there is no
                            // number to show.
                            if (zj.Equals("B9F7DE33630D4DA68552A2E22DF74EE8"))
                            {
                                break;
                            }
                            // The value is rounded to two places with halves rounded away from
                            // zero. For example, 0.125 becomes 0.13 and -0.125 becomes -0.13.
                            MessageContnet = String.Format(MessageContnet, Math.Round(ConvertedValue, 2, MidpointRounding.AwayFromZero));
                            break;
                        case "1":
                        case "2":
                            // The per-item empty check reports only the position. Example:
                            // starting position 3 with the second item empty (index 1) fills the
                            // placeholder with 4.
                            if (zj.Equals("3EDF1DE01E5E49E38C269D459459D439"))
                            {
                                MessageContnet = String.Format(MessageContnet, iListValue + index);
                                break;
                            }
                            // The other per-item checks fill in both the position and the failing
                            // value. Example: start 3, the third item (index 2) equal to -5 under
                            // "逐项大于等于0" gives 5 and -5.
                            MessageContnet = String.Format(MessageContnet, iListValue + index, ConvertedValue);
                            break;
                    }
                    return ReportVerificationMessageShow(MessageContnet, XXBM, MessageType);
                }
                // No check key matched, or the matched check passed.
                return true;
            }
            catch (Exception)
            {
                // Format errors are caught here too, such as a message with more placeholders than
                // arguments. They count as a failed rule, and no message is shown.
                return false;
            }
        }
    }
}
