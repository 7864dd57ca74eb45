/*
 * Turns the rows of the four report grids (income statement, cash flow, balance sheet, owners'
 * equity) into lists of row entities and checks those grids before they are filed. It also submits
 * the report to the tax service and updates the form when the reply comes back. The two conversion
 * methods do the same mapping and differ only in entity types and in how BES is passed on.
 * VerificationForm returns a one-entry dictionary: key "1" with the message for the first failed
 * check, or key "0" when every check passes. Submit needs the CWBBBaseEntity resource, the period
 * fields dtSSKSRQ and dtSSJSRQ, and _CZWDBH to be set already.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.Server.CWBBService;
namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCDDQY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCDDQY_CWBB : UserControl
    {
        /// <summary>
            /// 模板转化民企企业报表信息
            /// </summary>
            /// <returns>实体对象集合</returns>

        private Dictionary<string, Object> ReportTemplateToReportAccessEntity(string CZWDBH) 
        {
            try
            {
                // The dictionary is keyed by target table name. The 3-column list holds the income
                // statement rows followed by the cash flow rows, so both statements share one key
                // and are told apart only by MBMC.
                Dictionary<string, Object> o = new Dictionary<string, object>();
                
                List<UC_SB_GY_3LEntity> esb_cwbb_gy_3l = new List<UC_SB_GY_3LEntity>();
                UC_SB_GY_3LEntity m;
                #region 利润表
                // Rows keep the grid's order. Convert.ToInt16 throws if an ID is not numeric or is
                // outside the Int16 range, and the catch block passes that exception on to the
                // caller.
                foreach (BXGS_CWBB_LRBEntity item in rdgBXGS_CWBB_LRB.DataSource)
                {
                    m = new UC_SB_GY_3LEntity();
                    m.CZWDBH = CZWDBH;//操作唯一编号
                    m.CZWDXH = Convert.ToInt16(item.ID);//操作唯一序号
                    m.ZJ = item.ZJ;//主键
                    m.MBMC = "DDQY_CWBB_LRB";//模板名称
                    m.F_GNZJ = this.Name;//功能主键
                    // Source columns shift down by one: grid L2, L3 and L4 become target L1, L2
                    // and L3. Grid column L1 is not copied.
                    m.L1 = item.L2;
                    m.L2 = item.L3;
                    m.L3 = item.L4;
                    m.BES = item.BES;
                    esb_cwbb_gy_3l.Add(m);
                }

                #endregion
                #region 现金流量表
                foreach (BXGS_CWBB_XJLLBEntity item in rdgBXGS_CWBB_XJLLB.DataSource)
                {
                    m = new UC_SB_GY_3LEntity();
                    m.CZWDBH = CZWDBH;//操作唯一编号
                    m.CZWDXH = Convert.ToInt16(item.ID);//操作唯一序号
                    m.ZJ = item.ZJ;//主键
                    m.MBMC = "DDQY_CWBB_XJLLB";//模板名称
                    m.F_GNZJ = this.Name;//功能主键
                    m.L1 = item.L2;
                    m.L2 = item.L3;
                    m.L3 = item.L4;
                    m.BES = item.BES;
                    esb_cwbb_gy_3l.Add(m);
                }
                #endregion
                // The cash flow loop must finish before this Add, because the list is stored by
                // reference under the shared key.
                o.Add("SB_CWBB_GY_3L", esb_cwbb_gy_3l);
                List<UC_SB_GY_6LEntity> esb_cwbb_gy_6l = new List<UC_SB_GY_6LEntity>();
                UC_SB_GY_6LEntity n;
                #region 资产负债表
                // Only four balance sheet columns are carried over: grid L3 and L4 go to L2 and
                // L3, and grid L7 and L8 go to L5 and L6. Target L1 and L4 stay unset.
                foreach (BXGS_CWBB_ZCFZBEntity m1 in rdgBXGS_CWBB_ZCFZB.DataSource)
                {
                    n = new UC_SB_GY_6LEntity();
                    n.CZWDBH = CZWDBH;//操作唯一编号
                    n.CZWDXH = Convert.ToInt16(m1.ID);//操作唯一序号
                    n.ZJ = m1.ZJ;//主键
                    n.MBMC = "DDQY_CWBB_ZCFZB";//模板名称
                    n.F_GNZJ = this.Name;//功能主键
                    n.L2 = m1.L3;
                    n.L3 = m1.L4;
                    n.L5 = m1.L7;
                    n.L6 = m1.L8;
                    n.BES = m1.BES;
                    esb_cwbb_gy_6l.Add(n);
                }
                o.Add("SB_CWBB_GY_6L", esb_cwbb_gy_6l);
                #endregion
                List<UC_SB_GY_16LEntity> esb_cwbb_gy_16l = new List<UC_SB_GY_16LEntity>();
                UC_SB_GY_16LEntity c;
                #region 所有者权益变动表
                // Equity columns map one to one from L3 through L14, which is twelve values per
                // row. Columns L1, L2, L15 and L16 of the 16-column entity are left unset.
                foreach (BXGS_CWBB_SYZQYBDBEntity m2 in rdgBXGS_CWBB_SYZQYBDB.DataSource)
                {
                    c = new UC_SB_GY_16LEntity();
                    c.CZWDBH = CZWDBH;//操作唯一编号
                    c.CZWDXH = Convert.ToInt16(m2.ID);//操作唯一序号
                    c.ZJ = m2.ZJ;//主键
                    c.MBMC = "DDQY_CWBB_SYZQYBDB";//模板名称
                    c.F_GNZJ = this.Name;//功能主键
                    c.L3 = m2.L3;
                    c.L4 = m2.L4;
                    c.L5 = m2.L5;
                    c.L6 = m2.L6;
                    c.L7 = m2.L7;
                    c.L8 = m2.L8;
                    c.L9 = m2.L9;
                    c.L10 = m2.L10;
                    c.L11 = m2.L11;
                    c.L12 = m2.L12;
                    c.L13 = m2.L13;
                    c.L14 = m2.L14;
                    c.BES = m2.BES;
                    esb_cwbb_gy_16l.Add(c);
                }
                #endregion
                // A grid with no rows still adds its key, with an empty list. The returned
                // dictionary therefore always has exactly three keys.
                o.Add("SB_CWBB_GY_16L", esb_cwbb_gy_16l);
                return o;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 模板转化民企企业报表信息
        /// </summary>
        /// <returns>实体对象集合</returns>
        private Dictionary<string, Object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            try
            {
                // Builds the same three-key dictionary as ReportTemplateToReportAccessEntity, with
                // the same template names and column shifts, but uses the SB_ entity types. Any
                // change to the mapping has to be made in both methods.
                Dictionary<string, Object> o = new Dictionary<string, object>();
                
                List<SB_CWBB_GY_3LEntity> esb_cwbb_gy_3l = new List<SB_CWBB_GY_3LEntity>();
                SB_CWBB_GY_3LEntity m;
                #region 利润表
                foreach (BXGS_CWBB_LRBEntity item in rdgBXGS_CWBB_LRB.DataSource)
                {
                    m = new SB_CWBB_GY_3LEntity();
                    m.CZWDBH = CZWDBH;//操作唯一编号
                    m.CZWDXH = Convert.ToInt16(item.ID);//操作唯一序号
                    m.ZJ = item.ZJ;//主键
                    m.MBMC = "DDQY_CWBB_LRB";//模板名称
                    m.F_GNZJ = this.Name;//功能主键
                    m.L1 = item.L2;
                    m.L2 = item.L3;
                    m.L3 = item.L4;
                    // BES is converted with ToProxyState here, because the SB_ entity holds the
                    // proxy form of the state rather than the grid's own value.
                    m.BES = item.BES.ToProxyState();
                    esb_cwbb_gy_3l.Add(m);
                }

                #endregion
                #region 现金流量表
                foreach (BXGS_CWBB_XJLLBEntity item in rdgBXGS_CWBB_XJLLB.DataSource)
                {
                    m = new SB_CWBB_GY_3LEntity();
                    m.CZWDBH = CZWDBH;//操作唯一编号
                    m.CZWDXH = Convert.ToInt16(item.ID);//操作唯一序号
                    m.ZJ = item.ZJ;//主键
                    m.MBMC = "DDQY_CWBB_XJLLB";//模板名称
                    m.F_GNZJ = this.Name;//功能主键
                    m.L1 = item.L2;
                    m.L2 = item.L3;
                    m.L3 = item.L4;
                    m.BES = item.BES.ToProxyState();
                    esb_cwbb_gy_3l.Add(m);
                }
                #endregion
                // As in the other conversion method, income statement rows come first and cash
                // flow rows follow under the one 3-column key.
                o.Add("SB_CWBB_GY_3L", esb_cwbb_gy_3l);
                List<SB_CWBB_GY_6LEntity> esb_cwbb_gy_6l = new List<SB_CWBB_GY_6LEntity>();
                SB_CWBB_GY_6LEntity n;
                #region 资产负债表
                foreach (BXGS_CWBB_ZCFZBEntity m1 in rdgBXGS_CWBB_ZCFZB.DataSource)
                {
                    n = new SB_CWBB_GY_6LEntity();
                    n.CZWDBH = CZWDBH;//操作唯一编号
                    n.CZWDXH = Convert.ToInt16(m1.ID);//操作唯一序号
                    n.ZJ = m1.ZJ;//主键
                    n.MBMC = "DDQY_CWBB_ZCFZB";//模板名称
                    n.F_GNZJ = this.Name;//功能主键
                    // Same column selection as before: grid L3, L4, L7 and L8 become target L2,
                    // L3, L5 and L6.
                    n.L2 = m1.L3;
                    n.L3 = m1.L4;
                    n.L5 = m1.L7;
                    n.L6 = m1.L8;
                    n.BES = m1.BES.ToProxyState();
                    esb_cwbb_gy_6l.Add(n);
                }
                o.Add("SB_CWBB_GY_6L", esb_cwbb_gy_6l);
                #endregion
                List<SB_CWBB_GY_16LEntity> esb_cwbb_gy_16l = new List<SB_CWBB_GY_16LEntity>();
                SB_CWBB_GY_16LEntity c;
                #region 所有者权益变动表
                foreach (BXGS_CWBB_SYZQYBDBEntity m2 in rdgBXGS_CWBB_SYZQYBDB.DataSource)
                {
                    c = new SB_CWBB_GY_16LEntity();
                    c.CZWDBH = CZWDBH;//操作唯一编号
                    c.CZWDXH = Convert.ToInt16(m2.ID);//操作唯一序号
                    c.ZJ = m2.ZJ;//主键
                    c.MBMC = "DDQY_CWBB_SYZQYBDB";//模板名称
                    c.F_GNZJ = this.Name;//功能主键
                    c.L3 = m2.L3;
                    c.L4 = m2.L4;
                    c.L5 = m2.L5;
                    c.L6 = m2.L6;
                    c.L7 = m2.L7;
                    c.L8 = m2.L8;
                    c.L9 = m2.L9;
                    c.L10 = m2.L10;
                    c.L11 = m2.L11;
                    c.L12 = m2.L12;
                    c.L13 = m2.L13;
                    c.L14 = m2.L14;
                    c.BES = m2.BES.ToProxyState();
                    esb_cwbb_gy_16l.Add(c);
                }
                #endregion
                // The key names match the other conversion method, so the caller can read either
                // result the same way.
                o.Add("SB_CWBB_GY_16L", esb_cwbb_gy_16l);
                return o;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 附加校验
        /// </summary>
        /// <returns>结果集合</returns>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            try
            {
                // This is the company's recorded opening date, read as a date string. When it is
                // empty, both year-based check groups below are skipped.
                string ydCloseDatewy = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.BYZD_4;
                // The dictionary is empty every time an entry is added, and every Add is followed
                // by a return, so the result holds exactly one entry.
                Dictionary<string, NewMessageEntity> lstResults = new Dictionary<string, NewMessageEntity>();
                bool result = true;
                // Works on the last balance sheet row and compares its cells as text, so "100" and
                // "100.00" count as different. An empty grid makes the Count-1 index throw.
                if (rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count-1].L3 != rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L7)
                {
                    // An empty cell is accepted only when the other cell is exactly "0.00". For
                    // example, L3 "" with L7 "0.00" passes, but L3 "" with L7 "0" fails with the
                    // message for code 11105819.
                    if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L3))
                    {
                        if (!rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L7.Equals("0.00"))
                        {
                            lstResults.Clear();
                            lstResults.Add("1", Common.NewMessageShow("11105819"));
                            return lstResults;
                        }
                    }
                    else
                    {
                        // Reached when L3 has a value: an empty L7 passes only if L3 is "0.00".
                        if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L7))
                        {
                            if (!rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L3.Equals("0.00"))
                            {
                                lstResults.Clear();
                                lstResults.Add("1", Common.NewMessageShow("11105819"));
                                return lstResults;
                            }
                        }
                        else
                        {
                            // Both cells are non-empty and their texts differ, so the check fails.
                            lstResults.Clear();
                            lstResults.Add("1", Common.NewMessageShow("11105819"));
                            return lstResults;
                        }
                    }
                }
                // The same rule is applied to L4 against L8 on the last row, and a failure here
                // reports code 11105820 instead.
                if (rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L4 != rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L8)
                {
                    if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L4))
                    {
                        if (!rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L8.Equals("0.00"))
                        {
                            lstResults.Clear();
                            lstResults.Add("1", Common.NewMessageShow("11105820"));
                            return lstResults;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L8))
                        {
                            if (!rdgBXGS_CWBB_ZCFZB.DataSource[rdgBXGS_CWBB_ZCFZB.DataSource.Count - 1].L4.Equals("0.00"))
                            {
                                lstResults.Clear();
                                lstResults.Add("1", Common.NewMessageShow("11105820"));
                                return lstResults;
                            }
                        }
                        else
                        {
                            lstResults.Clear();
                            lstResults.Add("1", Common.NewMessageShow("11105820"));
                            return lstResults;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(ydCloseDatewy))
                {
                    // Only the calendar years are compared. For example, an opening date in
                    // December of year Y and a report end date in January of Y+1 already meet this
                    // condition.
                    if (Convert.ToDateTime(ydCloseDatewy).Year < dtSSJSRQ.Year)//企业开账期在所属月份前一年
                    {
                        result = true;
                        foreach (var item in rdgBXGS_CWBB_ZCFZB.DataSource)
                        {
                            // A cell counts as non-zero when it is not null, not blank after
                            // trimming, and not "0.00" or "0". The first such cell ends the scan,
                            // and if none is found the column is all empty or zero.
                            if (!string.IsNullOrEmpty(item.L3) && !string.IsNullOrEmpty(item.L3.Trim()) && !item.L3.Equals("0.00") && !item.L3.Equals("0"))
                            {
                                result = false;
                                break;
                            }
                        }
                        if (result)
                        {
                            lstResults.Clear();
                            lstResults.Add("1", Common.NewMessageShow("11105821"));
                            return lstResults;
                        }
                        result = true;
                        // The four balance sheet columns are checked in the order L3, L7, L8, L4.
                        // Each has its own message code, so only the first column that is all zero
                        // gets reported.
                        foreach (var item in rdgBXGS_CWBB_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L7) && !string.IsNullOrEmpty(item.L7.Trim()) && !item.L7.Equals("0.00") && !item.L7.Equals("0"))
                            {
                                result = false;
                                break;
                            }
                        }
                        if (result)
                        {
                            lstResults.Clear();
                            lstResults.Add("1", Common.NewMessageShow("11205830"));
                            return lstResults;
                        }

                        result = true;
                        foreach (var item in rdgBXGS_CWBB_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L8) && !string.IsNullOrEmpty(item.L8.Trim()) && !item.L8.Equals("0.00") && !item.L8.Equals("0"))
                            {
                                result = false;
                                break;
                            }
                        }
                        if (result)
                        {
                            lstResults.Clear();
                            lstResults.Add("1", Common.NewMessageShow("11105822"));
                            return lstResults;
                        }

                        result = true;
                        foreach (var item in rdgBXGS_CWBB_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L4) && !string.IsNullOrEmpty(item.L4.Trim()) && !item.L4.Equals("0.00") && !item.L4.Equals("0"))
                            {
                                result = false;
                                break;
                            }
                        }
                        if (result)
                        {
                            lstResults.Clear();
                            lstResults.Add("1", Common.NewMessageShow("11205831"));
                            return lstResults;
                        }
                    }
                }



                // The income statement column L3 must hold at least one non-zero cell, whatever
                // the opening date. This check has no Trim, so a cell with only spaces counts as
                // non-zero.
                result = true;
                foreach (var item in rdgBXGS_CWBB_LRB.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00") && !item.L3.Equals("0"))
                    {
                        result = false;
                        break;
                    }
                }
                if (result)
                {
                    lstResults.Clear();
                    lstResults.Add("1", Common.NewMessageShow("11105827"));
                    return lstResults;
                }

                // Income statement column L4 must also hold a non-zero cell when the opening date
                // lies far enough before the report end date, as worked out below.
                if (!string.IsNullOrEmpty(ydCloseDatewy))
                {
                    if (dtSSJSRQ.Year - Convert.ToDateTime(ydCloseDatewy).Year >= 1)
                    {
                        if (dtSSJSRQ.Year - Convert.ToDateTime(ydCloseDatewy).Year == 1)
                        {
                            // Only when the gap is exactly one year do the months matter. For
                            // example, with an opening date in May of year Y, a report ending in
                            // April of Y+1 gives a month difference of -1 and skips the check,
                            // while a report ending in May or later runs it.
                            if (dtSSJSRQ.Month - Convert.ToDateTime(ydCloseDatewy).Month >= 0)
                            {
                                result = true;
                                foreach (var item in rdgBXGS_CWBB_LRB.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00") && !item.L4.Equals("0"))
                                    {
                                        result = false;
                                        break;
                                    }
                                }
                                if (result)
                                {
                                    lstResults.Clear();
                                    lstResults.Add("1", Common.NewMessageShow("11105828"));
                                    return lstResults;
                                }
                            }
                        }
                        else
                        {
                            // Two or more calendar years apart: the L4 check always runs, with the
                            // same rule and code 11105828.
                            result = true;
                            foreach (var item in rdgBXGS_CWBB_LRB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00") && !item.L4.Equals("0"))
                                {
                                    result = false;
                                    break;
                                }
                            }
                            if (result)
                            {
                                lstResults.Clear();
                                lstResults.Add("1", Common.NewMessageShow("11105828"));
                                return lstResults;
                            }
                        }
                    }
                }
                // Compares, as text, column L3 of the second-to-last cash flow row with column L4
                // of the last row. The grid needs at least two rows, or the index throws.
                if (rdgBXGS_CWBB_XJLLB.DataSource[rdgBXGS_CWBB_XJLLB.DataSource.Count - 2].L3 != rdgBXGS_CWBB_XJLLB.DataSource[rdgBXGS_CWBB_XJLLB.DataSource.Count - 1].L4)
                {
                    lstResults.Clear();
                    lstResults.Add("1", Common.NewMessageShow("11105813"));
                    return lstResults;
                }
                //所有者权益变动表“股本”本年年初值等于“股本”本年年末值
                if (rdgBXGS_CWBB_SYZQYBDB.DataSource[0].L3 != rdgBXGS_CWBB_SYZQYBDB.DataSource[33].L9)
                {
                    // Reached when row 0 column L3 differs from row 33 column L9. Each of the five
                    // equity checks pairs a row-0 column with the row-33 column six positions
                    // later (L3 with L9 through L7 with L13), compares them as text, and reports
                    // its own code. The grid needs at least 34 rows.
                    lstResults.Clear();
                    lstResults.Add("1", Common.NewMessageShow("11105814"));
                    return lstResults;
                }
                //所有者权益变动表“资本公积”本年年初值等于“资本公积”本年年末值
                if (rdgBXGS_CWBB_SYZQYBDB.DataSource[0].L4 != rdgBXGS_CWBB_SYZQYBDB.DataSource[33].L10)
                {
                    lstResults.Clear();
                    lstResults.Add("1", Common.NewMessageShow("11105815"));
                    return lstResults;
                }
                //所有者权益变动表“盈余公积”本年年初值等于“盈余公积”本年年末值
                if (rdgBXGS_CWBB_SYZQYBDB.DataSource[0].L5 != rdgBXGS_CWBB_SYZQYBDB.DataSource[33].L11)
                {
                    lstResults.Clear();
                    lstResults.Add("1", Common.NewMessageShow("11105816"));
                    return lstResults;
                }
                //所有者权益变动表“一般风险准备”本年年初值等于“一般风险准备”本年年末值
                if (rdgBXGS_CWBB_SYZQYBDB.DataSource[0].L6 != rdgBXGS_CWBB_SYZQYBDB.DataSource[33].L12)
                {
                    lstResults.Clear();
                    lstResults.Add("1", Common.NewMessageShow("11105817"));
                    return lstResults;
                }
                //所有者权益变动表“未分配利润”本年年初值等于“未分配利润”本年年末值
                if (rdgBXGS_CWBB_SYZQYBDB.DataSource[0].L7 != rdgBXGS_CWBB_SYZQYBDB.DataSource[33].L13)
                {
                    lstResults.Clear();
                    lstResults.Add("1", Common.NewMessageShow("11105818"));
                    return lstResults;
                }
                // Key "0" with XXDM "0" marks success. Callers can tell this case apart from every
                // failure, which uses key "1".
                lstResults.Clear();
                lstResults.Add("0", new NewMessageEntity() { XXDM = "0", XXNR = "校验通过" });
                return lstResults;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// etax服务数据提交
        /// </summary>
        private void Submit()
        {
            try
            {
                string returnCode = null;//返回代号
                string returnMessage = null;//返回备注
                // The report header comes from the control's resources. When it is missing,
                // nothing is sent and the else branch reports an error.
                CWBBBaseEntity cbe = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (cbe != null)
                {
                    #region 拼提交服务及申报期
                    // Builds the period text for the confirmation prompt from the start date
                    // dtSSKSRQ and end date dtSSJSRQ, in Chinese year/month/day format.
                    string strSBQ = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日")+"的企业会计准则（典当企业）财务报表报送与信息采集财务报表。";
                    #endregion

                    // Any answer other than Yes leaves the method without opening the loading
                    // window, calling the service or changing any state.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "您即将申报的是：" + strSBQ + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.Yes)
                    {
                        // The loading window is stored in the ldwindow field so that the success,
                        // failure and exception paths can all close it.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        // JointSubmitXML builds the request body. The reply is read back as an XML
                        // string from the service named "HXZG.CWBB.CWBBYDSB".
                        string strResultXML = JointSubmitXML();//拼写请求报文
                        string strReturnXML = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", strResultXML, "", CWBBLBDM);
                        System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                        // With XmlResolver set to null, LoadXml does not fetch external entities
                        // or DTDs named in the reply.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.LoadXml(strReturnXML);
                        // The path is relative to the document, so the root element has to be
                        // taxML with a business child. If it is not, xmlNode is null and the loop
                        // below throws.
                        System.Xml.XmlNode xmlNode = xmlDoc.SelectSingleNode("taxML/business");
                        // Only direct element children are read. If returnCode or returnMessage
                        // appears more than once, the last one wins.
                        foreach (System.Xml.XmlNode node in xmlNode.ChildNodes)
                        {
                            if (node.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (node.Name)
                                { 
                                    case "returnCode":
                                        returnCode=node.InnerText;
                                        break;
                                    case "returnMessage":
                                        returnMessage=node.InnerText;
                                        break;
                                    default:break;
                                }
                            }
                        }
                        //数据返回正常则显示提交成功，否则提示错误信息
                        if (returnCode.Equals("100"))
                        {
                            // Code "100" is the only reply treated as success. Any other code,
                            // including an empty one, goes to the error branch.
                            ServerConfigManager.MibetoUserRecord("提交", "成功");
                            ldwindow.Close();
                            // _TBZT "3" puts the buttons in the submitted state, while the error
                            // paths set "2".
                            _TBZT = "3";
                            ChangeButtonStatus(_TBZT);
                            // Writes a usage record for the submit action with the company's tax
                            // number and the result "true". The failure branch sends "false"
                            // together with the message.
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "true");
                            // The local filing record is keyed by _CZWDBH, the same value used as
                            // CZWDBH when the entities were built. SBZT 2 is saved together with
                            // the user and the server time.
                            ServerConfigManager.UpdateSB_SBJLB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity()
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
                            });//更新本地的申报记录状态为“申报”
                            // The tree label changes to "已申报" only when the server month falls
                            // within three months after the report month, counting months with
                            // their years. Example: BBRQ in March gives AddMonths(3) in June, so
                            // server months March to June update the label. For BBRQ in November,
                            // AddMonths(3) lands in February of the next year, so server months
                            // November to February pass.
                            if (cbe.BBRQ.AddMonths(3).Year * 12 + cbe.BBRQ.AddMonths(3).Month >= serverDate.Year * 12 + serverDate.Month)
                            {
                                if (serverDate.Year * 12 + serverDate.Month >= cbe.BBRQ.Year * 12 + cbe.BBRQ.Month)
                                {
                                    // Reaches the guide tree by walking TabItem, then TabControl,
                                    // then Grid. The cast with "as" gives null if the control is
                                    // hosted any other way, and the chain then throws.
                                    TreeView tv = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                    Common.SetTreeNodeTextByID(tv, this.Name, "已申报", CWBBLBDM);
                                }
                            }
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "申报成功。");
                            // After a successful filing, all four grids are disabled so the
                            // submitted figures can no longer be edited.
                            rdgBXGS_CWBB_LRB.IsEnabled = false;
                            rdgBXGS_CWBB_ZCFZB.IsEnabled = false;
                            rdgBXGS_CWBB_XJLLB.IsEnabled = false;
                            rdgBXGS_CWBB_SYZQYBDB.IsEnabled = false;
                        }
                        else
                        {
                            // The service separates message lines with "|". They become line
                            // breaks before the message is logged, sent to the write-back and
                            // shown.
                            ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine));
                            ldwindow.Close();
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", returnMessage.Replace("|", Environment.NewLine));
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                        }
                    }
                }
                else
                {
                    // No request was sent on this path, so returnMessage is still null and the
                    // fixed text is shown instead.
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, (returnMessage ?? "未获取到报表基础信息，无法提交！").Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the service, XML parsing or the UI steps, is logged
                // with its message and closes the loading window before being thrown again to the
                // caller.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                throw ex;
            }
        }
    }
}
