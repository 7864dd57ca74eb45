/*
 * Part of a WPF user control that builds, checks and submits a set of report grids.
 * ReportTemplateToReportOracleEntity turns the rows of the grids into two lists of server
 * entities, keyed "SB_CWBB_GY_3L" and "SB_CWBB_GY_6L". VerificationForm runs an ordered series of
 * balance and non-empty checks and returns a one-entry dictionary: key "1" with the first failing
 * message, or key "0" when every check passes. Submit asks for confirmation, sends the XML from
 * JointSubmitXML to the service and parses returnCode and returnMessage, then updates button
 * state, records and the guide tree. The first two methods both read the period fields dtSSKSRQ
 * and dtSSJSRQ to choose between the NB and plain variants of two grids.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Commons;
using SB_SBJLBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.CWBBService;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCYYKJ_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCYYKJ_CWBB : UserControl
    {
        /// <summary>
        /// 创建3L、6L实体集合
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Any exception in the mapping is caught and rethrown to the caller. This includes a
            // DataSource item that is not of the loop's entity type, which gives an
            // InvalidCastException from the foreach cast, and an ID outside Int16 range.
            try
            {
                // The result always holds exactly two entries, one per column layout. Both lists
                // are added even when they are empty, so a caller can index both keys without
                // checking.
                Dictionary<string, object> dicResult = new Dictionary<string, object>();
                // The three-column list is filled in a fixed order: the SRFYZB variant, then
                // XJLLB, then CZBZSZQKB_1, _2 and _3. Entities from all five grids share this one
                // list and are told apart only by MBMC.
                List<SB_CWBB_GY_3LEntity> listSB_CWBB_GY_3LEntity = new List<SB_CWBB_GY_3LEntity>();

                // Only the Month fields are compared; the years are ignored. A January to December
                // period gives 12 - 1 = 11 and reads rdgYYKJ_SRFYZBNB, while an October to
                // December period gives 12 - 10 = 2 and reads rdgYYKJ_SRFYZB.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    foreach (YYKJ_SRFYZBEntity ent in rdgYYKJ_SRFYZBNB.DataSource)
                    {
                        SB_CWBB_GY_3LEntity Entity = new SB_CWBB_GY_3LEntity();
                        Entity.CZWDBH = CZWDBH;
                        // Convert.ToInt16 throws for an ID outside -32768..32767, and that
                        // exception leaves the method through the catch below.
                        Entity.CZWDXH = Convert.ToInt16(ent.ID);
                        Entity.ZJ = ent.ZJ;
                        // Both variants write the same MBMC literal, so the server sees a single
                        // template name whichever grid supplied the rows.
                        Entity.MBMC = "YYKJ_SRFYZB";
                        // F_GNZJ takes the control's Name. Submit uses the same Name for the tree
                        // node lookup and the statistics write-back.
                        Entity.F_GNZJ = this.Name;
                        Entity.L1 = ent.L1;
                        Entity.L2 = ent.L2;
                        Entity.L3 = ent.L3;
                        // Each row's own BES state is converted with ToProxyState, so rows in
                        // different edit states keep their own state in the payload.
                        Entity.BES = ent.BES.ToProxyState();
                        listSB_CWBB_GY_3LEntity.Add(Entity);
                    }
                }
                else
                {
                    // Same field mapping as the NB branch, reading the plain grid instead.
                    foreach (YYKJ_SRFYZBEntity ent in rdgYYKJ_SRFYZB.DataSource)
                    {
                        SB_CWBB_GY_3LEntity Entity = new SB_CWBB_GY_3LEntity();
                        Entity.CZWDBH = CZWDBH;
                        Entity.CZWDXH = Convert.ToInt16(ent.ID);
                        Entity.ZJ = ent.ZJ;
                        Entity.MBMC = "YYKJ_SRFYZB";
                        Entity.F_GNZJ = this.Name;
                        Entity.L1 = ent.L1;
                        Entity.L2 = ent.L2;
                        Entity.L3 = ent.L3;
                        Entity.BES = ent.BES.ToProxyState();
                        listSB_CWBB_GY_3LEntity.Add(Entity);
                    }
                }

                // XJLLB and the three CZBZSZQKB grids have no period variant and are always
                // included.
                foreach (YYKJ_XJLLBEntity ent in rdgYYKJ_XJLLB.DataSource)
                {
                    SB_CWBB_GY_3LEntity Entity = new SB_CWBB_GY_3LEntity();
                    Entity.CZWDBH = CZWDBH;
                    Entity.CZWDXH = Convert.ToInt16(ent.ID);
                    Entity.ZJ = ent.ZJ;
                    Entity.MBMC = "YYKJ_XJLLB";
                    Entity.F_GNZJ = this.Name;
                    Entity.L1 = ent.L1;
                    Entity.L2 = ent.L2;
                    Entity.L3 = ent.L3;
                    Entity.BES = ent.BES.ToProxyState();
                    listSB_CWBB_GY_3LEntity.Add(Entity);
                }

                foreach (YYKJ_CZBZSZQKB_1Entity ent in rdgYYKJ_CZBZSZQKB_1.DataSource)
                {
                    SB_CWBB_GY_3LEntity Entity = new SB_CWBB_GY_3LEntity();
                    Entity.CZWDBH = CZWDBH;
                    Entity.CZWDXH = Convert.ToInt16(ent.ID);
                    Entity.ZJ = ent.ZJ;
                    Entity.MBMC = "YYKJ_CZBZSZQKB_1";
                    Entity.F_GNZJ = this.Name;
                    Entity.L1 = ent.L1;
                    Entity.L2 = ent.L2;
                    Entity.L3 = ent.L3;
                    Entity.BES = ent.BES.ToProxyState();
                    listSB_CWBB_GY_3LEntity.Add(Entity);
                }

                foreach (YYKJ_CZBZSZQKB_2Entity ent in rdgYYKJ_CZBZSZQKB_2.DataSource)
                {
                    SB_CWBB_GY_3LEntity Entity = new SB_CWBB_GY_3LEntity();
                    Entity.CZWDBH = CZWDBH;
                    Entity.CZWDXH = Convert.ToInt16(ent.ID);
                    Entity.ZJ = ent.ZJ;
                    Entity.MBMC = "YYKJ_CZBZSZQKB_2";
                    Entity.F_GNZJ = this.Name;
                    Entity.L1 = ent.L1;
                    Entity.L2 = ent.L2;
                    Entity.L3 = ent.L3;
                    Entity.BES = ent.BES.ToProxyState();
                    listSB_CWBB_GY_3LEntity.Add(Entity);
                }

                foreach (YYKJ_CZBZSZQKB_3Entity ent in rdgYYKJ_CZBZSZQKB_3.DataSource)
                {
                    SB_CWBB_GY_3LEntity Entity = new SB_CWBB_GY_3LEntity();
                    Entity.CZWDBH = CZWDBH;
                    Entity.CZWDXH = Convert.ToInt16(ent.ID);
                    Entity.ZJ = ent.ZJ;
                    Entity.MBMC = "YYKJ_CZBZSZQKB_3";
                    Entity.F_GNZJ = this.Name;
                    Entity.L1 = ent.L1;
                    Entity.L2 = ent.L2;
                    Entity.L3 = ent.L3;
                    Entity.BES = ent.BES.ToProxyState();
                    listSB_CWBB_GY_3LEntity.Add(Entity);
                }

                // The keys "SB_CWBB_GY_3L" and "SB_CWBB_GY_6L" are distinct literals, so neither
                // Add can hit a duplicate key.
                dicResult.Add("SB_CWBB_GY_3L", listSB_CWBB_GY_3LEntity);

                // The six-column entities carry L2, L3, L5 and L6 only. No L1 or L4 is set from
                // the grid rows.
                List<SB_CWBB_GY_6LEntity> listSB_CWBB_GY_6LEntity = new List<SB_CWBB_GY_6LEntity>();

                foreach (YYKJ_ZCFZBEntity ent in rdgYYKJ_ZCFZB.DataSource)
                {
                    SB_CWBB_GY_6LEntity Entity = new SB_CWBB_GY_6LEntity();
                    Entity.CZWDBH = CZWDBH;
                    Entity.CZWDXH = Convert.ToInt16(ent.ID);
                    Entity.ZJ = ent.ZJ;
                    Entity.MBMC = "YYKJ_ZCFZB";
                    Entity.F_GNZJ = this.Name;
                    Entity.L2 = ent.L2;
                    Entity.L3 = ent.L3;
                    Entity.L5 = ent.L5;
                    Entity.L6 = ent.L6;
                    Entity.BES = ent.BES.ToProxyState();
                    listSB_CWBB_GY_6LEntity.Add(Entity);
                }

                // Uses the same month-difference rule as the three-column list, so both lists take
                // their variant grids from the same period.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    foreach (YYKJ_YLSRFYMXBEntity ent in rdgYYKJ_YLSRFYMXBNB.DataSource)
                    {
                        SB_CWBB_GY_6LEntity Entity = new SB_CWBB_GY_6LEntity();
                        Entity.CZWDBH = CZWDBH;
                        Entity.CZWDXH = Convert.ToInt16(ent.ID);
                        Entity.ZJ = ent.ZJ;
                        Entity.MBMC = "YYKJ_YLSRFYMXB";
                        Entity.F_GNZJ = this.Name;
                        Entity.L2 = ent.L2;
                        Entity.L3 = ent.L3;
                        Entity.L5 = ent.L5;
                        Entity.L6 = ent.L6;
                        Entity.BES = ent.BES.ToProxyState();
                        listSB_CWBB_GY_6LEntity.Add(Entity);
                    }
                }
                else
                {
                    foreach (YYKJ_YLSRFYMXBEntity ent in rdgYYKJ_YLSRFYMXB.DataSource)
                    {
                        SB_CWBB_GY_6LEntity Entity = new SB_CWBB_GY_6LEntity();
                        Entity.CZWDBH = CZWDBH;
                        Entity.CZWDXH = Convert.ToInt16(ent.ID);
                        Entity.ZJ = ent.ZJ;
                        Entity.MBMC = "YYKJ_YLSRFYMXB";
                        Entity.F_GNZJ = this.Name;
                        Entity.L2 = ent.L2;
                        Entity.L3 = ent.L3;
                        Entity.L5 = ent.L5;
                        Entity.L6 = ent.L6;
                        Entity.BES = ent.BES.ToProxyState();
                        listSB_CWBB_GY_6LEntity.Add(Entity);
                    }
                }
                dicResult.Add("SB_CWBB_GY_6L", listSB_CWBB_GY_6LEntity);

                return dicResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 校验
        /// </summary>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            // The checks run in a fixed order and the first failure returns at once, so a later
            // check never runs while an earlier one fails. Each failure is one entry keyed "1"
            // holding the message that Common.NewMessageShow builds from a message code.
            try
            {
                // szsj can be null. In that case every year-dependent check is skipped: with an
                // 11-month difference only the two balance checks run, and otherwise the two
                // plain-grid checks in the else branches still run.
                DateTime? szsj = CWBBProcedureHandle.GetSZSJ();
                Dictionary<string, NewMessageEntity> dicResult = new Dictionary<string, NewMessageEntity>();

                // Reads the cells addressed ("2","28") and ("5","28") of rdgYYKJ_ZCFZB as strings.
                // Convert.ToDecimal returns 0 for a null string but throws FormatException for an
                // empty or non-numeric one, and that exception propagates through the catch.
                string Total = rdgYYKJ_ZCFZB.GetCellValue("2", "28", false);
                string ManagerTotal = rdgYYKJ_ZCFZB.GetCellValue("5", "28", false);
                // Both sides are rounded to two decimals before they are compared, so 100.004
                // against 100.001 passes as 100.00 = 100.00. Math.Round rounds midpoints to even
                // by default, so 10.125 becomes 10.12.
                if (Math.Round(Convert.ToDecimal(Total), 2) != Math.Round(Convert.ToDecimal(ManagerTotal), 2))
                {
                    // Clearing before the Add keeps exactly one entry in the result whatever was
                    // added before.
                    dicResult.Clear();
                    dicResult.Add("1", Common.NewMessageShow("11029500"));
                    return dicResult;   //年初借方金额合计 ！= 年初贷方金额合计
                }
                // Same rounded comparison on the cells ("3","28") and ("6","28").
                string currentTotal = rdgYYKJ_ZCFZB.GetCellValue("3", "28", false);
                string currentManagerTotal = rdgYYKJ_ZCFZB.GetCellValue("6", "28", false);
                if (Math.Round(Convert.ToDecimal(currentTotal), 2) != Math.Round(Convert.ToDecimal(currentManagerTotal), 2))
                {
                    dicResult.Clear();
                    dicResult.Add("1", Common.NewMessageShow("11029501"));
                    return dicResult;   //期末借方金额合计 ！= 期末贷方金额合计
                }

                // b starts true and means "no value found". It becomes false as soon as a row has
                // a non-empty string other than "0.00".
                bool b = true;
                if (szsj.HasValue)
                {
                    // This check runs only when the szsj year equals the year of the period end
                    // date.
                    if (Convert.ToDateTime(szsj).Year == dtSSJSRQ.Year)
                    {
                        b = true;
                        foreach (YYKJ_ZCFZBEntity item in rdgYYKJ_ZCFZB.DataSource)
                        {
                            // The zero test is a literal string compare, so "0", "0.000" or "0.0"
                            // count as values and "0.00" does not.
                            if (!string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00"))
                            {
                                b = false;
                                break;
                            }
                        }
                        // L5 is scanned only when L2 had a value. The check therefore fails when
                        // either column is entirely empty or "0.00". For example, L2 with "5.00"
                        // in one row and L5 all "0.00" fails; L2 all empty fails without scanning
                        // L5.
                        if (!b)
                        {
                            b = true;
                            foreach (YYKJ_ZCFZBEntity item in rdgYYKJ_ZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L5) && !item.L5.Equals("0.00"))
                                {
                                    b = false;
                                    break;
                                }
                            }
                        }
                        if (b)
                        {
                            dicResult.Clear();
                            dicResult.Add("1", Common.NewMessageShow("11029502"));
                            return dicResult;   //资产负债表年初余额有误
                        }
                    }
                }

                // Same L2 then L5 test as above, but it applies when the szsj year is earlier than
                // the period end year and returns a different message code. When the szsj year is
                // later than the end year, none of these balance-sheet column checks run.
                if (szsj.HasValue)
                {
                    if (Convert.ToDateTime(szsj).Year < dtSSJSRQ.Year)
                    {
                        b = true;
                        foreach (YYKJ_ZCFZBEntity item in rdgYYKJ_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00"))
                            {
                                b = false;
                                break;
                            }
                        }
                        if (!b)
                        {
                            b = true;
                            foreach (YYKJ_ZCFZBEntity item in rdgYYKJ_ZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L5) && !item.L5.Equals("0.00"))
                                {
                                    b = false;
                                    break;
                                }
                            }
                        }
                        if (b)
                        {
                            dicResult.Clear();
                            dicResult.Add("1", Common.NewMessageShow("11029509"));
                            return dicResult;   //本年期初余额无有效值
                        }
                    }
                }

                // Under the same earlier-year condition, the L3 and L6 columns are tested with the
                // same rule: the check fails if either column has no value.
                if (szsj.HasValue)
                {
                    if (Convert.ToDateTime(szsj).Year < dtSSJSRQ.Year)
                    {
                        b = true;
                        foreach (YYKJ_ZCFZBEntity item in rdgYYKJ_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                            {
                                b = false;
                                break;
                            }
                        }
                        if (!b)
                        {
                            b = true;
                            foreach (YYKJ_ZCFZBEntity item in rdgYYKJ_ZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L6) && !item.L6.Equals("0.00"))
                                {
                                    b = false;
                                    break;
                                }
                            }
                        }
                        if (b)
                        {
                            dicResult.Clear();
                            dicResult.Add("1", Common.NewMessageShow("11029508"));
                            return dicResult;   //上年年末余额无有效值
                        }
                    }
                }

                // With an 11-month difference, all SRFYZB checks read the NB grid and run only
                // when szsj has a value.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {

                    b = true;
                    if (szsj.HasValue)
                    {
                        if (Convert.ToDateTime(szsj).Year < dtSSJSRQ.Year)
                        {
                            b = true;
                            foreach (YYKJ_SRFYZBEntity item in rdgYYKJ_SRFYZBNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00"))
                                {
                                    b = false;
                                    break;
                                }
                            }
                            // Here a single column decides: the check fails only when every row's
                            // L2 is empty or "0.00". No second column is scanned.
                            if (b)
                            {
                                dicResult.Clear();
                                dicResult.Add("1", Common.NewMessageShow("11029506"));//收入费用表L2本月累计金额无值
                                return dicResult;
                            }
                        }
                    }

                    if (szsj.HasValue)
                    {
                        if (Convert.ToDateTime(szsj).Year < dtSSJSRQ.Year)
                        {
                            b = true;
                            foreach (YYKJ_SRFYZBEntity item in rdgYYKJ_SRFYZBNB.DataSource)
                            {
                                // For the earlier-year case, L3 of the NB grid must also hold a
                                // value. Because L2 is tested first, a grid that is empty in both
                                // columns reports the L2 message.
                                if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                                {
                                    b = false;
                                    break;
                                }
                            }
                            if (b)
                            {
                                dicResult.Clear();
                                dicResult.Add("1", Common.NewMessageShow("11029505"));//收入费用表L3本年累计金额无值
                                return dicResult;
                            }
                        }
                    }

                    // When the years are equal, only L2 is required, and L3 is not checked.
                    if (szsj.HasValue && Convert.ToDateTime(szsj).Year == dtSSJSRQ.Year)
                    {
                        b = true;
                        foreach (YYKJ_SRFYZBEntity item in rdgYYKJ_SRFYZBNB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00"))
                            {
                                b = false;
                                break;
                            }
                        }
                        if (b)
                        {
                            dicResult.Clear();
                            dicResult.Add("1", Common.NewMessageShow("11029504"));
                            return dicResult;   //收入费用表L2本月计金额无值
                        }
                    }
                }
                else
                {
                    // The plain grid's L2 check does not depend on szsj, so it runs even when szsj
                    // is null.
                    b = true;
                    b = true;
                    foreach (YYKJ_SRFYZBEntity item in rdgYYKJ_SRFYZB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00"))
                        {
                            b = false;
                            break;
                        }
                    }
                    if (b)
                    {
                        dicResult.Clear();
                        dicResult.Add("1", Common.NewMessageShow("11029507"));
                        return dicResult;   //收入费用表L2本月累计金额无值
                    }
                }

                // The YLSRFYMXB checks follow the same period split. The NB branch pairs L2 with
                // L5 and L3 with L6, and each pair fails if either column is entirely empty or
                // "0.00".
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {

                    b = true;
                    if (szsj.HasValue)
                    {
                        if (Convert.ToDateTime(szsj).Year < dtSSJSRQ.Year)
                        {
                            b = true;
                            foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00"))
                                {
                                    b = false;
                                    break;
                                }
                            }
                            // L5 is scanned only after L2 was found to hold a value, so an
                            // all-empty L2 returns this message without scanning L5.
                            if (!b)
                            {
                                b = true;
                                foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L5) && !item.L5.Equals("0.00"))
                                    {
                                        b = false;
                                        break;
                                    }
                                }
                            }
                            if (b)
                            {
                                dicResult.Clear();
                                dicResult.Add("1", Common.NewMessageShow("11029510"));
                                return dicResult;
                            }
                        }
                    }

                    if (szsj.HasValue)
                    {
                        if (Convert.ToDateTime(szsj).Year < dtSSJSRQ.Year)
                        {
                            b = true;
                            foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                                {
                                    b = false;
                                    break;
                                }
                            }
                            if (!b)
                            {
                                b = true;
                                foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L6) && !item.L6.Equals("0.00"))
                                    {
                                        b = false;
                                        break;
                                    }
                                }
                            }
                            if (b)
                            {
                                dicResult.Clear();
                                dicResult.Add("1", Common.NewMessageShow("11029511"));
                                return dicResult;
                            }
                        }
                    }

                    // For the equal-year case, only the L2 and L5 pair is checked. The L3 and L6
                    // pair applies only to earlier years.
                    if (szsj.HasValue && Convert.ToDateTime(szsj).Year == dtSSJSRQ.Year)
                    {
                        b = true;
                        foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00"))
                            {
                                b = false;
                                break;
                            }
                        }
                        if (!b)
                        {
                            b = true;
                            foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L5) && !item.L5.Equals("0.00"))
                                {
                                    b = false;
                                    break;
                                }
                            }
                        }
                        if (b)
                        {
                            dicResult.Clear();
                            dicResult.Add("1", Common.NewMessageShow("11029512"));
                            return dicResult;
                        }
                    }
                }
                else
                {
                    b = true;
                    b = true;
                    foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXB.DataSource)
                    {
                        // Unlike the NB branch, a row counts only if L2 and L5 both hold values in
                        // that same row. A row with L2 "5.00" and empty L5, plus another row with
                        // empty L2 and L5 "3.00", still fails.
                        if (!string.IsNullOrEmpty(item.L2) && !item.L2.Equals("0.00") && !string.IsNullOrEmpty(item.L5) && !item.L5.Equals("0.00"))
                        {
                            b = false;
                            break;
                        }
                    }
                    if (b)
                    {
                        dicResult.Clear();
                        dicResult.Add("1", Common.NewMessageShow("11029503"));
                        return dicResult;
                    }
                }

                dicResult.Clear();
                // The success entry is keyed "0" with XXDM "0", so a caller can tell pass from
                // fail by the key alone.
                dicResult.Add("0", new NewMessageEntity() { XXDM = "0", XXNR = "校验通过" });
                return dicResult;
            }
            catch (Exception ex)
            {
                // Any conversion or cast failure inside the checks reaches the caller through this
                // rethrow.
                throw ex;
            }
        }

        /// <summary>
        /// 申报
        /// </summary>
        private void Submit()
        {
            try
            {
                string returnCode = null;
                string returnMessage = null;

                // The base entity comes from the control's resources. When it is absent, the
                // method skips the whole submission and shows a warning instead.
                CWBBBaseEntity CwbbbsbClient = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

                if (CwbbbsbClient != null)
                {
                    // Both dates are formatted with the pattern yyyy年MM月dd日 and joined into the
                    // text shown in the confirmation dialog.
                    string strmsg = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "医院会计制度财务报表。";

                    // Only an OK answer continues. Any other answer returns with no service call,
                    // no state change and no loading window created.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoQuestion, "您即将申报的是：" + strmsg + System.Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.MibetoOK)
                    {

                        // The loading window is shown topmost before the service call. It is
                        // closed in the success branch, the failure branch and the catch block.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                        // The payload built by JointSubmitXML is sent under the given service
                        // identifier together with CWBBLBDM.
                        string xmlSBYWZW = JointSubmitXML();
                        string xmlResult = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", xmlSBYWZW, "", CWBBLBDM);

                        #region 处理申报结果
                        XmlDocument Result = new XmlDocument();
                        Result.LoadXml(xmlResult);
                        // Only the direct element children of taxML/business are read, and text or
                        // comment nodes are skipped. If returnCode or returnMessage appears more
                        // than once, the last one wins.
                        XmlNode xn = Result.SelectSingleNode("taxML/business");
                        foreach (XmlNode item in xn.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "returnCode":
                                        returnCode = item.InnerText;
                                        break;
                                    case "returnMessage":
                                        returnMessage = item.InnerText;
                                        break;
                                }
                            }
                        }
                        #endregion

                        // The branch taken when returnCode equals "100" records success. Any other
                        // code takes the failure branch below.
                        if (returnCode.Equals("100"))
                        {
                            ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                            ldwindow.Close();
                            // _TBZT becomes "3" here and "2" on failure. ChangeButtonStatus
                            // applies the new state to the buttons right away.
                            _TBZT = "3";
                            ChangeButtonStatus(_TBZT);

                            //报表日志登记 数据统计
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "true", this.Name);

                            // The filing record uses _CZWDBH as both ZJ and CZWDBH, takes its key
                            // from GetApplyReportKey for the same period, sets SBZT to 2 and
                            // stamps BCSJ with server time.
                            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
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

                            // The tree node is marked as filed only if the server month lies
                            // between the report month and three months after it. For example, for
                            // a March report the server month must be 3 to 6. Months are counted
                            // with their years, so the window carries over a January boundary.
                            if (CwbbbsbClient.BBRQ.AddMonths(3).Year * 12 + CwbbbsbClient.BBRQ.AddMonths(3).Month >= serverDate.Year * 12 + serverDate.Month && serverDate.Year * 12 + serverDate.Month >= CwbbbsbClient.BBRQ.Year * 12 + CwbbbsbClient.BBRQ.Month)
                            {
                                // Finds GuideTreeView by walking up from the control through a
                                // TabItem, a TabControl and a Grid. This requires the control to
                                // sit at exactly that depth in the visual tree.
                                TreeView GuideTreeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                Mibeto.KJPT.Client.Commons.Common.SetTreeNodeTextByID(GuideTreeView, this.Name, "已申报", CWBBLBDM);
                            }
                            else if (this.Name == "JID82HFK9C094FAYU78427D02D15FYY2")
                            {
                                if (CwbbbsbClient.BBRQ.Year == serverDate.AddYears(-1).Year)
                                {
                                    TreeView GuideTreeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                    Mibeto.KJPT.Client.Commons.Common.SetTreeNodeTextByID(GuideTreeView, this.Name, "已申报", CWBBLBDM);
                                }
                            }

                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoInformation, "申报成功。");
                            // After success, all seven grids are disabled so the filed figures
                            // cannot be edited in this control.
                            rdgYYKJ_XJLLB.IsEnabled = false;
                            rdgYYKJ_ZCFZB.IsEnabled = false;
                            rdgYYKJ_SRFYZB.IsEnabled = false;
                            rdgYYKJ_YLSRFYMXB.IsEnabled = false;
                            rdgYYKJ_CZBZSZQKB_1.IsEnabled = false;
                            rdgYYKJ_CZBZSZQKB_2.IsEnabled = false;
                            rdgYYKJ_CZBZSZQKB_3.IsEnabled = false;
                            Common.GovernmentPushAuthentication("025");
                        }
                        else
                        {
                            // returnMessage separates lines with "|". These are turned into line
                            // breaks for both the user record and the warning dialog.
                            ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine), null, null);
                            ldwindow.Close();
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);

                            //报表日志登记 数据统计
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", this.Name);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoWarning, returnMessage.Replace("|", Environment.NewLine));
                        }
                    }
                }
                else
                {
                    // returnMessage is always null on this path, because it is assigned only after
                    // a confirmed submission. So the fallback text is what the warning shows.
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoWarning, (returnMessage ?? "未获取到报表基础信息，无法提交！").Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged and the loading window closed before the
                // exception is rethrown to the caller.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message, null, null);
                ldwindow.Close();
                throw ex;
            }
        }
    }
}
