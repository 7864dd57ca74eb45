/*
 * Saves one filled-in report across many database tables as a single unit of work, and returns the
 * CZWDBH of the saved print-table entity. On a first save the header entities are inserted, with
 * the main SB_SBZB row upserted by looking it up by ZJ; on a later save they are updated instead.
 * Both paths then replace the attachment rows keyed by the record's CZWDBH and walk every detail
 * list, inserting, deleting or updating each row according to its BES state. Every helper BLL is
 * built from one BaseDalEntity holding the shared connection and transaction, so all writes commit
 * together. Any exception rolls everything back and is rethrown, and the connection is closed in
 * every case.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public partial class SaveReportBLL:BaseBusiness
    {

        /// <summary>
        /// 批量保存工业网络联接报告数据新
        /// </summary>
        /// <returns>返回成功标识</returns>
        public string SaveGLYWWLReport(SaveGLYWWLReporEntity listReport, bool isFirstSave)
        {
            // The whole save sits in one try block, so an exception from any table's write, header
            // or detail, reaches the rollback and no partial report is committed.
            try
            {
                // OpenConnection receives the shared conn member and its result is stored back
                // into conn, so the later BeginTransaction, Commit, Rollback and CloseConnection
                // calls all act on that same object.
                conn = OpenConnection(conn);
                // The transaction must be started after the connection is open. It is kept in the
                // shared tansaction member because Commit and Rollback further down both read it
                // from there.
                tansaction = BeginTransaction(conn, tansaction);
                // Because every helper below is built from this single reportEntity, a failure
                // while writing a later table also undoes rows already written to earlier tables
                // in this call.
                BaseDalEntity reportEntity = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };//同时使用一个事务进行数据操作



                //判断是 保存还是修改
                if (isFirstSave)//第一次提交插入数据
                {
                    #region 申报主表呀
                    //1.保存申报主表
                    if (listReport.sb_sbzbEntity != null)
                    {
                        // This helper is created only when a main entity is supplied; in the edit
                        // branch the SB_SBZB table is not written at all.
                        var bll_sb_sbzb = new SB_SBZBBLL(reportEntity);
                        // The lookup by the entity's ZJ decides between update and insert. A first
                        // save for a ZJ that already has a main row therefore updates it rather
                        // than adding a second row with that ZJ.
                        var sbzbEntity = bll_sb_sbzb.QuerySB_SBZBByGUID(listReport.sb_sbzbEntity.ZJ);
                        if (sbzbEntity != null)//如果保存过主表数据则更新
                        {
                            // Update path taken when the lookup returned a row.
                            bll_sb_sbzb.UpdateSB_SBZB(listReport.sb_sbzbEntity);

                        }
                        else//如果未保存则插入主表数据
                        {
                            // Insert path taken when the lookup returned null.
                            bll_sb_sbzb.InsertSB_SBZB(listReport.sb_sbzbEntity);
                        }

                    }


                    //保存打印表数据
                    var bll_gn2016bt = new SB_GN2016BTBLL(reportEntity);
                    // This inserts the print-table entity, whose CZWDBH becomes the method's
                    // return value after the commit.
                    bll_gn2016bt.InsertSB_GN2016BT(listReport.sb_gn2016btEntity);



                    // Each optional header entity is written only when the caller set it. A null
                    // entity skips its table and leaves any existing row there unchanged.
                    if (listReport.sb_gn2016_glhzbtEntity != null)
                    {
                        var bll_lglhzbtBLL = new SB_GN2016_GLHZBTBLL(reportEntity);
                        bll_lglhzbtBLL.InsertSB_GN2016_GLHZBT(listReport.sb_gn2016_glhzbtEntity);
                    }


                    // Same rule as above: written only when supplied, and inserted because this is
                    // the first-save branch.
                    if (listReport.sb_gn2016_cbbtEntity != null)
                    {
                        var bll_cbbt = new SB_GN2016_CBBTBLL(reportEntity);
                        bll_cbbt.InsertSB_GN2016_CBBT(listReport.sb_gn2016_cbbtEntity);
                    }

                    // Same pattern for the CWZKGBBT header, inserted only when present.
                    if (listReport.sb_gn2016_cwzkgbbtEntity != null)
                    {
                        var bll_cwzkgbbt = new SB_GN2016_CWZKGBBTBLL(reportEntity);
                        bll_cwzkgbbt.InsertSB_GN2016_CWZKGBBT(listReport.sb_gn2016_cwzkgbbtEntity);
                    }

                    // Same pattern for the CWZKHBBT header, inserted only when present.
                    if (listReport.sb_gn2016_cwzkhbbtEntity != null)
                    {
                        var bll_cwzkhbbt = new SB_GN2016_CWZKHBBTBLL(reportEntity);
                        bll_cwzkhbbt.InsertSB_GN2016_CWZKHBBT(listReport.sb_gn2016_cwzkhbbtEntity);
                    }

                    // The helper variable's name says 2014, but it wraps SB_GN2016TBXZBLL and
                    // inserts the SB_GN2016TBXZ entity.
                    if (listReport.sb_gn2016tbxzEntity != null)
                    {
                        var bll_sbgn2014tbxz = new SB_GN2016TBXZBLL(reportEntity);
                        bll_sbgn2014tbxz.InsertSB_GN2016TBXZ(listReport.sb_gn2016tbxzEntity);
                    }

                    if (listReport != null)
                    {
                        var bll_sbsbjlb = new SB_SBJLBBLL(reportEntity);
                        // Inserts the record entity. Its CZWDBH is also the key used after this
                        // branch to clear and rewrite the attachment rows.
                        bll_sbsbjlb.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                    }

                    #endregion





                }
                else//修改提交
                {

                    #region 申报主表呀

                    //保存打印表数据
                    var bll_gn2016bt = new SB_GN2016BTBLL(reportEntity);
                    // The edit branch mirrors the first-save branch with Update calls. The main
                    // SB_SBZB entity is ignored here, even if it is set.
                    bll_gn2016bt.UpdateSB_GN2016BT(listReport.sb_gn2016btEntity);



                    // As in the first save, a null header entity means its table is left untouched
                    // rather than cleared.
                    if (listReport.sb_gn2016_glhzbtEntity != null)
                    {
                        var bll_lglhzbtBLL = new SB_GN2016_GLHZBTBLL(reportEntity);
                        bll_lglhzbtBLL.UpdateSB_GN2016_GLHZBT(listReport.sb_gn2016_glhzbtEntity);
                    }


                    // Updated only when supplied; null skips the table.
                    if (listReport.sb_gn2016_cbbtEntity != null)
                    {
                        var bll_cbbt = new SB_GN2016_CBBTBLL(reportEntity);
                        bll_cbbt.UpdateSB_GN2016_CBBT(listReport.sb_gn2016_cbbtEntity);
                    }

                    // Updated only when supplied; null skips the table.
                    if (listReport.sb_gn2016_cwzkgbbtEntity != null)
                    {
                        var bll_cwzkgbbt = new SB_GN2016_CWZKGBBTBLL(reportEntity);
                        bll_cwzkgbbt.UpdateSB_GN2016_CWZKGBBT(listReport.sb_gn2016_cwzkgbbtEntity);
                    }

                    // Updated only when supplied; null skips the table.
                    if (listReport.sb_gn2016_cwzkhbbtEntity != null)
                    {
                        var bll_cwzkhbbt = new SB_GN2016_CWZKHBBTBLL(reportEntity);
                        bll_cwzkhbbt.UpdateSB_GN2016_CWZKHBBT(listReport.sb_gn2016_cwzkhbbtEntity);
                    }

                    // Wraps SB_GN2016TBXZBLL despite the 2014 in the variable name; updated only
                    // when supplied.
                    if (listReport.sb_gn2016tbxzEntity != null)
                    {
                        var bll_sbgn2014tbxz = new SB_GN2016TBXZBLL(reportEntity);
                        bll_sbgn2014tbxz.UpdateSB_GN2016TBXZ(listReport.sb_gn2016tbxzEntity);
                    }

                    // The record row is updated only when the caller set it, but the attachment
                    // step below reads its CZWDBH in both branches.
                    if (listReport.sb_sbjlbEntity != null)
                    {
                        var bll_sbsbjlb = new SB_SBJLBBLL(reportEntity);
                        bll_sbsbjlb.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                    }

                    #endregion



                }
                /*===============对数据表操作===============*/


                #region 附件说明
                var bll_sbgn2016_fjsm = new SB_GN2016_FJSMBLL(reportEntity);//先删除已经保存过未审核的附件数据
                // Runs after either branch. It removes every attachment row with the record's
                // CZWDBH before the supplied ones are inserted, so the stored set ends up equal to
                // the list passed in. For example, three stored rows and a list of two leaves two
                // rows. This step needs sb_sbjlbEntity to be set.
                bll_sbgn2016_fjsm.DeleteSB_GN2016_FJSMCZWDBH(listReport.sb_sbjlbEntity.CZWDBH);

                // A null attachment list skips the re-insert, so after the delete above no
                // attachments remain for that CZWDBH. An empty list has the same effect.
                if (listReport.sb_gn2016_fjsmEntity != null)
                {
                    var sbg2014fjsmList = listReport.sb_gn2016_fjsmEntity;
                    if (sbg2014fjsmList != null)
                    {
                        // A second helper instance built over the same reportEntity, so these
                        // inserts run in the same transaction as the delete above.
                        var bll_SBGN2014_FJSM = new SB_GN2016_FJSMBLL(reportEntity);

                        // Attachments are inserted unconditionally, without looking at BES, unlike
                        // the detail lists below which are applied row by row.
                        foreach (var itemCs in sbg2014fjsmList)
                        {
                            bll_SBGN2014_FJSM.InsertSB_GN2016_FJSM(itemCs);
                        }
                    }
                }
                #endregion

                #region 企业基本信息表
                // From here on, each detail list is applied incrementally rather than replaced. A
                // null list skips its table, and only rows present in the list with a matching BES
                // state cause a write.
                List<SB_GN2016_QYNBXXEntity> sB_GN2016_QYNBXXEntityList = listReport.listSB_GN2016_QYNBXXEntity;
                if (sB_GN2016_QYNBXXEntityList != null)
                {
                    var bll_SBGN2016_QYNBXX = new SB_GN2016_QYNBXXBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_QYNBXXEntityList)
                    {
                        // Add inserts the row, Delete removes it by ZJ, and Modify updates it. Any
                        // other BES value matches no case, because the switch has no default, so
                        // that row is left as stored.
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_QYNBXX.InsertSB_GN2016_QYNBXX(itemCs); break;
                            // The delete passes only the row's ZJ; the other values carried by the
                            // entity are not used for this case.
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_QYNBXX.DeleteSB_GN2016_QYNBXX(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_QYNBXX.UpdateSB_GN2016_QYNBXX(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 管理人员信息
                // Same incremental pattern for the GLRYXX rows, using its own helper on the shared
                // transaction.
                List<SB_GN2016_GLRYXXEntity> sB_GN2016_GLRYXXEntityList = listReport.listSB_GN2016_GLRYXXEntity;
                if (sB_GN2016_GLRYXXEntityList != null)
                {
                    var bll_SBGN2016_GLRYXX = new SB_GN2016_GLRYXXBLL(reportEntity);

                    // Rows are applied in list order, so a Delete followed by an Add for the same
                    // key within one list runs in that order.
                    foreach (var itemCs in sB_GN2016_GLRYXXEntityList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_GLRYXX.InsertSB_GN2016_GLRYXX(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_GLRYXX.DeleteSB_GN2016_GLRYXX(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_GLRYXX.UpdateSB_GN2016_GLRYXX(itemCs); break;
                        }

                    }

                }
                #endregion


                #region 期初股东信息
                // Same BES-driven pattern for the QYGDXX rows; a null list leaves the table as it
                // is.
                List<SB_GN2016_QYGDXXEntity> sB_GN2016_QYGDXXList = listReport.listSB_GN2016_QYGDXXEntity;
                if (sB_GN2016_QYGDXXList != null)
                {
                    var bll_SBGN2016_QYGDXX = new SB_GN2016_QYGDXXBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_QYGDXXList)
                    {
                        switch (itemCs.BES)
                        {

                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_QYGDXX.InsertSB_GN2016_QYGDXX(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_QYGDXX.DeleteSB_GN2016_QYGDXX(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_QYGDXX.UpdateSB_GN2016_QYGDXX(itemCs); break;
                        }

                    }

                }
                #endregion
                #region 经济指标信息
                // The helper here is stored in a variable named bll_SBGN2016_GLRYXX but is a
                // SB_GN2016_GLHZMXBLL. It is a local of this block only and is separate from the
                // GLRYXX helper above.
                List<SB_GN2016_GLHZMXEntity> sB_GN2016_GLHZMXList = listReport.listSB_GN2016_GLHZMXEntity;
                if (sB_GN2016_GLHZMXList != null)
                {
                    var bll_SBGN2016_GLRYXX = new SB_GN2016_GLHZMXBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_GLHZMXList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_GLRYXX.InsertSB_GN2016_GLHZMX(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_GLRYXX.DeleteSB_GN2016_GLHZMX(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_GLRYXX.UpdateSB_GN2016_GLHZMX(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 关联关系
                // Same BES dispatch for the GLGXB rows.
                List<SB_GN2016_GLGXBEntity> sB_GN2016_GLGXBList = listReport.listSB_GN2016_GLGXBEntity;
                if (sB_GN2016_GLGXBList != null)
                {
                    var bll_SB_GN2016_GLGXB = new SB_GN2016_GLGXBBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_GLGXBList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SB_GN2016_GLGXB.InsertSB_GN2016_GLGXB(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SB_GN2016_GLGXB.DeleteSB_GN2016_GLGXB(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SB_GN2016_GLGXB.UpdateSB_GN2016_GLGXB(itemCs); break;
                        }

                    }

                }

                #endregion

                #region 系统资产信息行
                // Same BES dispatch for the YXZC rows.
                List<SB_GN2016_YXZCEntity> sB_GN2016_YXZCList = listReport.listSB_GN2016_YXZCEntity;
                if (sB_GN2016_YXZCList != null)
                {
                    var bll_SBGN2016_YXZC = new SB_GN2016_YXZCBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_YXZCList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_YXZC.InsertSB_GN2016_YXZC(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_YXZC.DeleteSB_GN2016_YXZC(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_YXZC.UpdateSB_GN2016_YXZC(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 系统外资产信息
                // Same BES dispatch for the WXZC rows.
                List<SB_GN2016_WXZCEntity> sB_GN2016_WXZCList = listReport.listSB_GN2016_WXZCEntity;
                if (sB_GN2016_WXZCList != null)
                {
                    var bll_SBGN2016_WXZC = new SB_GN2016_WXZCBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_WXZCList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_WXZC.InsertSB_GN2016_WXZC(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_WXZC.DeleteSB_GN2016_WXZC(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_WXZC.UpdateSB_GN2016_WXZC(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 各类人员所占系统佣天数占比情况
                // Same BES dispatch for the YXZCSY rows.
                List<SB_GN2016_YXZCSYEntity> sB_GN2016_YXZCSYList = listReport.listSB_GN2016_YXZCSYEntity;
                if (sB_GN2016_YXZCSYList != null)
                {
                    var bll_SBGN2016_YXZCSY = new SB_GN2016_YXZCSYBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_YXZCSYList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_YXZCSY.InsertSB_GN2016_YXZCSY(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_YXZCSY.DeleteSB_GN2016_YXZCSY(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_YXZCSY.UpdateSB_GN2016_YXZCSY(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 各类人员所占系统外天数占比情况
                // Same BES dispatch for the WXZCSY rows.
                List<SB_GN2016_WXZCSYEntity> sB_GN2016_WXZCSYList = listReport.listSB_GN2016_WXZCSYEntity;
                if (sB_GN2016_WXZCSYList != null)
                {
                    var bll_SBGN2016_WXZCSY = new SB_GN2016_WXZCSYBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_WXZCSYList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_WXZCSY.InsertSB_GN2016_WXZCSY(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_WXZCSY.DeleteSB_GN2016_WXZCSY(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_WXZCSY.UpdateSB_GN2016_WXZCSY(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 系统原值统计情况
                // Same BES dispatch for the JYZCJY rows.
                List<SB_GN2016_JYZCJYEntity> sB_GN2016_JYZCJYList = listReport.listSB_GN2016_JYZCJYEntity;
                if (sB_GN2016_JYZCJYList != null)
                {
                    var bll_SBGN2016_JYZCJY = new SB_GN2016_JYZCJYBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_JYZCJYList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_JYZCJY.InsertSB_GN2016_JYZCJY(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_JYZCJY.DeleteSB_GN2016_JYZCJY(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_JYZCJY.UpdateSB_GN2016_JYZCJY(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 人天总计
                // Same BES dispatch for the RTZJ rows.
                List<SB_GN2016_RTZJEntity> sB_GN2016_RTZJList = listReport.listSB_GN2016_RTZJEntity;
                if (sB_GN2016_RTZJList != null)
                {
                    var bll_SBGN2016_RTZJ = new SB_GN2016_RTZJBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_RTZJList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_RTZJ.InsertSB_GN2016_RTZJ(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_RTZJ.DeleteSB_GN2016_RTZJ(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_RTZJ.UpdateSB_GN2016_RTZJ(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 管理漏洞
                // Same BES dispatch for the GLLW rows.
                List<SB_GN2016_GLLWEntity> sB_GN2016_GLLWList = listReport.listSB_GN2016_GLLWEntity;
                if (sB_GN2016_GLLWList != null)
                {
                    var bll_SBGN2016_GLLW = new SB_GN2016_GLLWBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_GLLWList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_GLLW.InsertSB_GN2016_GLLW(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_GLLW.DeleteSB_GN2016_GLLW(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_GLLW.UpdateSB_GN2016_GLLW(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 企业投资情况
                // Same BES dispatch for the QYTZQK rows.
                List<SB_GN2016_QYTZQKEntity> sB_GN2016_QYTZQKList = listReport.listSB_GN2016_QYTZQKEntity;
                if (sB_GN2016_QYTZQKList != null)
                {
                    var bll_SBGN2016_QYTZQK = new SB_GN2016_QYTZQKBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_QYTZQKList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_QYTZQK.InsertSB_GN2016_QYTZQK(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_QYTZQK.DeleteSB_GN2016_QYTZQK(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_QYTZQK.UpdateSB_GN2016_QYTZQK(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 企业分配情况
                // Same BES dispatch for the QYFPQK rows.
                List<SB_GN2016_QYFPQKEntity> sB_GN2016_QYFPQKList = listReport.listSB_GN2016_QYFPQKEntity;
                if (sB_GN2016_QYFPQKList != null)
                {
                    var bll_SBGN2016_QYFPQK = new SB_GN2016_QYFPQKBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_QYFPQKList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_QYFPQK.InsertSB_GN2016_QYFPQK(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_QYFPQK.DeleteSB_GN2016_QYFPQK(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_QYFPQK.UpdateSB_GN2016_QYFPQK(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 企业股东情况
                // Same BES dispatch for the QYGDQK rows, which are handled separately from the
                // QYGDXX list earlier.
                List<SB_GN2016_QYGDQKEntity> sB_GN2016_QYGDQKList = listReport.listSB_GN2016_QYGDQKEntity;
                if (sB_GN2016_QYGDQKList != null)
                {
                    var bll_SBGN2016_QYGDQK = new SB_GN2016_QYGDQKBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_QYGDQKList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_QYGDQK.InsertSB_GN2016_QYGDQK(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_QYGDQK.DeleteSB_GN2016_QYGDQK(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_QYGDQK.UpdateSB_GN2016_QYGDQK(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 产业联盟
                // Same BES dispatch for the CBJBXX rows.
                List<SB_GN2016_CBJBXXEntity> sB_GN2016_CBJBXXList = listReport.listSB_GN2016_CBJBXXEntity;
                if (sB_GN2016_CBJBXXList != null)
                {
                    var bll_SBGN2016_CBJBXX = new SB_GN2016_CBJBXXBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_CBJBXXList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_CBJBXX.InsertSB_GN2016_CBJBXX(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_CBJBXX.DeleteSB_GN2016_CBJBXX(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_CBJBXX.UpdateSB_GN2016_CBJBXX(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 产业分析
                // Same BES dispatch for the CYFXX rows.
                List<SB_GN2016_CYFXXEntity> sB_GN2016_CYFXXList = listReport.listSB_GN2016_CYFXXEntity;
                if (sB_GN2016_CYFXXList != null)
                {
                    var bll_SBGN2016_CYFXX = new SB_GN2016_CYFXXBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_CYFXXList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_CYFXX.InsertSB_GN2016_CYFXX(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_CYFXX.DeleteSB_GN2016_CYFXX(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_CYFXX.UpdateSB_GN2016_CYFXX(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 对外支付情况
                // Same BES dispatch for the DWZF rows.
                List<SB_GN2016_DWZFEntity> sB_GN2016_DWZFList = listReport.listSB_GN2016_DWZFEntity;
                if (sB_GN2016_DWZFList != null)
                {
                    var bll_SBGN2016_DWZF = new SB_GN2016_DWZFBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_DWZFList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_DWZF.InsertSB_GN2016_DWZF(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_DWZF.DeleteSB_GN2016_DWZF(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_DWZF.UpdateSB_GN2016_DWZF(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 财务子概表
                // Detail rows for the CWZKGB table. These are separate from the CWZKGBBT header
                // entity written in the branches above.
                List<SB_GN2016_CWZKGBEntity> sB_GN2016_CWZKGBList = listReport.listSB_GN2016_CWZKGBEntity;
                if (sB_GN2016_CWZKGBList != null)
                {
                    var bll_SBGN2016_CWZKGB = new SB_GN2016_CWZKGBBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_CWZKGBList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_CWZKGB.InsertSB_GN2016_CWZKGB(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_CWZKGB.DeleteSB_GN2016_CWZKGB(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_CWZKGB.UpdateSB_GN2016_CWZKGB(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 财务主控合表
                // Detail rows for the CWZKHB table. These are separate from the CWZKHBBT header
                // entity written in the branches above.
                List<SB_GN2016_CWZKHBEntity> sB_GN2016_CWZKHBList = listReport.listSB_GN2016_CWZKHBEntity;
                if (sB_GN2016_CWZKHBList != null)
                {
                    var bll_SBGN2016_CWZKHB = new SB_GN2016_CWZKHBBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_CWZKHBList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_CWZKHB.InsertSB_GN2016_CWZKHB(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_CWZKHB.DeleteSB_GN2016_CWZKHB(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_CWZKHB.UpdateSB_GN2016_CWZKHB(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 预算方变表
                // Same BES dispatch for the YSFBB rows.
                List<SB_GN2016_YSFBBEntity> sB_GN2016_YSFBBList = listReport.listSB_GN2016_YSFBBEntity;
                if (sB_GN2016_YSFBBList != null)
                {
                    var bll_SBGN2016_YSFBB = new SB_GN2016_YSFBBBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_YSFBBList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_YSFBB.InsertSB_GN2016_YSFBB(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_YSFBB.DeleteSB_GN2016_YSFBB(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_YSFBB.UpdateSB_GN2016_YSFBB(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 产业重点明细
                // Same BES dispatch for the CYSTMD rows.
                List<SB_GN2016_CYSTMDEntity> sB_GN2016_CYSTMDList = listReport.listSB_GN2016_CYSTMDEntity;
                if (sB_GN2016_CYSTMDList != null)
                {
                    var bll_SBGN2016_CYSTMD = new SB_GN2016_CYSTMDBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_CYSTMDList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_CYSTMD.InsertSB_GN2016_CYSTMD(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_CYSTMD.DeleteSB_GN2016_CYSTMD(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_CYSTMD.UpdateSB_GN2016_CYSTMD(itemCs); break;
                        }

                    }

                }
                #endregion

                #region 境外管理信息
                // This list is read from listSB_GN2016_JWGLXX, which lacks the Entity suffix used
                // by the other list properties, and is applied with the same BES dispatch.
                List<SB_GN2016_JWGLXXEntity> sB_GN2016_JWGLXXList = listReport.listSB_GN2016_JWGLXX;
                if (sB_GN2016_JWGLXXList != null)
                {
                    var bll_SBGN2016_JWGLXX = new SB_GN2016_JWGLXXBLL(reportEntity);

                    foreach (var itemCs in sB_GN2016_JWGLXXList)
                    {
                        switch (itemCs.BES)
                        {
                            case BaseEntity.BaseEntityState.Add: bll_SBGN2016_JWGLXX.InsertSB_GN2016_JWGLXX(itemCs); break;
                            case BaseEntity.BaseEntityState.Delete: bll_SBGN2016_JWGLXX.DeleteSB_GN2016_JWGLXX(itemCs.ZJ); break;
                            case BaseEntity.BaseEntityState.Modify: bll_SBGN2016_JWGLXX.UpdateSB_GN2016_JWGLXX(itemCs); break;
                        }

                    }

                }
                #endregion


                /*===============结束===============*/

                Commit(tansaction);
                // The value is read only after Commit has succeeded. The finally block still runs
                // after this return, so the connection is closed before the caller receives the
                // CZWDBH.
                return listReport.sb_gn2016btEntity.CZWDBH;

            }
            catch (Exception ex)
            {
                // Rolls back the shared transaction, so writes from every table in this call,
                // including any header rows, are discarded together.
                Rollback(tansaction);
                // The exception is rethrown to the caller, so on failure no CZWDBH is returned and
                // the caller must handle the error.
                throw ex;
            }
            finally
            {
                // Runs on both the success and the failure path, closing the connection opened at
                // the start of the try block.
                CloseConnection(conn);
            }



        }


    }
}
