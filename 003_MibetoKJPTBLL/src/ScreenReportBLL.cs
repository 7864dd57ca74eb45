/*
 * Collects four statement lists that share one CZWDBH value into a single
 * SaveCombinedFinancialStatementEntity. For each kind of statement it creates a fresh business
 * object with the parameterless constructor, so no BaseDalEntity is passed on. It sends that
 * object a filter entity whose only assigned field is CZWDBH. Each non-null list is copied into
 * the matching property of the result. The four queries run one after another, and an exception in
 * any of them stops the rest and is rethrown.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL ;

using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    ///<summary>
    ///报表设计BLL
    ///</summary>
    public class ScreenReportBLL : BaseBusiness
    {
        /// <summary>
        /// 筛选合并财务报表数据
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public SaveCombinedFinancialStatementEntity ScreenCombinedFinancialStatementReport(string CZWDBH)
        {
            try
            {
                // A new result is built on every call. Any property whose query returned null
                // keeps the value this object starts with.
                SaveCombinedFinancialStatementEntity entity = new SaveCombinedFinancialStatementEntity();
                //获取资产负债主表
                SB_CWBB_ZCFZBBLL bll = new SB_CWBB_ZCFZBBLL();
                // Only CZWDBH is assigned on the filter; the other fields are left at their
                // defaults. The same pattern is repeated for the three lookups that follow.
                List<SB_CWBB_ZCFZBEntity> listSB_CWBB_ZCFZB = bll.ScreenSB_CWBB_ZCFZB(new SB_CWBB_ZCFZBEntity() { CZWDBH = CZWDBH });
                // The null check means a null list never overwrites the result's own initial
                // value.
                if (listSB_CWBB_ZCFZB != null)
                {
                    entity.listSB_CWBB_ZCFZB = listSB_CWBB_ZCFZB;
                }

                //获取利润表主表
                SB_CWBB_LRBBLL bllLRB = new SB_CWBB_LRBBLL();
                List<SB_CWBB_LRBEntity> listSB_CWBB_LRB = bllLRB.ScreenSB_CWBB_LRB(new SB_CWBB_LRBEntity() { CZWDBH = CZWDBH });
                if (listSB_CWBB_LRB != null)
                {
                    entity.listSB_CWBB_LRB = listSB_CWBB_LRB;
                }
                //获取现金流量主表
                SB_CWBB_XJLLBBLL bllXJLLB = new SB_CWBB_XJLLBBLL();
                List<SB_CWBB_XJLLBEntity> listSB_CWBB_XJLLB = bllXJLLB.ScreenSB_CWBB_XJLLB(new SB_CWBB_XJLLBEntity() { CZWDBH = CZWDBH });
                if (listSB_CWBB_XJLLB != null)
                {
                    entity.listSB_CWBB_XJLLB = listSB_CWBB_XJLLB;
                }
                //获取所有者权益变动主表


                SB_CWBB_SYZQYBDBBLL bllSYZQYBDB = new SB_CWBB_SYZQYBDBBLL();
                List<SB_CWBB_SYZQYBDBEntity> listSB_CWBB_SYZQYBDB = bllSYZQYBDB.ScreenSB_CWBB_SYZQYBDB(new SB_CWBB_SYZQYBDBEntity() { CZWDBH = CZWDBH });
                if (listSB_CWBB_SYZQYBDB != null)
                {
                    entity.listSB_CWBB_SYZQYBDB = listSB_CWBB_SYZQYBDB;
                }

                // The result is returned even if every query came back null, so on success this
                // method never returns null itself.
                return entity;

            }
            catch (Exception ex)
            {
                // A failure in any of the four lookups ends the method here, and the exception is
                // rethrown with its original type.
                throw ex;
            }

            finally
            {
            }
        }
    }
}
