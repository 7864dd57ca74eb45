/*
 * Saves two kinds of tax report forms, and each save runs in one database transaction. Each public
 * method opens the connection and transaction held in the fields conn and tansaction. It hands
 * both to every per-table BLL through one BaseDalEntity, writes the header and result rows, then
 * walks the detail lists and applies each row's BES state as an insert, update or delete. On a
 * first save the header-level rows are looked up by key and then updated or inserted; on later
 * saves they are only updated. Success commits and returns a key taken from the header entity; any
 * exception rolls back and propagates, and the connection is closed in every case.
 */
using System;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    ///保存报表BLL
    /// </summary>
    public partial class SaveReportBLL : BaseBusiness
    {

        #region 转制企业、改制为企业：跨年度分支机构盈亏合并纳税在所得税年度申报表
        /// <summary>
        /// 转制企业、改制为企业：跨年度分支机构盈亏合并纳税在所得税年度申报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave">是否首次保存</param>
        /// <returns>成功，返回报表表体id，反之则返回失败信息</returns>
        public string SaveCorporateIncomeTaxAReport(SaveCorporateIncomeTaxAReportEntity listReport, bool IsFirstSave)
        {
            // Saves the cross-year branch report: the header-level rows first, then nine detail
            // tables in a fixed order, all in one transaction. conn and tansaction are instance
            // fields that both save methods reuse, so two overlapping calls on the same
            // SaveReportBLL object would share one connection and one transaction.
            try
            {
                //开启连接
                conn = OpenConnection(conn);
                //开启事务
                tansaction = BeginTransaction(conn, tansaction);
                //创建DAE实体
                BaseDalEntity db = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };

                // IsFirstSave chooses between upserting the header-level rows (look up by key,
                // update if found, insert if not) and plainly updating them. Every BLL below gets
                // the same db entity with IsOpenConnection false, so all of them work on this
                // method's connection and transaction.
                if (IsFirstSave)
                {
                    #region 插入报表视图数据
                    //报表指标
                    SB_SBZBBLL bll_SB_SBZB = new SB_SBZBBLL(db);
                    // The SB_SBZB row is keyed by ZJ and written only in this branch, so this
                    // method leaves it as it is on later saves.
                    SB_SBZBEntity sbzbEntity = bll_SB_SBZB.QuerySB_SBZBByGUID(listReport.sb_sbzbentity.ZJ);
                    if (sbzbEntity != null)
                    {
                        bll_SB_SBZB.UpdateSB_SBZB(listReport.sb_sbzbentity);
                    }
                    else
                    {
                        // Insert runs only when the lookup above found no SB_SBZB row with this
                        // ZJ.
                        bll_SB_SBZB.InsertSB_SBZB(listReport.sb_sbzbentity);
                    }
                    // Both header BLLs are built before either is used. The two header rows are
                    // looked up by their F_SQZB_ZJ value, not by ZJ.
                    SB_QYSDS_YJD_A_2014_BTBLL bll_SB_QYSDS_YJD_A_2014_BT = new SB_QYSDS_YJD_A_2014_BTBLL(db);
                    SB_JMQYCGWGQYXXBGB_BTBLL bll_SB_JMQYCGWGQYXXBGB_BT = new SB_JMQYCGWGQYXXBGB_BTBLL(db);
                    // If a row is found, it is overwritten with the incoming entity; if not, the
                    // entity is inserted. Repeating a first save with the same key therefore
                    // updates the row and does not create a second record.
                    SB_QYSDS_YJD_A_2014_BTEntity qysyj_entitryHbt = bll_SB_QYSDS_YJD_A_2014_BT.QuerySB_QYSDS_YJD_A_2014_BTByGUID(listReport.sb_qysds_yjd_a_2014_btentity.F_SQZB_ZJ);
                    if (qysyj_entitryHbt != null)
                    {
                        bll_SB_QYSDS_YJD_A_2014_BT.UpdateSB_QYSDS_YJD_A_2014_BT(listReport.sb_qysds_yjd_a_2014_btentity);
                    }
                    else
                    {
                        bll_SB_QYSDS_YJD_A_2014_BT.InsertSB_QYSDS_YJD_A_2014_BT(listReport.sb_qysds_yjd_a_2014_btentity);
                    }
                    // Same upsert for the second header row, again keyed on that entity's own
                    // F_SQZB_ZJ.
                    SB_JMQYCGWGQYXXBGB_BTEntity jmqy_entitry_BT = bll_SB_JMQYCGWGQYXXBGB_BT.QuerySB_JMQYCGWGQYXXBGB_BTByGUID(listReport.sb_JMQYCGWGQYXXBGB_BTEntity.F_SQZB_ZJ);
                    if (jmqy_entitry_BT != null)
                    {
                        bll_SB_JMQYCGWGQYXXBGB_BT.UpdateSB_JMQYCGWGQYXXBGB_BT(listReport.sb_JMQYCGWGQYXXBGB_BTEntity);
                    }
                    else
                    {
                        bll_SB_JMQYCGWGQYXXBGB_BT.InsertSB_JMQYCGWGQYXXBGB_BT(listReport.sb_JMQYCGWGQYXXBGB_BTEntity);
                    }
                    #endregion

                    #region 插入申报结果表表数据
                    //税费种报表关系
                    SB_SBJLBBLL bll_SB_SBZSGX = new SB_SBJLBBLL(db);
                    // The result-table row is upserted by its ZJ. With the three rows above, a
                    // first save makes four header-level writes before any detail row is touched.
                    SB_SBJLBEntity entity_SZBGX = bll_SB_SBZSGX.QuerySB_SBJLBByGUID(listReport.sb_sbjlb.ZJ);
                    if (entity_SZBGX != null)
                    {
                        bll_SB_SBZSGX.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    }
                    else
                    {
                        bll_SB_SBZSGX.InsertSB_SBJLB(listReport.sb_sbjlb);
                    }
                    #endregion
                }
                else
                {
                    #region 更新报表视图数据
                    // On later saves the two header rows are updated directly with no existence
                    // check, and the SB_SBZB row is not written at all.
                    SB_QYSDS_YJD_A_2014_BTBLL bll_SB_QYSDS_YJD_A_2014_BT = new SB_QYSDS_YJD_A_2014_BTBLL(db);
                    bll_SB_QYSDS_YJD_A_2014_BT.UpdateSB_QYSDS_YJD_A_2014_BT(listReport.sb_qysds_yjd_a_2014_btentity);

                    SB_JMQYCGWGQYXXBGB_BTBLL bll_SB_JMQYCGWGQYXXBGB_BT = new SB_JMQYCGWGQYXXBGB_BTBLL(db);
                    bll_SB_JMQYCGWGQYXXBGB_BT.UpdateSB_JMQYCGWGQYXXBGB_BT(listReport.sb_JMQYCGWGQYXXBGB_BTEntity);
                    #endregion

                    #region 更新申报结果表词表数据
                    //税费种报表关系
                    SB_SBJLBBLL bll_SB_SBZSGX = new SB_SBJLBBLL(db);
                    // The result row is likewise only updated, so a later save makes three
                    // header-level writes in total.
                    bll_SB_SBZSGX.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    #endregion
                }


                #region 插入或修改表体数据

                #region 第1行	1	金额 SB_QYSDS_YJD_A_2014_B
                // A null list skips this table entirely, and an empty list writes nothing because
                // the loop has no rows. Because the tables are handled in a fixed order inside one
                // transaction, a failure in any table also undoes the headers and every earlier
                // table.
                if (listReport.listSB_QYSDS_YJD_A_2014 != null)
                {
                    SB_QYSDS_YJD_A_2014BLL bll_sb = new SB_QYSDS_YJD_A_2014BLL(db);
                    // Rows are handled in list order, and each row costs one write call (plus one
                    // lookup for Add), all through the same bll_sb.
                    foreach (SB_QYSDS_YJD_A_2014Entity entity in listReport.listSB_QYSDS_YJD_A_2014)
                    {
                        // BES holds the state the caller set on the row. Only Add, Update and
                        // Delete lead to a call; any other state falls through the switch with no
                        // write. Example: rows in the states Add (key already stored), Delete,
                        // Update and one unchanged row produce Update, Delete, Update and nothing
                        // for the last row.
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                // Add works as an upsert: the row is first looked up by ZJ. A row
                                // that an earlier call already stored is therefore updated rather
                                // than inserted a second time under the same key.
                                SB_QYSDS_YJD_A_2014Entity sb_tryHb = bll_sb.QuerySB_QYSDS_YJD_A_2014ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_QYSDS_YJD_A_2014(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_QYSDS_YJD_A_2014(entity);
                                }
                                break;
                            // Delete uses only the key ZJ; the entity's other fields play no part.
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_QYSDS_YJD_A_2014(entity.ZJ);
                                break;
                            // Update writes the entity without first checking that a row with its
                            // key exists.
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_QYSDS_YJD_A_2014(entity);
                                break;
                        }
                    }
                }
                #endregion

                #region 第2行	1	金额 SB_QYSDS_FZJGSDSFPB_2014_01
                // The second detail table uses the same null check and BES dispatch; only the
                // entity and BLL types differ. A change to the dispatch rules has to be repeated
                // in every such block of both methods.
                if (listReport.listSB_QYSDS_FZJGSDSFPB_2014_01 != null)
                {
                    SB_QYSDS_FZJGSDSFPB_2014_01BLL bll_sb = new SB_QYSDS_FZJGSDSFPB_2014_01BLL(db);
                    foreach (SB_QYSDS_FZJGSDSFPB_2014_01Entity entity in listReport.listSB_QYSDS_FZJGSDSFPB_2014_01)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                SB_QYSDS_FZJGSDSFPB_2014_01Entity sb_tryHb = bll_sb.QuerySB_QYSDS_FZJGSDSFPB_2014_01ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_QYSDS_FZJGSDSFPB_2014_01(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_QYSDS_FZJGSDSFPB_2014_01(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_QYSDS_FZJGSDSFPB_2014_01(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_QYSDS_FZJGSDSFPB_2014_01(entity);
                                break;
                        }
                    }
                }
                #endregion

                #region 第3行	1	金额 SB_QYSDS_FZJGSDSFPB_2014_02
                // Third detail table, handled like the first two. It runs only after every row of
                // the previous table has been written in this transaction.
                if (listReport.listSB_QYSDS_FZJGSDSFPB_2014_02 != null)
                {
                    SB_QYSDS_FZJGSDSFPB_2014_02BLL bll_sb = new SB_QYSDS_FZJGSDSFPB_2014_02BLL(db);
                    foreach (SB_QYSDS_FZJGSDSFPB_2014_02Entity entity in listReport.listSB_QYSDS_FZJGSDSFPB_2014_02)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                SB_QYSDS_FZJGSDSFPB_2014_02Entity sb_tryHb = bll_sb.QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_QYSDS_FZJGSDSFPB_2014_02(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_QYSDS_FZJGSDSFPB_2014_02(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_QYSDS_FZJGSDSFPB_2014_02(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_QYSDS_FZJGSDSFPB_2014_02(entity);
                                break;
                        }
                    }
                }
                #endregion

                #region 第4行	1	金额 SB_QYSDS_YJD_A_2015_FB1
                // The three 2015 tables FB1, FB2 and FB3 follow in that order, each with the same
                // pattern: Add upserts by ZJ, Delete removes by ZJ, Update writes directly.
                if (listReport.listSB_QYSDS_YJD_A_2015_FB1 != null)
                {
                    SB_QYSDS_YJD_A_2015_FB1BLL bll_sb = new SB_QYSDS_YJD_A_2015_FB1BLL(db);
                    foreach (SB_QYSDS_YJD_A_2015_FB1Entity entity in listReport.listSB_QYSDS_YJD_A_2015_FB1)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                SB_QYSDS_YJD_A_2015_FB1Entity sb_tryHb = bll_sb.QuerySB_QYSDS_YJD_A_2015_FB1ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_QYSDS_YJD_A_2015_FB1(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_QYSDS_YJD_A_2015_FB1(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_QYSDS_YJD_A_2015_FB1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_QYSDS_YJD_A_2015_FB1(entity);
                                break;
                        }
                    }
                }
                #endregion

                #region 第5行	1	金额 SB_QYSDS_YJD_A_2015_FB2
                // FB2 rows are processed after all FB1 rows; a null list skips the table.
                if (listReport.listSB_QYSDS_YJD_A_2015_FB2 != null)
                {
                    SB_QYSDS_YJD_A_2015_FB2BLL bll_sb = new SB_QYSDS_YJD_A_2015_FB2BLL(db);
                    foreach (SB_QYSDS_YJD_A_2015_FB2Entity entity in listReport.listSB_QYSDS_YJD_A_2015_FB2)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                SB_QYSDS_YJD_A_2015_FB2Entity sb_tryHb = bll_sb.QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_QYSDS_YJD_A_2015_FB2(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_QYSDS_YJD_A_2015_FB2(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_QYSDS_YJD_A_2015_FB2(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_QYSDS_YJD_A_2015_FB2(entity);
                                break;
                        }
                    }
                }
                #endregion

                #region 第6行	1	金额 SB_QYSDS_YJD_A_2015_FB3
                // FB3 is the last of the 2015 tables and uses the same rules as FB1 and FB2.
                if (listReport.listSB_QYSDS_YJD_A_2015_FB3 != null)
                {
                    SB_QYSDS_YJD_A_2015_FB3BLL bll_sb = new SB_QYSDS_YJD_A_2015_FB3BLL(db);
                    foreach (SB_QYSDS_YJD_A_2015_FB3Entity entity in listReport.listSB_QYSDS_YJD_A_2015_FB3)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                SB_QYSDS_YJD_A_2015_FB3Entity sb_tryHb = bll_sb.QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_QYSDS_YJD_A_2015_FB3(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_QYSDS_YJD_A_2015_FB3(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_QYSDS_YJD_A_2015_FB3(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_QYSDS_YJD_A_2015_FB3(entity);
                                break;
                        }
                    }
                }
                #endregion

                #region 第7行	2	金额 SB_JMQYCGWGQYXXBGB_MX1
                // The four SB_JMQYCGWGQYXXBGB_MX tables are saved after the 2014 and 2015 tables,
                // in order from MX1 to MX4, each with the same state dispatch.
                if (listReport.listSB_JMQYCGWGQYXXBGB_MX1 != null)
                {
                    SB_JMQYCGWGQYXXBGB_MX1BLL bll_sb = new SB_JMQYCGWGQYXXBGB_MX1BLL(db);
                    foreach (SB_JMQYCGWGQYXXBGB_MX1Entity entity in listReport.listSB_JMQYCGWGQYXXBGB_MX1)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                SB_JMQYCGWGQYXXBGB_MX1Entity sb_tryHb = bll_sb.QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_JMQYCGWGQYXXBGB_MX1(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_JMQYCGWGQYXXBGB_MX1(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_JMQYCGWGQYXXBGB_MX1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_JMQYCGWGQYXXBGB_MX1(entity);
                                break;
                        }
                    }
                }
                #endregion

                #region 第8行	3	金额 SB_JMQYCGWGQYXXBGB_MX2
                // MX2 rows use the same per-row rules; a null list skips the table without error.
                if (listReport.listSB_JMQYCGWGQYXXBGB_MX2 != null)
                {
                    SB_JMQYCGWGQYXXBGB_MX2BLL bll_sb = new SB_JMQYCGWGQYXXBGB_MX2BLL(db);
                    foreach (SB_JMQYCGWGQYXXBGB_MX2Entity entity in listReport.listSB_JMQYCGWGQYXXBGB_MX2)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                SB_JMQYCGWGQYXXBGB_MX2Entity sb_tryHb = bll_sb.QuerySB_JMQYCGWGQYXXBGB_MX2ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_JMQYCGWGQYXXBGB_MX2(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_JMQYCGWGQYXXBGB_MX2(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_JMQYCGWGQYXXBGB_MX2(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_JMQYCGWGQYXXBGB_MX2(entity);
                                break;
                        }
                    }
                }
                #endregion

                #region 第9行	3	金额 SB_JMQYCGWGQYXXBGB_MX3
                // MX3 follows MX2 with the same rules.
                if (listReport.listSB_JMQYCGWGQYXXBGB_MX3 != null)
                {
                    SB_JMQYCGWGQYXXBGB_MX3BLL bll_sb = new SB_JMQYCGWGQYXXBGB_MX3BLL(db);
                    foreach (SB_JMQYCGWGQYXXBGB_MX3Entity entity in listReport.listSB_JMQYCGWGQYXXBGB_MX3)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                SB_JMQYCGWGQYXXBGB_MX3Entity sb_tryHb = bll_sb.QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_JMQYCGWGQYXXBGB_MX3(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_JMQYCGWGQYXXBGB_MX3(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_JMQYCGWGQYXXBGB_MX3(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_JMQYCGWGQYXXBGB_MX3(entity);
                                break;
                        }
                    }
                }
                #endregion

                #region 第10行	4	金额 SB_JMQYCGWGQYXXBGB_MX4
                // This is the last detail table. Only after it finishes without an exception does
                // the code reach Commit.
                if (listReport.listSB_JMQYCGWGQYXXBGB_MX4 != null)
                {
                    SB_JMQYCGWGQYXXBGB_MX4BLL bll_sb = new SB_JMQYCGWGQYXXBGB_MX4BLL(db);
                    foreach (SB_JMQYCGWGQYXXBGB_MX4Entity entity in listReport.listSB_JMQYCGWGQYXXBGB_MX4)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Add:
                                SB_JMQYCGWGQYXXBGB_MX4Entity sb_tryHb = bll_sb.QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID(entity.ZJ);
                                if (sb_tryHb != null)
                                {
                                    bll_sb.UpdateSB_JMQYCGWGQYXXBGB_MX4(entity);
                                }
                                else
                                {
                                    bll_sb.InsertSB_JMQYCGWGQYXXBGB_MX4(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                bll_sb.DeleteSB_JMQYCGWGQYXXBGB_MX4(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                bll_sb.UpdateSB_JMQYCGWGQYXXBGB_MX4(entity);
                                break;
                        }
                    }
                }
                #endregion


                #endregion
                //提交
                Commit(tansaction);
                // Returns the CZWDBH of the header entity as it was passed in, read after the
                // commit. The header upsert above looked that entity up by F_SQZB_ZJ, not by this
                // field.
                return listReport.sb_qysds_yjd_a_2014_btentity.CZWDBH;
            }
            catch (Exception ex)
            {
                // An exception from opening the connection, any lookup or any write lands here.
                // Rolling back undoes every header and detail write of this call. A failure
                // reaches the caller only as the rethrown exception, never as a returned string.
                Rollback(tansaction);
                // throw ex rethrows the same exception object, but C# restarts its stack trace at
                // this line.
                throw ex;
            }
            finally
            {
                // Runs after either the commit or the rollback, so the connection opened at the
                // start is closed on both paths.
                CloseConnection(conn);
            }
        }
        #endregion

        #region 民营文化企业所得税免税申报表、自主确定免税类型的非营利性文化单位所得税免税申报表
        /// <summary>
        /// 民营文化企业所得税免税申报表、自主确定免税类型的非营利性文化单位所得税免税申报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave">是否首次保存</param>
        /// <param name="reportCategory">报表类别 1：民营文化企业所得税免税申报表 2：自主确定免税类型的非营利性文化单位所得税免税申报表</param>
        /// <returns>成功，返回报表表体id，反之则返回失败信息</returns>
        public string SaveCulturalUndertakingReport(SaveCulturalUndertakingEntity listReport, bool IsFirstSave,string reportCategory)
        {
            // Saves one of two exemption forms: the shared header and result rows first, then the
            // detail tables chosen by reportCategory, all in one transaction. It uses the same
            // conn and tansaction fields as the other save method.
            try
            {
                //开启连接
                conn = OpenConnection(conn);
                //开启事务
                tansaction = BeginTransaction(conn, tansaction);
                //创建DAE实体
                BaseDalEntity db = new BaseDalEntity() { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };

                // A first save upserts the SB_SBZB row, the SB_WHSYJSF_BT header and the result
                // row; later saves only update the header and the result row.
                if (IsFirstSave)
                {
                    #region 插入报表视图数据
                    //报表指标
                    SB_SBZBBLL bll_SB_SBZB = new SB_SBZBBLL(db);
                    SB_SBZBEntity sbzbEntity = bll_SB_SBZB.QuerySB_SBZBByGUID(listReport.sb_sbzbEntity.ZJ);
                    if (sbzbEntity != null)
                    {
                        bll_SB_SBZB.UpdateSB_SBZB(listReport.sb_sbzbEntity);
                    }
                    else
                    {
                        bll_SB_SBZB.InsertSB_SBZB(listReport.sb_sbzbEntity);
                    }

                    SB_WHSYJSF_BTBLL bll_SB_WHSYJSF_BT = new SB_WHSYJSF_BTBLL(db);
                    // This header is looked up by its CZWDBH value, while the method later returns
                    // its F_SQZB_ZJ.
                    SB_WHSYJSF_BTEntity bt_entitry = bll_SB_WHSYJSF_BT.QuerySB_WHSYJSF_BTByGUID(listReport.sb_whsyjsf_btEntity.CZWDBH);
                    if (bt_entitry != null)
                    {
                        bll_SB_WHSYJSF_BT.UpdateSB_WHSYJSF_BT(listReport.sb_whsyjsf_btEntity);
                    }
                    else
                    {
                        bll_SB_WHSYJSF_BT.InsertSB_WHSYJSF_BT(listReport.sb_whsyjsf_btEntity);
                    }

                    #endregion

                    #region 插入申报结果表表数据
                    //税费种报表关系
                    SB_SBJLBBLL bll_SB_SBZSGX = new SB_SBJLBBLL(db);
                    SB_SBJLBEntity entity_SZBGX = bll_SB_SBZSGX.QuerySB_SBJLBByGUID(listReport.sb_sbjlb.ZJ);
                    if (entity_SZBGX != null)
                    {
                        bll_SB_SBZSGX.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    }
                    else
                    {
                        bll_SB_SBZSGX.InsertSB_SBJLB(listReport.sb_sbjlb);
                    }
                    #endregion
                }
                else
                {
                    #region 更新报表视图数据
                    // Later saves update the header directly with no lookup, and SB_SBZB is not
                    // written.
                    SB_WHSYJSF_BTBLL bll_SB_WHSYJSF_BT = new SB_WHSYJSF_BTBLL(db);
                    bll_SB_WHSYJSF_BT.UpdateSB_WHSYJSF_BT(listReport.sb_whsyjsf_btEntity);
                    #endregion

                    #region 更新申报结果表词表数据
                    //税费种报表关系
                    SB_SBJLBBLL bll_SB_SBZSGX = new SB_SBJLBBLL(db);
                    // The result row is updated from the entity passed in, also with no existence
                    // check.
                    bll_SB_SBZSGX.UpdateSB_SBJLB(listReport.sb_sbjlb);
                    #endregion
                }



                #region 民营文化企业所得税免税申报表
                // reportCategory decides which detail tables are written. The string literal is
                // the receiver of Equals, so a null reportCategory simply fails the check instead
                // of throwing. Any value other than "1" or "2" writes no detail rows, but the
                // header and result rows are still committed.
                if ("1".Equals(reportCategory))
                {
                    #region 插入或修改表体数据

                    #region 列1	1	金额 SB_WHSYJSF_WHSYJSFSBB
                    // Category 1 writes two tables, WHSYJSFSBB and then YSFWJCXMQD. A null list is
                    // skipped, and each row follows its BES state as in the first method.
                    if (listReport.listSB_WHSYJSF_WHSYJSFSBB != null)
                    {
                        SB_WHSYJSF_WHSYJSFSBBBLL bll_sb = new SB_WHSYJSF_WHSYJSFSBBBLL(db);
                        foreach (SB_WHSYJSF_WHSYJSFSBBEntity entity in listReport.listSB_WHSYJSF_WHSYJSFSBB)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Add:
                                    SB_WHSYJSF_WHSYJSFSBBEntity sb_tryHb = bll_sb.QuerySB_WHSYJSF_WHSYJSFSBBByGUID(entity.ZJ);
                                    if (sb_tryHb != null)
                                    {
                                        bll_sb.UpdateSB_WHSYJSF_WHSYJSFSBB(entity);
                                    }
                                    else
                                    {
                                        bll_sb.InsertSB_WHSYJSF_WHSYJSFSBB(entity);
                                    }
                                    break;
                                case BaseEntity.BaseEntityState.Delete:
                                    bll_sb.DeleteSB_WHSYJSF_WHSYJSFSBB(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.Update:
                                    bll_sb.UpdateSB_WHSYJSF_WHSYJSFSBB(entity);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #region 列1	2	金额 SB_WHSYJSF_YSFWJCXMQD
                    // Second table of category 1. In this category the DKDJBGB list is never read,
                    // even when it is filled.
                    if (listReport.listSB_WHSYJSF_YSFWJCXMQD != null)
                    {
                        SB_WHSYJSF_YSFWJCXMQDBLL bll_sb = new SB_WHSYJSF_YSFWJCXMQDBLL(db);
                        foreach (SB_WHSYJSF_YSFWJCXMQDEntity entity in listReport.listSB_WHSYJSF_YSFWJCXMQD)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Add:
                                    SB_WHSYJSF_YSFWJCXMQDEntity sb_tryHb = bll_sb.QuerySB_WHSYJSF_YSFWJCXMQDByGUID(entity.ZJ);
                                    if (sb_tryHb != null)
                                    {
                                        bll_sb.UpdateSB_WHSYJSF_YSFWJCXMQD(entity);
                                    }
                                    else
                                    {
                                        bll_sb.InsertSB_WHSYJSF_YSFWJCXMQD(entity);
                                    }
                                    break;
                                case BaseEntity.BaseEntityState.Delete:
                                    bll_sb.DeleteSB_WHSYJSF_YSFWJCXMQD(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.Update:
                                    bll_sb.UpdateSB_WHSYJSF_YSFWJCXMQD(entity);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #endregion
                }
                #endregion



                #region 自主确定免税类型的非营利性文化单位所得税免税申报表
                // Category 2 writes only the DKDJBGB table and ignores the two category-1 lists.
                // The two checks are separate ifs, but one string cannot equal both literals, so
                // at most one branch runs.
                if ("2".Equals(reportCategory))
                {
                    #region 插入或修改表体数据

                    #region 第1列	1	金额 SB_WHSYJSF_WHSYJSFDKDJBGB
                    // Same null skip and dispatch as the other tables: Add upserts by ZJ, Delete
                    // removes by ZJ, Update writes directly, and any other state writes nothing.
                    if (listReport.listSB_WHSYJSF_WHSYJSFDKDJBGB != null)
                    {
                        SB_WHSYJSF_WHSYJSFDKDJBGBBLL bll_sb = new SB_WHSYJSF_WHSYJSFDKDJBGBBLL(db);
                        foreach (SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity in listReport.listSB_WHSYJSF_WHSYJSFDKDJBGB)
                        {
                            switch (entity.BES)
                            {
                                case BaseEntity.BaseEntityState.Add:
                                    SB_WHSYJSF_WHSYJSFDKDJBGBEntity sb_tryHb = bll_sb.QuerySB_WHSYJSF_WHSYJSFDKDJBGBByGUID(entity.ZJ);
                                    if (sb_tryHb != null)
                                    {
                                        bll_sb.UpdateSB_WHSYJSF_WHSYJSFDKDJBGB(entity);
                                    }
                                    else
                                    {
                                        bll_sb.InsertSB_WHSYJSF_WHSYJSFDKDJBGB(entity);
                                    }
                                    break;
                                case BaseEntity.BaseEntityState.Delete:
                                    bll_sb.DeleteSB_WHSYJSF_WHSYJSFDKDJBGB(entity.ZJ);
                                    break;
                                case BaseEntity.BaseEntityState.Update:
                                    bll_sb.UpdateSB_WHSYJSF_WHSYJSFDKDJBGB(entity);
                                    break;
                            }
                        }
                    }
                    #endregion

                    #endregion
                }
                #endregion


                //提交
                Commit(tansaction);
                // Returns the header's F_SQZB_ZJ as it was passed in, read after the commit. The
                // header is saved whatever reportCategory is, so this value is returned even when
                // no detail table was written.
                return listReport.sb_whsyjsf_btEntity.F_SQZB_ZJ;
            }
            catch (Exception ex)
            {
                // The rollback undoes every write of this call, the header rows included. The
                // caller receives the exception, with its stack trace restarted here by throw ex,
                // not a returned message.
                Rollback(tansaction);
                throw ex;
            }
            finally
            {
                // Closes the shared connection whether the save was committed or rolled back.
                CloseConnection(conn);
            }
        }
        #endregion
    }
}
