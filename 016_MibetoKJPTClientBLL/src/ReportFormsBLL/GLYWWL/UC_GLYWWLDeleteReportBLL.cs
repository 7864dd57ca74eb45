/*
 * Deletes one declaration, identified by its main-table key, together with the dependent records
 * that each listed data-access class removes for that key. All deletions run inside a transaction
 * started on the connection shared through the base class. Success commits and returns true, while
 * any exception rolls back and is rethrown, so the method never returns false.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL.ReportFormsBLL.GLYWWL
{
    public class UC_GLYWWLDeleteReportBLL:GLYWWLBaseBusiness
    {
        /// <summary>
        /// SBZBZJ is passed unchanged to every delete call, and it is not checked for null or empty
        /// before the deletes run.
        /// </summary>
        public bool DeleteGLYWWLReport(string SBZBZJ)
        {
            try
            {
                // The transaction is started first, on the static data-access object; if this
                // throws, control still reaches the catch below, which calls Rollback.
                BeginTransaction();
                // Holds the same string reference, so calls given SBZBZJ and calls given SBZBZJ1
                // receive an identical key.
                string SBZBZJ1 = SBZBZJ;

                //删除申报主表
                new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);

                //删除0101 表头
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016BTDAL().DeleteUC_SB_GN2016BT(SBZBZJ);

                //删除0101 填写须知
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016TBXZDAL().DeleteUC_SB_GN2016TBXZ(SBZBZJ);

                //删除0101 企业内部信息
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_QYNBXXDAL().DeleteUC_SB_GN2016_QYNBXXALL(SBZBZJ1);

                //删除0101 管理人员信息
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_GLRYXXDAL().DeleteUC_SB_GN2016_GLRYXXALL(SBZBZJ1);

                //删除0101 企业股东情况
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_QYGDXXDAL().DeleteUC_SB_GN2016_QYGDXXALL(SBZBZJ1);

                //删除0101 关联交易基本信息
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_GLHZBTDAL().DeleteUC_SB_GN2016_GLHZBT(SBZBZJ);

                //删除0101 关联交易基本信息明细
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_GLHZMXDAL().DeleteUC_SB_GN2016_GLHZMXALL(SBZBZJ1);

                //删除0101 关联关系表
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_GLGXBDAL().DeleteUC_SB_GN2016_GLGXBALL(SBZBZJ1);

                //删除0101 资产负债基本资料之一：有息负债
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_YXZCDAL().DeleteUC_SB_GN2016_YXZCALL(SBZBZJ1);

                //删除0101 资产负债基本资料之二：无息负债
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_WXZCDAL().DeleteUC_SB_GN2016_WXZCALL(SBZBZJ1);

                //删除0101 商业银行贷款利率水平明细表
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_YXZCSYDAL().DeleteUC_SB_GN2016_YXZCSYALL(SBZBZJ1);

                // Uses the same key as the surrounding deletes; like every step here, an exception
                // stops the remaining deletes and goes straight to the rollback.
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_WXZCSYDAL().DeleteUC_SB_GN2016_WXZCSYALL(SBZBZJ1);

                //删除0101 经营资产基本资料 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_JYZCJYDAL().DeleteUC_SB_GN2016_JYZCJYALL(SBZBZJ1);

                //删除0101 融投资基本资料 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_RTZJDAL().DeleteUC_SB_GN2016_RTZJALL(SBZBZJ1);

                //删除0101 关联劳务基本资料 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_GLLWDAL().DeleteUC_SB_GN2016_GLLWALL(SBZBZJ1);

                //删除0101 企业投资情况 （企业对外股权投资数据分析用）
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_QYTZQKDAL().DeleteUC_SB_GN2016_QYTZQKALL(SBZBZJ1);

                //删除0101 企业分配情况  （企业利润分配数据分析用）
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_QYFPQKDAL().DeleteUC_SB_GN2016_QYFPQKALL(SBZBZJ1);

                //删除0101 企业股东权益分析  （企业股权情况分析用）
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_QYGDQKDAL().DeleteUC_SB_GN2016_QYGDQKALL(SBZBZJ1);

                //删除0101 成本表头
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_CBBTDAL().DeleteUC_SB_GN2016_CBBT(SBZBZJ);

                //删除0101 成本基本信息明细 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_CBJBXXDAL().DeleteUC_SB_GN2016_CBJBXXALL(SBZBZJ1);

                //删除0101 产业辅助信息明细 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_CYFXXDAL().DeleteUC_SB_GN2016_CYFXXALL(SBZBZJ1);

                //删除0101 单位增幅明细 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_DWZFDAL().DeleteUC_SB_GN2016_DWZFALL(SBZBZJ1);

                // The calls share only the key argument; a new data-access instance is created for
                // each one and discarded after it.
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_JWGLXXDAL().DeleteUC_UC_SB_GN2016_JWGLXXCZWDBH(SBZBZJ1);

                //删除0101 财务指标工作表表头 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_CWZKGBBTDAL().DeleteUC_SB_GN2016_CWZKGBBT(SBZBZJ);

                //删除0101 财务指标工作表（国标） 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_CWZKGBDAL().DeleteUC_SB_GN2016_CWZKGBALL(SBZBZJ1);

                //删除0101 财务指标工作表（行标）表头 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_CWZKHBBTDAL().DeleteUC_SB_GN2016_CWZKHBBT(SBZBZJ);

                //删除0101 财务指标工作表（行标） 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_CWZKHBDAL().DeleteUC_SB_GN2016_CWZKHBALL(SBZBZJ1);

                //删除0101 预算复合表 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_YSFBBDAL().DeleteUC_SB_GN2016_YSFBBALL(SBZBZJ1);

                // Also keyed by the declaration key, and its result, like every other result here,
                // is ignored.
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_CYSTMDDAL().DeleteUC_SB_GN2016_CYSTMDALL(SBZBZJ1);

                //删除0101 附加说明明细 
                new Mibeto.KJPT.ClientDAL.UC_SB_GN2016_FJSMDAL().DeleteUC_SB_GN2016_FJSMCZWDBH(SBZBZJ1);
                
                // Commit is reached only after every delete above has returned without throwing.
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Undoes the shared transaction, then rethrows the same exception object so the
                // caller sees the original failure.
                Rollback();
                throw ex;
            }
        }
    }
}
