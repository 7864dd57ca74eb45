/*
 * Imports the consumption-tax, 文化事业建设费 and 科学事业单位 statements from NPOI sheets. ReportInPutKXSYDW
 * works on the generic report object through ReportGridsByItemName and ReportReadItem, choosing
 * the monthly or annual income target from GNZJ. The other import methods treat Report as a
 * dictionary from grid name to a typed ReportDataGrid. They match each trimmed sheet name and call
 * ReportReadColumns for fixed-layout grids or ReportReadDetail for variable-length lists.
 * reportDataGrid_InPut works on a LiquorJMSBMXEntity grid: it fills each row's tax item code, name
 * and rates from the supplied item data, then rebinds and recomputes.
 */
using Mibeto.KJPT.ClientEntity;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 消费税、文化事业建设费、科学事业单位报表导入：各申报画面（报表名 → ReportDataGrid）按其导出模板的行列读取
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 科学事业单位会计制度财务报表导入：收入支出表按功能主键读月报或年报（代码以 N 开头为年报，同 ReportInPuYSJT 的损益表）
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        /// <param name="GNZJ">功能主键</param>
        public static void ReportInPutKXSYDW(Dictionary<string, ISheet> dicSheet, object Report, string GNZJ)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var sbbReport = ReportGridsByItemName(Report);
                    // When the value Common.PZZLDM returns for GNZJ begins with N, the sheet named
                    // 收入支出表 is written into the annual report; otherwise it goes into the monthly
                    // one. The choice is made once, before the loop.
                    string SRZC = Common.PZZLDM(GNZJ).StartsWith("N") ? "收入支出表_年报" : "收入支出表_月报";
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        switch (isheet.Key.Trim())
                        {
                            case "资产负债表":
                                ReportReadItem(sbbReport, "资产负债表", isheet.Value, 1, 2, 3, 4, 5, 6);
                                break;
                            case "收入支出表":
                                // The case label is the plain sheet name, but the lookup uses
                                // SRZC, so one sheet feeds whichever report was chosen and the
                                // other stays untouched.
                                ReportReadItem(sbbReport, SRZC, isheet.Value, 1, 2, 3);
                                break;
                            case "财政补助收入支出表":
                                ReportReadItem(sbbReport, "财政补助收入支出表", isheet.Value, 1, 2, 3);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 文化事业建设费申报表导入（应税服务减除项目清单为明细，读到“合计”行为止）
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutWHSYJSF(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    // These screens pass a dictionary keyed by fixed grid names. Each grid is cast
                    // to its own row type, and a wrong type gives null, which ReportReadColumns
                    // and ReportReadDetail treat as nothing to do.
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "文化事业建设费":
                                // continue moves to the next sheet when this screen has no such
                                // grid; inside this switch it has the same effect as break.
                                if (!dicReport.ContainsKey("WHSYJSFSBB")) continue;
                                // Only sheet columns 5 and 10 are read, into BYJE and BNLJ, from
                                // row 7 for as many rows as the grid already has.
                                ReportReadColumns(dicReport["WHSYJSFSBB"] as ReportDataGrid<WHSYJSFSBBEntity>, Sheet.Value, 7,
                                    new Dictionary<int, string> { { 5, "BYJE" }, { 10, "BNLJ" } });
                                break;
                            case "应税服务减除项目清单":
                                if (!dicReport.ContainsKey("YSFWJCXMQD")) continue;
                                // The list is rebuilt from row 6, and sheet column 0 is paired
                                // with "合计". Columns 1 to 6 fill the six fields, with the 凭证种类
                                // taken as PZZLValue.
                                ReportReadDetail(dicReport["YSFWJCXMQD"] as ReportDataGrid<YSFWJCXMQDEntity>, Sheet.Value, 6,
                                    new Dictionary<int, string> { { 1, "KPFNSRSBH" }, { 2, "KPFDWMC" }, { 3, "WFXMMC" }, { 4, "PZZLValue" }, { 5, "PZHM" }, { 6, "JE" } }, "合计");
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 其他应税消费品消费税纳税申报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutXFSQT(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "消费税纳税申报表":
                                if (!dicReport.ContainsKey("QTZB")) continue;
                                // Columns 2 to 6 fill five fields from row 6; columns 0 and 1 are
                                // not read.
                                ReportReadColumns(dicReport["QTZB"] as ReportDataGrid<QTZBEntity>, Sheet.Value, 6,
                                    new Dictionary<int, string> { { 2, "DZSL" }, { 3, "BLSLS" }, { 4, "XSSL" }, { 5, "XSE" }, { 6, "YNSE" } });
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 烟类应税消费品消费税纳税申报表导入（主表前 7 行为税目行，附表 3 为明细，读到“合计”行为止）
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutXFSYL(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "消费税纳税申报表(烟类)":
                                if (!dicReport.ContainsKey("SedanSmokeZB")) continue;
                                // Here the end row is fixed instead of taken from the grid size,
                                // so rows 6 to 12 are read no matter how many rows the grid holds.
                                ReportReadColumns(dicReport["SedanSmokeZB"] as ReportDataGrid<SedanSmokeZBEntity>, Sheet.Value, 6, 13,
                                    new Dictionary<int, string> { { 4, "XSSL" }, { 5, "XSE" }, { 6, "YNSE" } });
                                break;
                            case "烟类附表1本期准予扣除税额计算表":
                                if (!dicReport.ContainsKey("SedanSmokeFB1")) continue;
                                // Only column 3 is read, into JE.
                                ReportReadColumns(dicReport["SedanSmokeFB1"] as ReportDataGrid<SedanSmokeFB1Entity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 3, "JE" } });
                                break;
                            case "烟类附表2本期代收代缴税款计算表":
                                if (!dicReport.ContainsKey("SedanSmokeFB2")) continue;
                                ReportReadColumns(dicReport["SedanSmokeFB2"] as ReportDataGrid<SedanSmokeFB2Entity>, Sheet.Value, 7,
                                    new Dictionary<int, string> { { 2, "JY_56" }, { 3, "JY_36" }, { 4, "XJS" }, { 5, "YS" }, { 6, "HJ" } });
                                break;
                            case "烟类附表3 卷烟生产企业年度销售明细表":
                                if (!dicReport.ContainsKey("SedanSmokeFB3")) continue;
                                // In this detail sheet, column 0 is both a field (Project) and the
                                // column paired with "合计". Column 1 is not mapped.
                                ReportReadDetail(dicReport["SedanSmokeFB3"] as ReportDataGrid<SedanSmokeFB3Entity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 0, "Project" }, { 2, "Project1" }, { 3, "CL" }, { 4, "XL" }, { 5, "XSJG" }, { 6, "TBJG" }, { 7, "XFSJSJG" }, { 8, "XSE" }, { 9, "BZ" } }, "合计");
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 小汽车消费税纳税申报表导入（主表前 9 行为税目行）
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutXFSXQC(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    // dicCYC maps sheet columns 2 to 9 to the displacement-band fields and
                    // ZQXSYKC, and is shared by two sheets below.
                    Dictionary<int, string> dicCYC = new Dictionary<int, string>
                    {
                        { 2, "CYC10" }, { 3, "CYC10_15" }, { 4, "CYC15_20" }, { 5, "CYC20_25" }, { 6, "CYC25_30" }, { 7, "CYC30_40" }, { 8, "CYC40" }, { 9, "ZQXSYKC" }
                    };
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "小汽车消费税纳税申报表":
                                if (!dicReport.ContainsKey("XQCZB")) continue;
                                // Rows 7 to 15, nine rows, are read regardless of grid size.
                                ReportReadColumns(dicReport["XQCZB"] as ReportDataGrid<SedanCarZBEntity>, Sheet.Value, 7, 16,
                                    new Dictionary<int, string> { { 4, "XSSL" }, { 5, "XSE" }, { 6, "YNSE" } });
                                break;
                            case "本期代收代缴税额计算表":
                                if (!dicReport.ContainsKey("XQCFB1")) continue;
                                // A copy is made before column 10 is added, so dicCYC keeps its
                                // eight columns for the 生产经营情况表 case. Adding to dicCYC directly
                                // would make that sheet read HJ as well.
                                Dictionary<int, string> dicFB1 = new Dictionary<int, string>(dicCYC);
                                dicFB1.Add(10, "HJ");
                                ReportReadColumns(dicReport["XQCFB1"] as ReportDataGrid<SedanCarFB1Entity>, Sheet.Value, 6, dicFB1);
                                break;
                            case "生产经营情况表":
                                if (!dicReport.ContainsKey("XQCFB2")) continue;
                                // Only columns 2 to 9 are read, from row 6, with no HJ column.
                                ReportReadColumns(dicReport["XQCFB2"] as ReportDataGrid<SedanCarFB2Entity>, Sheet.Value, 6, dicCYC);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 酒类应税消费品消费税纳税申报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutXFS_JL(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "消费税纳税申报表":
                                if (!dicReport.ContainsKey("LiquorZB")) continue;
                                ReportReadColumns(dicReport["LiquorZB"] as ReportDataGrid<LiquorZBEntity>, Sheet.Value, 6,
                                    new Dictionary<int, string> { { 2, "DZSL" }, { 3, "BLSLS" }, { 4, "XSSL" }, { 5, "XSE" }, { 6, "YNSE" } });
                                break;
                            case "本期代收代缴税款计算表":
                                if (!dicReport.ContainsKey("LiquorFB2")) continue;
                                // Columns 2 to 8 are read from row 7, and HEJI comes from column
                                // 8.
                                ReportReadColumns(dicReport["LiquorFB2"] as ReportDataGrid<LiquorFB2Entity>, Sheet.Value, 7,
                                    new Dictionary<int, string> { { 2, "LSBJ" }, { 3, "SLBJ" }, { 4, "PJ220" }, { 5, "PJ250" }, { 6, "HJ" }, { 7, "QTJ" }, { 8, "HEJI" } });
                                break;
                            case "生产经营情况表":
                                if (!dicReport.ContainsKey("LiquorFB3")) continue;
                                // This sheet starts two rows earlier than the previous one and
                                // stops at column 7, so no HEJI field is mapped here.
                                ReportReadColumns(dicReport["LiquorFB3"] as ReportDataGrid<LiquorFB3Entity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 2, "LSBJ" }, { 3, "SLBJ" }, { 4, "PJ220" }, { 5, "PJ250" }, { 6, "HJ" }, { 7, "QTJ" } });
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 涂料消费税纳税申报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutXFSTL(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "涂料消费税纳税申报表":
                                if (!dicReport.ContainsKey("M_SB_XFS_TLZBMX1")) continue;
                                // Columns 2 to 5 are read from row 5, with YNSE in column 5.
                                ReportReadColumns(dicReport["M_SB_XFS_TLZBMX1"] as ReportDataGrid<M_SB_XFS_TLZBMX1Entity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 2, "SYSL" }, { 3, "XSSL" }, { 4, "XSE" }, { 5, "YNSE" } });
                                break;
                            case "本期减（免）税额计算表（涂料类）":
                                if (!dicReport.ContainsKey("M_SB_XFS_TLFB1")) continue;
                                ReportReadColumns(dicReport["M_SB_XFS_TLFB1"] as ReportDataGrid<M_SB_XFS_TLFB1Entity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 2, "SYSL" }, { 3, "BQJMSL" }, { 4, "BQJMXSE" }, { 5, "BQJMSE" } });
                                break;
                            case "本期代收代缴税额计算表（涂料类）":
                                if (!dicReport.ContainsKey("M_SB_XFS_TLFB2")) continue;
                                // Only columns 3 and 4 are read; column 2 is not mapped in this
                                // sheet.
                                ReportReadColumns(dicReport["M_SB_XFS_TLFB2"] as ReportDataGrid<M_SB_XFS_TLFB2Entity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 3, "FJMSTL" }, { 4, "JMSTL" } });
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 电池消费税纳税申报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutXFS_DC(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "电池消费税纳税申报表":
                                if (!dicReport.ContainsKey("BatteryZB")) continue;
                                // The main grid starts at row 6, while both attachments below
                                // start at row 7.
                                ReportReadColumns(dicReport["BatteryZB"] as ReportDataGrid<BatteryZBEntity>, Sheet.Value, 6,
                                    new Dictionary<int, string> { { 2, "SYSL" }, { 3, "XSSL" }, { 4, "XSE" }, { 5, "YNSE" } });
                                break;
                            case "本期减（免）税额计算表（适用于电池消费税纳税人）":
                                if (!dicReport.ContainsKey("BatteryFB1")) continue;
                                // The field order differs from the 涂料 table: here SYSL comes from
                                // column 4, after the two reduction quantities and amounts.
                                ReportReadColumns(dicReport["BatteryFB1"] as ReportDataGrid<BatteryFB1Entity>, Sheet.Value, 7,
                                    new Dictionary<int, string> { { 2, "BQJMSL" }, { 3, "BQJMXSE" }, { 4, "SYSL" }, { 5, "BQJMSE" } });
                                break;
                            case "本期代收代缴税额计算表":
                                if (!dicReport.ContainsKey("BatteryFB2")) continue;
                                ReportReadColumns(dicReport["BatteryFB2"] as ReportDataGrid<BatteryFB2Entity>, Sheet.Value, 7,
                                    new Dictionary<int, string> { { 2, "FJMSDC" }, { 3, "JMSDC" } });
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 卷烟批发环节消费税纳税申报表导入（月份销售明细清单为明细，读到“合计”行为止）
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutXFS_JYPF(Dictionary<string, ISheet> dicSheet, object Report)
        {
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    var dicReport = Report as Dictionary<string, object>;
                    foreach (var Sheet in dicSheet)
                    {
                        switch (Sheet.Key.Trim())
                        {
                            case "卷烟批发环节消费税纳税申报表":
                                // The grid key differs between screens: CigaretteZBMX1 is used
                                // when present, otherwise CigaretteZBMX11506, and the next check
                                // skips the sheet if neither exists. Either grid is cast to
                                // ReportDataGrid<CigaretteZBMX1Entity>.
                                string ZBKey = dicReport.ContainsKey("CigaretteZBMX1") ? "CigaretteZBMX1" : "CigaretteZBMX11506";
                                if (!dicReport.ContainsKey(ZBKey)) continue;
                                // Columns 1 to 5 are read from row 6; column 0 is not read.
                                ReportReadColumns(dicReport[ZBKey] as ReportDataGrid<CigaretteZBMX1Entity>, Sheet.Value, 6,
                                    new Dictionary<int, string> { { 1, "SYSL" }, { 2, "DESL" }, { 3, "XSSL" }, { 4, "XSE" }, { 5, "YNSE" } });
                                break;
                            case "卷烟批发企业月份销售明细清单":
                                if (!dicReport.ContainsKey("CigaretteFB1")) continue;
                                // The monthly list is rebuilt from row 5. Column 0 fills JYLXValue
                                // and is also the column paired with "合计".
                                ReportReadDetail(dicReport["CigaretteFB1"] as ReportDataGrid<CigaretteFB1Entity>, Sheet.Value, 5,
                                    new Dictionary<int, string> { { 0, "JYLXValue" }, { 1, "JYTBZSPTM" }, { 2, "JYPHGG" }, { 3, "JYLBValue" }, { 4, "XEJG" }, { 5, "XSSL" }, { 6, "XSE" }, { 7, "BZ" } }, "合计");
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 减免税申报明细的导入行补全：每行的税目下拉取征收品目信息（同 LiquorJMSBMXEntity 的构造），
        /// 行中的税目（代码或名称）在其中时补上代码、名称和两种适用税率
        /// </summary>
        /// <param name="Report">减免税申报明细表</param>
        /// <param name="dZSPMXX">征收品目信息（代码 → 品目）</param>
        public static void reportDataGrid_InPut(ReportDataGrid<LiquorJMSBMXEntity> Report, Dictionary<string, ZSPMXX> dZSPMXX)
        {
            try
            {
                // With no grid or no item data, the rows are left as they were, including their
                // BBXMMCList.
                if (Report == null || dZSPMXX == null || dZSPMXX.Count == 0)
                {
                    return;
                }
                // One option list is built from dZSPMXX, and the same dictionary instance is
                // assigned to every row.
                Dictionary<string, string> list = new LiquorJMSBMXEntity(dZSPMXX).BBXMMCList;
                foreach (LiquorJMSBMXEntity item in Report.DataSource)
                {
                    item.BBXMMCList = list;
                    // The key is preferred, then the name, both trimmed. A row with neither gives
                    // an empty string, which matches only an item whose ZSPMDM or ZSPMMC is empty.
                    string text = !string.IsNullOrWhiteSpace(item.BBXMMCKey) ? item.BBXMMCKey.Trim() : (item.BBXMMC ?? "").Trim();
                    ZSPMXX zspm = null;
                    // This is a linear search over all items, and the first whose code or name
                    // equals the text wins. A text that is one item's code and another item's name
                    // resolves to whichever comes first in enumeration.
                    foreach (ZSPMXX value in dZSPMXX.Values)
                    {
                        if (value.ZSPMDM == text || value.ZSPMMC == text)
                        {
                            zspm = value;
                            break;
                        }
                    }
                    if (zspm == null)
                    {
                        // Unmatched rows keep their own values and only receive the option list.
                        continue;
                    }
                    // For example, a row whose BBXMMC is an item's name ends with BBXMMCKey set to
                    // that item's ZSPMDM, both name fields set to ZSPMMC, SYSL_CJDL set to BLSL
                    // and SYSL_CLDL set to DESL.
                    item.BBXMMCKey = zspm.ZSPMDM;
                    item.BBXMMCValue = zspm.ZSPMMC;
                    item.BBXMMC = zspm.ZSPMMC;
                    item.SYSL_CJDL = zspm.BLSL;
                    item.SYSL_CLDL = zspm.DESL;
                }
                // Rebinding and recomputing happen once, after every row is filled, so computed
                // columns use the rates just set.
                Report.DataBinding(Report.DataSource);
                Report.RepeatComputationalFormula();
                Report.Refresh();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
