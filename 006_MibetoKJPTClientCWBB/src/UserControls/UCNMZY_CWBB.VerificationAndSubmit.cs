/*
 * Builds, checks and files a farmers' cooperative's financial statements from four editable grids
 * on this control. Saving copies every grid row into service entities grouped by column count, all
 * keyed by one report key. It wraps them with a declaration master, a header and a record, and
 * sends them to the server with a flag chosen by whether _CZWDBH is set. Validation reads cells
 * and columns from the balance grid and returns a one-entry dictionary, keyed "1" for the first
 * failed rule or "0" on pass. Submission asks for confirmation, sends the XML from JointSubmitXML
 * to a remote service, and on success sets _TBZT to "3", marks the record, updates the guide tree
 * and locks the grids. The fields dtSSKSRQ, dtSSJSRQ, _TBZT, _CZWDBH and ldwindow are shared state
 * read or written across these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml.Serialization;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Markup;
using Mibeto.KJPT.Client.Server.CWBBService;
namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCNMZY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCNMZY_CWBB : UserControl
    {
        #region 保存报表至Oracle

        /// <summary>
        /// 保存财务报表（新增）
        /// </summary>
        /// <returns></returns>
        private string SaveReportToOracle()
        {
            try
            {
                var storage = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCNMZY_CWBB"];
                //CWBBBaseEntity值
                var baseReportEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (null != baseReportEntity)
                {
                    // The period end date is replaced by the report date held in the resource
                    // before it feeds the key, header and record below. Because dtSSJSRQ is a
                    // field, the new value also stays in place for later validation and
                    // submission.
                    dtSSJSRQ = baseReportEntity.BBRQ;
                }

                //申报主表
                var sBZB = new Server.CWBBService.SB_SBZBEntity();
                // The key comes from the category code and both period dates, so changing either
                // date before saving changes the key every row and record below uses.
                sBZB.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                sBZB.SBBLB = CWBBLBDM;

                //申报表报头表
                var sBBTou = new Server.CWBBService.SB_CWBB_GY_BTEntity();
                sBBTou.CZWDBH = sBZB.ZJ;
                // The header points back to its master through the same key that serves as its own
                // document number.
                sBBTou.F_SQZB_ZJ = sBBTou.CZWDBH;
                // Taxpayer number and name come from App.SelectedQYXX; the record below copies the
                // same fields, so both stay consistent within one save.
                sBBTou.QYSH = App.SelectedQYXX.QYSH;
                sBBTou.QYMC = App.SelectedQYXX.QYMC;
                sBBTou.SSKSRQ = dtSSKSRQ;
                sBBTou.SSJSRQ = dtSSJSRQ;
                sBBTou.TBRQ = dtTBRQ;
                sBBTou.GXR = App.loginResultEntity.userEntity.Guid;
                sBBTou.GXSJ = Common.GetServerDataTime();
                // _TBZT carries the form's current fill status into the header; Submit later sets
                // it to "3" on success or "2" on failure, and a save after that writes the new
                // value.
                sBBTou.TBZT = _TBZT;

                //申报记录表
                var sBJL = new Server.CWBBService.SB_SBJLBEntity();
                //申报记录表
                sBJL.ZJ = sBBTou.F_SQZB_ZJ;
                sBJL.CZWDBH = sBBTou.F_SQZB_ZJ;
                sBJL.F_SBZB_ZJ = sBZB.ZJ;
                sBJL.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sBJL.NSRSBH = App.SelectedQYXX.QYSH;
                sBJL.NSRMC = App.SelectedQYXX.QYMC;
                sBJL.PZZLDM = CWBBLBDM;
                sBJL.SBLBDM = CWBBLBDM;
                sBJL.SSSQQ = dtSSKSRQ;
                sBJL.SSSQZ = dtSSJSRQ;
                // A save always writes declaration status 1; a successful Submit rewrites the
                // record with status 2.
                sBJL.SBZT = 1;
                sBJL.BCR = App.loginResultEntity.YHGLGUID;
                sBJL.BCSJ = Common.GetServerDataTime();

                // Rows are built with the header's document number so each one is tied to this
                // report.
                var dictReportEntity = ReportTemplateToReportOracleEntity(sBBTou.CZWDBH);

                var entity = new Server.CWBBService.CommonSaveFinancialStatementEntity();
                entity.SB_SBZBEntity = sBZB;
                entity.SB_CWBB_GY_BT = sBBTou;
                entity.sb_sbjlb = sBJL;

                // Each list is copied only when its key exists and holds the expected list type.
                // ReportTemplateToReportOracleEntity adds all four keys, so each array is set
                // here; an absent key would leave that property at its default.
                if (dictReportEntity.ContainsKey("SB_CWBB_GY_2L")
                    && dictReportEntity["SB_CWBB_GY_2L"] is List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity>)
                {
                    // The service entity takes arrays, so each List is turned into an array with
                    // ToArray.
                    entity.listSB_CWBB_GY_2L = (dictReportEntity["SB_CWBB_GY_2L"] as List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity>).ToArray();
                }
                if (dictReportEntity.ContainsKey("SB_CWBB_GY_6L")
                    && dictReportEntity["SB_CWBB_GY_6L"] is List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity>)
                {
                    entity.listSB_CWBB_GY_6L = (dictReportEntity["SB_CWBB_GY_6L"] as List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity>).ToArray();
                }
                if (dictReportEntity.ContainsKey("SB_CWBB_GY_8L")
                    && dictReportEntity["SB_CWBB_GY_8L"] is List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity>)
                {
                    entity.listSB_CWBB_GY_8L = (dictReportEntity["SB_CWBB_GY_8L"] as List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity>).ToArray();
                }
                if (dictReportEntity.ContainsKey("SB_CWBB_GY_12L")
                    && dictReportEntity["SB_CWBB_GY_12L"] is List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_12LEntity>)
                {
                    entity.listSB_CWBB_GY_12L = (dictReportEntity["SB_CWBB_GY_12L"] as List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_12LEntity>).ToArray();
                }

                string result = null;

                // The third argument is true when _CZWDBH is null or empty and false otherwise;
                // that is the only difference between the two calls.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    result = ServerConfigManager.GYSaveFinancialStatementReport(entity, userEntity, true);
                }
                else
                {
                    result = ServerConfigManager.GYSaveFinancialStatementReport(entity, userEntity, false);
                }

                return result;
            }
            catch (System.Exception ex)
            {
                // Any failure, including one from the server call, goes to the caller, so no
                // partial result is returned.
                throw ex;
            }
        }

        /// <summary>
        /// 将表格转换成Access实体类(SB_CWBB_GY)
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Builds the same four row lists as ReportTemplateToReportOracleEntity, but with
            // client-side UC_SB_GY_*Entity types. Here BES is copied as is instead of through
            // ToProxyState, and no L1 value is set on the 12-column rows.
            try
            {
                // Keys are table names and each value is a List of the matching entity type, so a
                // reader must cast each value back to its list type.
                var dictTable = new Dictionary<string, object>();

                #region 资产负债表表格（1）
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_2LEntity> list_Table = new List<UC_SB_GY_2LEntity>();
                foreach (var item in rdgNMZY_ZCFZB_BCZL.DataSource)
                {
                    Mibeto.KJPT.ClientEntity.UC_SB_GY_2LEntity gy_Table = new Mibeto.KJPT.ClientEntity.UC_SB_GY_2LEntity();
                    {
                        gy_Table.CZWDBH = CZWDBH;
                        // Convert.ToInt16 throws when an ID cannot become a 16-bit integer, for
                        // example a value above 32767, which aborts the whole conversion.
                        gy_Table.CZWDXH = Convert.ToInt16(item.ID);
                        gy_Table.ZJ = item.ZJ;
                        // MBMC tags each row with the grid template it came from; each grid uses
                        // its own fixed name.
                        gy_Table.MBMC = "NMZY_ZCFZB_BCZL";
                        // F_GNZJ is the control's Name, the same value Submit passes when marking
                        // this form's node in the guide tree.
                        gy_Table.F_GNZJ = this.Name;

                        // Only the columns this grid carries are copied: 2-column rows get L2 and
                        // BES.
                        gy_Table.L2 = item.L2;
                        gy_Table.BES = item.BES;
                    }
                    list_Table.Add(gy_Table);
                }
                dictTable.Add("SB_CWBB_GY_2L", list_Table);
                #endregion

                #region 营业(业务)及附加税费表（6）
                List<Mibeto.KJPT.ClientEntity.UC_SB_GY_6LEntity> list_Table2 = new List<UC_SB_GY_6LEntity>();
                foreach (var item in rdgNMZY_YYJYYFPB.DataSource)
                {
                    Mibeto.KJPT.ClientEntity.UC_SB_GY_6LEntity gy_Table = new Mibeto.KJPT.ClientEntity.UC_SB_GY_6LEntity();
                    {
                        gy_Table.CZWDBH = CZWDBH;
                        gy_Table.CZWDXH = Convert.ToInt16(item.ID);
                        gy_Table.ZJ = item.ZJ;
                        gy_Table.MBMC = "NMZY_YYJYYFPB";
                        gy_Table.F_GNZJ = this.Name;

                        gy_Table.L2 = item.L2;
                        // The 6-column rows take L2, L3, L5 and L6; no L4 is copied.
                        gy_Table.L3 = item.L3;
                        gy_Table.L5 = item.L5;
                        gy_Table.L6 = item.L6;
                        gy_Table.BES = item.BES;
                    }
                    list_Table2.Add(gy_Table);
                }
                dictTable.Add("SB_CWBB_GY_6L", list_Table2);
                #endregion

                #region 资产负债表表格（8）
                var list_Table3 = new List<Mibeto.KJPT.ClientEntity.UC_SB_GY_8LEntity>();
                foreach (var item in rdgNMZY_ZCFZB.DataSource)
                {
                    var gy_Table = new UC_SB_GY_8LEntity();
                    {
                        gy_Table.CZWDBH = CZWDBH;
                        gy_Table.CZWDXH = Convert.ToInt16(item.ID);
                        gy_Table.ZJ = item.ZJ;
                        gy_Table.MBMC = "NMZY_ZCFZB";
                        gy_Table.F_GNZJ = this.Name;

                        // The 8-column rows take L2, L3, L4, L6, L7 and L8; no L5 is copied.
                        gy_Table.L2 = item.L2;
                        gy_Table.L3 = item.L3;
                        gy_Table.L4 = item.L4;
                        gy_Table.L6 = item.L6;
                        gy_Table.L7 = item.L7;
                        gy_Table.L8 = item.L8;
                        gy_Table.BES = item.BES;
                    }
                    list_Table3.Add(gy_Table);
                }
                dictTable.Add("SB_CWBB_GY_8L", list_Table3);
                #endregion

                #region 成员权益变动表表格（12）
                var list_Table4 = new List<Mibeto.KJPT.ClientEntity.UC_SB_GY_12LEntity>();
                // ccount is the zero-based row position, used to pick which set of columns a row
                // keeps.
                int ccount = 0;
                foreach (var item in rdgNMZY_CYQYBDB.DataSource)
                {
                    var gy_Table = new UC_SB_GY_12LEntity();
                    {
                        gy_Table.CZWDBH = CZWDBH;
                        gy_Table.CZWDXH = Convert.ToInt16(item.ID);
                        gy_Table.ZJ = item.ZJ;
                        gy_Table.MBMC = "NMZY_CYQYBDB";
                        gy_Table.F_GNZJ = this.Name;
                        // Rows at positions 0, 1, 6 and 10 keep the even columns L2 to L10, and
                        // every other row keeps the odd columns L3 to L11; the others stay at
                        // their defaults. For example the third row (ccount 2) stores L3, L5, L7,
                        // L9 and L11 only.
                        if (ccount == 0 || ccount == 1 || ccount == 6 || ccount == 10)
                        {
                            gy_Table.L2 = item.L2;
                            gy_Table.L4 = item.L4;
                            gy_Table.L6 = item.L6;
                            gy_Table.L8 = item.L8;
                            gy_Table.L10 = item.L10;
                        }
                        else
                        {
                            gy_Table.L3 = item.L3;
                            gy_Table.L5 = item.L5;
                            gy_Table.L7 = item.L7;
                            gy_Table.L9 = item.L9;
                            gy_Table.L11 = item.L11;
                        }
                        // The increment happens after the choice, so the next row is tested with
                        // its own position; L12 and BES are kept for every row.
                        ccount = ccount + 1;
                        gy_Table.L12 = item.L12;
                        gy_Table.BES = item.BES;
                    }
                    list_Table4.Add(gy_Table);
                }
                dictTable.Add("SB_CWBB_GY_12L", list_Table4);
                #endregion

                return dictTable;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将表格转换成Oracle实体类
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Produces the dictionary SaveReportToOracle reads: the same four keys with lists of
            // service-proxy entities. The key strings here must match the ones that method looks
            // up, or that table is left out of the save.
            try
            {
                var dictTable = new Dictionary<string, object>();

                #region 资产负债表表格（1）
                List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity> list_Table = new List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity>();
                foreach (var item in rdgNMZY_ZCFZB_BCZL.DataSource)
                {
                    var gy_Table = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity();
                    gy_Table.CZWDBH = CZWDBH;
                    gy_Table.CZWDXH = Convert.ToInt16(item.ID);
                    gy_Table.ZJ = item.ZJ;
                    gy_Table.MBMC = "NMZY_ZCFZB_BCZL";
                    gy_Table.F_GNZJ = this.Name;

                    gy_Table.L2 = item.L2;
                    // BES goes through ToProxyState for the service entity, where the Access
                    // variant copies it as is.
                    gy_Table.BES = item.BES.ToProxyState();

                    list_Table.Add(gy_Table);
                }
                dictTable.Add("SB_CWBB_GY_2L", list_Table);
                #endregion

                #region 营业(业务)及附加税费表（6）
                List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity> list_Table2 = new List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity>();
                foreach (var item in rdgNMZY_YYJYYFPB.DataSource)
                {
                    var gy_Table = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity();
                    gy_Table.CZWDBH = CZWDBH;
                    gy_Table.CZWDXH = Convert.ToInt16(item.ID);
                    gy_Table.ZJ = item.ZJ;
                    gy_Table.MBMC = "NMZY_YYJYYFPB";
                    gy_Table.F_GNZJ = this.Name;

                    gy_Table.L2 = item.L2;
                    gy_Table.L3 = item.L3;
                    gy_Table.L5 = item.L5;
                    gy_Table.L6 = item.L6;
                    gy_Table.BES = item.BES.ToProxyState();

                    list_Table2.Add(gy_Table);
                }
                dictTable.Add("SB_CWBB_GY_6L", list_Table2);
                #endregion

                #region 资产负债表表格（8）
                var list_Table3 = new List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity>();
                foreach (var item in rdgNMZY_ZCFZB.DataSource)
                {
                    var gy_Table = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity();
                    gy_Table.CZWDBH = CZWDBH;
                    gy_Table.CZWDXH = Convert.ToInt16(item.ID);
                    gy_Table.ZJ = item.ZJ;
                    gy_Table.MBMC = "NMZY_ZCFZB";
                    gy_Table.F_GNZJ = this.Name;

                    gy_Table.L2 = item.L2;
                    gy_Table.L3 = item.L3;
                    gy_Table.L4 = item.L4;
                    gy_Table.L6 = item.L6;
                    gy_Table.L7 = item.L7;
                    gy_Table.L8 = item.L8;
                    gy_Table.BES = item.BES.ToProxyState();

                    list_Table3.Add(gy_Table);
                }
                dictTable.Add("SB_CWBB_GY_8L", list_Table3);
                #endregion

                #region 成员权益变动表表格（12）
                var list_Table4 = new List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_12LEntity>();
                int ccount = 0;
                foreach (var item in rdgNMZY_CYQYBDB.DataSource)
                {
                    var gy_Table = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_12LEntity();
                    gy_Table.CZWDBH = CZWDBH;
                    gy_Table.CZWDXH = Convert.ToInt16(item.ID);
                    gy_Table.ZJ = item.ZJ;
                    gy_Table.MBMC = "NMZY_CYQYBDB";
                    gy_Table.F_GNZJ = this.Name;
                    // Every 12-column row gets L1 here, whatever columns the position rule below
                    // picks.
                    gy_Table.L1 = item.L1;
                    // Same row-position rule as the Access variant: positions 0, 1, 6 and 10 take
                    // the even columns, all others the odd ones.
                    if (ccount == 0 || ccount == 1 || ccount == 6 || ccount == 10)
                    {
                        gy_Table.L2 = item.L2;
                        gy_Table.L4 = item.L4;
                        gy_Table.L6 = item.L6;
                        gy_Table.L8 = item.L8;
                        gy_Table.L10 = item.L10;
                    }
                    else
                    {
                        gy_Table.L3 = item.L3;
                        gy_Table.L5 = item.L5;
                        gy_Table.L7 = item.L7;
                        gy_Table.L9 = item.L9;
                        gy_Table.L11 = item.L11;
                    }
                    ccount = ccount + 1;
                    gy_Table.L12 = item.L12;
                    gy_Table.BES = item.BES.ToProxyState();

                    list_Table4.Add(gy_Table);
                }
                dictTable.Add("SB_CWBB_GY_12L", list_Table4);
                #endregion

                return dictTable;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        #endregion

        #region 表格校验

        /// <summary>
        /// 表格校验
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            // Runs the rules in a fixed order and stops at the first failure. The result has one
            // entry: key "1" with the message Common.NewMessageShow builds for that code, or key
            // "0" with XXDM "0" when all rules pass. A caller can tell pass from fail by the key
            // alone.
            try
            {
                //服务器时间年份
                var szsj = CWBBProcedureHandle.GetSZSJ();
                var messageDict = new Dictionary<string, NewMessageEntity>();
                // emptyValue is shared by every column scan and set back to true before each one.
                bool emptyValue = true;
                //存货
                string chNCS = rdgNMZY_ZCFZB.GetCellValue("3", "22");
                // The value at cell ("3","22") must equal the one at ("7","23") after rounding to
                // two places; 150.004 and 150.001 both round to 150.00 and pass. Convert.ToDecimal
                // turns a null string into 0 but throws on an empty or non-numeric one.
                string chQMS = rdgNMZY_ZCFZB.GetCellValue("7", "23");
                if (Math.Round(Convert.ToDecimal(chNCS), 2) != Math.Round(Convert.ToDecimal(chQMS), 2))
                {
                    messageDict.Clear();
                    messageDict.Add("1", Common.NewMessageShow("11029600"));
                    return messageDict;
                }
                //存货
                string chNCSSY = rdgNMZY_ZCFZB.GetCellValue("4", "22");
                // A second pair, cells ("4","22") and ("8","23"), is compared the same way and
                // checked only after the first pair matched.
                string chQMSSY = rdgNMZY_ZCFZB.GetCellValue("8", "23");
                if (Math.Round(Convert.ToDecimal(chNCSSY), 2) != Math.Round(Convert.ToDecimal(chQMSSY), 2))
                {
                    messageDict.Clear();
                    messageDict.Add("1", Common.NewMessageShow("11029601"));
                    return messageDict;
                }

                // Year rules apply only when szsj is not null; with a null szsj every column scan
                // is skipped and validation passes once both cell pairs matched.
                if (szsj != null)
                {
                    // When the server year is the period end year or later, the balance grid needs
                    // at least one L4 cell and one L8 cell that are neither empty nor the exact
                    // text "0.00". A cell holding "0" or "0.0" counts as filled, since the test
                    // compares strings.
                    if (Convert.ToDateTime(szsj).Year >= dtSSJSRQ.Year)
                    {
                        emptyValue = true;
                        foreach (var item in rdgNMZY_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00"))
                            {
                                emptyValue = false;
                                break;
                            }
                        }
                        // L8 is scanned only after L4 held a value, so an all-blank L4 fails
                        // without reading L8; a blank L4 and a blank L8 give the same message.
                        if (!emptyValue)
                        {
                            emptyValue = true;
                            foreach (var item in rdgNMZY_ZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00"))
                                {
                                    emptyValue = false;
                                    break;
                                }
                            }
                        }
                        if (emptyValue)
                        {
                            messageDict.Clear();
                            messageDict.Add("1", Common.NewMessageShow("11029603"));
                            return messageDict;
                        }
                    }
                }

                // For a period ending after the server year, the same L4 and L8 scan runs with a
                // different message code.
                if (szsj != null)
                {
                    if (Convert.ToDateTime(szsj).Year < dtSSJSRQ.Year)
                    {
                        emptyValue = true;
                        foreach (var item in rdgNMZY_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00"))
                            {
                                emptyValue = false;
                                break;
                            }
                        }
                        if (!emptyValue)
                        {
                            emptyValue = true;
                            foreach (var item in rdgNMZY_ZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00"))
                                {
                                    emptyValue = false;
                                    break;
                                }
                            }
                        }
                        if (emptyValue)
                        {
                            messageDict.Clear();
                            messageDict.Add("1", Common.NewMessageShow("11029602"));
                            return messageDict;
                        }
                    }
                }
                // In the same future-year case, columns L3 and L7 get the same paired scan,
                // reached only when the L4 and L8 check passed.
                if (szsj != null)
                {
                    if (Convert.ToDateTime(szsj).Year < dtSSJSRQ.Year)
                    {
                        emptyValue = true;
                        foreach (var item in rdgNMZY_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                            {
                                emptyValue = false;
                                break;
                            }
                        }
                        if (!emptyValue)
                        {
                            emptyValue = true;
                            foreach (var item in rdgNMZY_ZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L7) && !item.L7.Equals("0.00"))
                                {
                                    emptyValue = false;
                                    break;
                                }
                            }
                        }
                        if (emptyValue)
                        {
                            messageDict.Clear();
                            messageDict.Add("1", Common.NewMessageShow("11029604"));
                            return messageDict;
                        }
                    }
                }

                // Reaching this point means no rule returned early.
                messageDict.Clear();
                var passMessage = new NewMessageEntity();
                passMessage.XXDM = "0";
                passMessage.XXNR = "校验通过";
                messageDict.Add("0", passMessage);
                return messageDict;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表提交

        /// <summary>
        /// 提交
        /// </summary>
        private void Submit()
        {
            // Confirms the period with the user, sends the XML from JointSubmitXML to the remote
            // service, and acts on the returned code. Only the exact code "100" counts as success;
            // any other code is logged and shown. If the user answers no, nothing is sent and no
            // field changes.
            try
            {
                string resultCode = null; string resultMessage = null;
                //CWBBBaseEntity值
                var baseReportEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (null != baseReportEntity)
                {
                    string subMessage = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "的农民专业合作社财务报表。";
                    var result = Common.ShowMesssgeBoxMibeto(MibetoMessageType.YESNO, "您即将申报的是：" + subMessage + Environment.NewLine + "请确认是否继续提交！");
                    if (result == MibetoMessageResult.YES)
                    {
                        // The loading window is held in the ldwindow field so each exit path,
                        // including the catch block, can close it.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        //获取拼接后最后的xml对象
                        string strSubXmlInfo = JointSubmitXML();
                        // The reply must be an XML string; if LoadXml throws, the catch block logs
                        // the message and closes the window.
                        string returnMessage = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", strSubXmlInfo, "", CWBBLBDM);

                        //解析xml
                        XmlDocument document = new XmlDocument();
                        document.LoadXml(returnMessage);
                        // The path selects the business element under the root taxML element. Only
                        // its direct element children are read, and if a name repeats, the last
                        // returnCode or returnMessage wins.
                        XmlNode xmlInfo = document.SelectSingleNode("taxML/business");
                        foreach (XmlNode item in xmlInfo.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "returnCode"://返回编码
                                        resultCode = item.InnerText;
                                        break;
                                    case "returnMessage"://返回编码描述
                                        resultMessage = item.InnerText;
                                        break;
                                }
                            }
                        }

                        if (resultCode.Equals("100"))
                        {
                            ServerConfigManager.MibetoUserRecord("提交", "成功");//写入日志
                            ldwindow.Close();
                            // Status "3" drives ChangeButtonStatus and is written into the header
                            // by any later save.
                            _TBZT = "3";
                            ChangeButtonStatus(_TBZT);
                            Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "true", this.Name);
                            // The record key is _CZWDBH, and F_SBZB_ZJ is rebuilt with
                            // GetApplyReportKey from the same category code and dates that
                            // SaveReportToOracle used. SBZT becomes 2 in place of the 1 written on
                            // save, and BCSJ is refreshed.
                            ServerConfigManager.UpdateSB_SBJLB(new Server.MibetoService.SB_SBJLBEntity()
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ),
                                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = App.SelectedQYXX.QYSH,
                                NSRMC = App.SelectedQYXX.QYMC,
                                PZZLDM = CWBBLBDM,
                                SBLBDM = CWBBLBDM,
                                SSSQQ = dtSSKSRQ,
                                SSSQZ = dtSSJSRQ,
                                SBZT = 2,
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            });
                            // Records whether the date-window rule set the tree node, so the
                            // name-specific rule below runs only when it did not.
                            bool treeNodeUpdated = false;
                            // The guide tree node is marked as filed only when the server month
                            // falls between the report month and three months later. For example,
                            // with a report date in March, AddMonths(3) gives June, so server
                            // months 3 to 6 qualify. Months are counted with their years, so the
                            // window carries over a January boundary.
                            if (baseReportEntity.BBRQ.AddMonths(3).Year * 12 + baseReportEntity.BBRQ.AddMonths(3).Month >= serverDate.Year * 12 + serverDate.Month)
                            {
                                if (serverDate.Year * 12 + serverDate.Month >= baseReportEntity.BBRQ.Year * 12 + baseReportEntity.BBRQ.Month)
                                {
                                    // The tree is found by walking up the TabItem, TabControl and
                                    // Grid parents. This control must sit in exactly that layout
                                    // with a GuideTreeView, or a null reference is thrown.
                                    TreeView GuideTreeView = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView);
                                    // The node matched by this control's Name has its text set to
                                    // "已申报".
                                    Common.SetTreeNodeTextByID(GuideTreeView, this.Name, "已申报", CWBBLBDM);
                                    treeNodeUpdated = true;
                                }
                            }

                            // Rule for the control with this exact Name only: its node is also
                            // marked when the report date's year is one less than the server year,
                            // for example a report in year N filed while the server is in year
                            // N+1.
                            if (!treeNodeUpdated && this.Name == "JID82HFK9C094FAYU77678D02D15FYY2")
                            {
                                if (baseReportEntity.BBRQ.Year == serverDate.AddYears(-1).Year)
                                {
                                    TreeView GuideTreeView = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView);
                                    Common.SetTreeNodeTextByID(GuideTreeView, this.Name, "已申报", CWBBLBDM);
                                }
                            }


                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "申报成功。");
                            //设置table不可编辑
                            rdgNMZY_ZCFZB.IsEnabled = false;
                            rdgNMZY_YYJYYFPB.IsEnabled = false;
                            rdgNMZY_CYQYBDB.IsEnabled = false;
                            rdgNMZY_ZCFZB_BCZL.IsEnabled = false;

                            //执法监督提交
                            Common.GovernmentPushAuthentication("025");
                        }
                        else
                        {
                            // Failure path: the server message uses "|" between lines, and each is
                            // turned into a line break for both the log and the error box. The
                            // status drops to "2" and statistics record "false".
                            ServerConfigManager.MibetoUserRecord("提交", resultMessage.Replace("|", Environment.NewLine));
                            ldwindow.Close();
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", this.Name);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.ERROR, resultMessage.Replace("|", Environment.NewLine));
                        }
                    }
                }
                else
                {
                    // This branch runs when the CWBBBaseEntity resource is missing: no prompt or
                    // request is made, the status is set to "2" and the buttons are refreshed.
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ERROR, resultMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // An exception from any step is logged under the submit action with its message,
                // the loading window is closed, and the exception is passed up.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                throw ex;
            }
        }

        #endregion
    }
}
