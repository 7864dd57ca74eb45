/*
 * Saves a year-connection tax report, held in one SaveYearConnectionTaxReportEntity, to the
 * database inside a single transaction. On a first save it inserts the header rows, and on a later
 * save it updates them. It then walks each detail list on the entity and sends every row to an
 * insert, delete or update call according to the row's BES state. Every per-table helper is built
 * from one BaseDalEntity that carries the shared conn and tansaction fields. The work is committed
 * once at the end, or rolled back and rethrown when any step throws. The caller gets back the
 * CZWDBH value of sb_ndglywwlbtEntity.
 */
using System;
using Mibeto.KJPT.DAL;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
    public partial class SaveReportBLL:BaseBusiness
    {


        /// <summary>
        /// listReport carries the header entities and one optional list per detail table, and
        /// isFirstSave picks insert or update for the headers. The return value is the header's
        /// CZWDBH, read after the commit. An exception from any step rolls back the transaction and
        /// is rethrown, and the connection is closed on both paths.
        /// </summary>
        public string SaveYearConnectionTaxReport(SaveYearConnectionTaxReportEntity listReport,bool isFirstSave)
        {
            try
            {
                // OpenConnection receives the current conn field and its result is stored back, so
                // this field is the connection that the transaction, every helper and the finally
                // block all use.
                conn = OpenConnection(conn);
                // The transaction must be started after OpenConnection because it is begun on
                // conn. It is kept in the tansaction field, which the Commit and Rollback calls
                // below both read.
                tansaction = BeginTransaction(conn, tansaction);
                // One BaseDalEntity is shared by every helper constructed below, so all of them
                // receive the same Conn and Tansaction values with IsOpenConnection set to false.
                // A helper built without this entity would not be handed this method's
                // transaction.
                BaseDalEntity baseEntity=new BaseDalEntity(){Conn=conn,Tansaction=tansaction,IsOpenConnection=false};
                //插入数据需顺序执行
                if (isFirstSave)
                {
                    // On a first save sb_sbzbEntity is optional. When it is null its insert is
                    // skipped entirely, and the update branch never writes this table.
                    if (listReport.sb_sbzbEntity != null)
                    {
                        SB_SBZBBLL sb_sbzbBll = new SB_SBZBBLL(baseEntity);
                        sb_sbzbBll.InsertSB_SBZB(listReport.sb_sbzbEntity); 
                    }
                    // The SB_NDGLYWWLBT header is inserted without a null check, unlike its
                    // neighbours. The same entity later supplies the CZWDBH value the method
                    // returns.
                    SB_NDGLYWWLBTBLL sb_ndglywwlbtBll = new SB_NDGLYWWLBTBLL(baseEntity);
                    sb_ndglywwlbtBll.InsertSB_NDGLYWWLBT(listReport.sb_ndglywwlbtEntity);
                    // sb_sbjlbEntity is optional on a first save, and a null value skips its
                    // insert.
                    if (listReport.sb_sbjlbEntity != null)
                    {
                        SB_SBJLBBLL sb_sbjlbBll = new SB_SBJLBBLL(baseEntity);
                        sb_sbjlbBll.InsertSB_SBJLB(listReport.sb_sbjlbEntity);
                    }
                }
                else 
                {
                    // On a later save the SB_NDGLYWWLBT header is updated in place rather than
                    // inserted. Its entity still provides the return value at the end.
                    SB_NDGLYWWLBTBLL sb_ndglywwlbtBll = new SB_NDGLYWWLBTBLL(baseEntity);
                    sb_ndglywwlbtBll.UpdateSB_NDGLYWWLBT(listReport.sb_ndglywwlbtEntity);

                    // In this branch sb_sbjlbEntity is passed straight to UpdateSB_SBJLB, and
                    // sb_sbzbEntity is not written.
                    SB_SBJLBBLL sb_sbjlbBll = new SB_SBJLBBLL(baseEntity);
                    sb_sbjlbBll.UpdateSB_SBJLB(listReport.sb_sbjlbEntity);
                }
                //插入SB_NDGLYWWL001数据
                List<SB_NDGLYWWL001Entity> listSB_NDGLYWWL001 = listReport.listSB_NDGLYWWL001;
                // A null list skips this table completely. An empty list also writes nothing, but
                // it still constructs the helper. Every detail section below follows the same
                // null-skip and state-dispatch pattern, in the fixed order the sections appear.
                if (listSB_NDGLYWWL001!=null)
                {
                    // One helper is created per section and reused for every row of that list.
                    SB_NDGLYWWL001BLL sB_NDGLYWWL001Bll = new SB_NDGLYWWL001BLL(baseEntity);
                    // Rows are handled in list order. For example, a Delete followed by an Insert
                    // in the same list reaches the database in that order.
                    foreach (SB_NDGLYWWL001Entity entity in listSB_NDGLYWWL001)
                    {
                        // Dispatch on the row's BES state, and any state other than Insert, Delete
                        // or Update matches no case, so the row is left untouched. For example,
                        // the list [A Insert, B Delete with ZJ 7, C Update] produces
                        // InsertSB_NDGLYWWL001(A), then DeleteSB_NDGLYWWL001(7), then
                        // UpdateSB_NDGLYWWL001(C).
                        switch (entity.BES)
                        { 
                            case BaseEntity.BaseEntityState.Insert:
                                // The whole entity is handed to the insert call.
                                sB_NDGLYWWL001Bll.InsertSB_NDGLYWWL001(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // A delete receives only the row's ZJ key, so none of the row's
                                // other fields are sent for a deleted row.
                                sB_NDGLYWWL001Bll.DeleteSB_NDGLYWWL001(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                // An update passes the whole entity, as an insert does.
                                sB_NDGLYWWL001Bll.UpdateSB_NDGLYWWL001(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL002BT
                List<SB_NDGLYWWL002BTEntity> listSB_NDGLYWWL002BT = listReport.listSB_NDGLYWWL002BT;
                // The SB_NDGLYWWL002BT rows are written only after every SB_NDGLYWWL001 row above
                // has been processed. A null list is skipped.
                if (listSB_NDGLYWWL002BT!=null)
                {
                    SB_NDGLYWWL002BTBLL sB_NDGLYWWL002BTBll = new SB_NDGLYWWL002BTBLL(baseEntity);
                    foreach (SB_NDGLYWWL002BTEntity entity in listSB_NDGLYWWL002BT)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                // Insert, delete-by-ZJ and update follow the same mapping as the
                                // first section.
                                sB_NDGLYWWL002BTBll.InsertSB_NDGLYWWL002BT(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_NDGLYWWL002BTBll.DeleteSB_NDGLYWWL002BT(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL002BTBll.UpdateSB_NDGLYWWL002BT(entity);
                                break;
                        }
                    }
                }


                //插入SB_NDGLYWWL002MX
                List<SB_NDGLYWWL002MXEntity> listSB_NDGLYWWL002MX = listReport.listSB_NDGLYWWL002MX;
                // The SB_NDGLYWWL002MX section runs after the 002BT section, so within one save
                // the 002BT changes are already issued when these rows are sent.
                if (listSB_NDGLYWWL002MX!=null)
                {
                    SB_NDGLYWWL002MXBLL sB_NDGLYWWL002MXBll = new SB_NDGLYWWL002MXBLL(baseEntity);
                    foreach (SB_NDGLYWWL002MXEntity entity in listSB_NDGLYWWL002MX)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                // Insert, delete-by-ZJ and update follow the same mapping as the
                                // first section.
                                sB_NDGLYWWL002MXBll.InsertSB_NDGLYWWL002MX(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                sB_NDGLYWWL002MXBll.DeleteSB_NDGLYWWL002MX(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL002MXBll.UpdateSB_NDGLYWWL002MX(entity);
                                break;
                        }
                    }
                }


                ///插入SB_NDGLYWWL003MX1
                List<SB_NDGLYWWL003MX1Entity> listSB_NDGLYWWL003MX1 = listReport.listSB_NDGLYWWL003MX1;
                // The first of six SB_NDGLYWWL003MX sections. They run in numeric order, 1 through
                // 6, each skipped when its list is null.
                if (listSB_NDGLYWWL003MX1!=null)
                {
                    // A fresh helper for this table is built from the shared baseEntity, so it
                    // receives the same Conn and Tansaction.
                    SB_NDGLYWWL003MX1BLL sB_NDGLYWWL003MX1Bll = new SB_NDGLYWWL003MX1BLL(baseEntity);
                    foreach (SB_NDGLYWWL003MX1Entity entity in listSB_NDGLYWWL003MX1)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL003MX1Bll.InsertSB_NDGLYWWL003MX1(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // A delete again needs only ZJ, so ZJ must identify the row on its
                                // own.
                                sB_NDGLYWWL003MX1Bll.DeleteSB_NDGLYWWL003MX1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL003MX1Bll.UpdateSB_NDGLYWWL003MX1(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL003MX2
                List<SB_NDGLYWWL003MX2Entity> listSB_NDGLYWWL003MX2 = listReport.listSB_NDGLYWWL003MX2;
                // The SB_NDGLYWWL003MX2 rows are dispatched by BES. Any other state is ignored.
                if (listSB_NDGLYWWL003MX2!=null)
                {
                    SB_NDGLYWWL003MX2BLL sB_NDGLYWWL003MX2Bll = new SB_NDGLYWWL003MX2BLL(baseEntity);
                    foreach (SB_NDGLYWWL003MX2Entity entity in listSB_NDGLYWWL003MX2)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL003MX2Bll.InsertSB_NDGLYWWL003MX2(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL003MX2Bll.DeleteSB_NDGLYWWL003MX2(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL003MX2Bll.UpdateSB_NDGLYWWL003MX2(entity);
                                break;
                        }
                    }
                }


                //插入SB_NDGLYWWL003MX3
                List<SB_NDGLYWWL003MX3Entity> listSB_NDGLYWWL003MX3 = listReport.listSB_NDGLYWWL003MX3;
                // The SB_NDGLYWWL003MX3 section uses the same null-skip and per-row dispatch.
                if (listSB_NDGLYWWL003MX3 != null)
                {
                    SB_NDGLYWWL003MX3BLL sB_NDGLYWWL003MX3Bll = new SB_NDGLYWWL003MX3BLL(baseEntity);
                    foreach (SB_NDGLYWWL003MX3Entity entity in listSB_NDGLYWWL003MX3)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL003MX3Bll.InsertSB_NDGLYWWL003MX3(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL003MX3Bll.DeleteSB_NDGLYWWL003MX3(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL003MX3Bll.UpdateSB_NDGLYWWL003MX3(entity);
                                break;
                        }
                    }
                }


                //插入SB_NDGLYWWL003MX4
                List<SB_NDGLYWWL003MX4Entity> listSB_NDGLYWWL003MX4 = listReport.listSB_NDGLYWWL003MX4;
                // The SB_NDGLYWWL003MX4 section. A null list writes nothing to this table.
                if (listSB_NDGLYWWL003MX4!=null)
                {
                    SB_NDGLYWWL003MX4BLL sB_NDGLYWWL003MX4Bll = new SB_NDGLYWWL003MX4BLL(baseEntity);
                    foreach (SB_NDGLYWWL003MX4Entity entity in listSB_NDGLYWWL003MX4)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL003MX4Bll.InsertSB_NDGLYWWL003MX4(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL003MX4Bll.DeleteSB_NDGLYWWL003MX4(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL003MX4Bll.UpdateSB_NDGLYWWL003MX4(entity);
                                break;
                        }
                    }
                }


                //插入SB_NDGLYWWL003MX5
                List<SB_NDGLYWWL003MX5Entity> listSB_NDGLYWWL003MX5 = listReport.listSB_NDGLYWWL003MX5;
                // The SB_NDGLYWWL003MX5 section, processed row by row in list order.
                if (listSB_NDGLYWWL003MX5!=null)
                {
                    SB_NDGLYWWL003MX5BLL sB_NDGLYWWL003MX5Bll = new SB_NDGLYWWL003MX5BLL(baseEntity);
                    foreach (SB_NDGLYWWL003MX5Entity entity in listSB_NDGLYWWL003MX5)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL003MX5Bll.InsertSB_NDGLYWWL003MX5(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL003MX5Bll.DeleteSB_NDGLYWWL003MX5(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL003MX5Bll.UpdateSB_NDGLYWWL003MX5(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL003MX6
                List<SB_NDGLYWWL003MX6Entity> listSB_NDGLYWWL003MX6 = listReport.listSB_NDGLYWWL003MX6;
                // The SB_NDGLYWWL003MX6 section closes the 003 group before any 004 table is
                // touched.
                if (listSB_NDGLYWWL003MX6 != null)
                {
                    SB_NDGLYWWL003MX6BLL sB_NDGLYWWL003MX6Bll = new SB_NDGLYWWL003MX6BLL(baseEntity);
                    foreach (SB_NDGLYWWL003MX6Entity entity in listSB_NDGLYWWL003MX6)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL003MX6Bll.InsertSB_NDGLYWWL003MX6(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL003MX6Bll.DeleteSB_NDGLYWWL003MX6(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL003MX6Bll.UpdateSB_NDGLYWWL003MX6(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL004MX1
                List<SB_NDGLYWWL004MX1Entity> listSB_NDGLYWWL004MX1 = listReport.listSB_NDGLYWWL004MX1;
                // The first of five SB_NDGLYWWL004MX sections, run 1 through 5. Each list is
                // optional.
                if (listSB_NDGLYWWL004MX1 != null)
                {
                    SB_NDGLYWWL004MX1BLL sB_NDGLYWWL004MX1Bll = new SB_NDGLYWWL004MX1BLL(baseEntity);
                    // Each entity is written individually, so a list of n rows makes at most n
                    // calls, one per row whose BES is Insert, Delete or Update.
                    foreach (SB_NDGLYWWL004MX1Entity entity in listSB_NDGLYWWL004MX1)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL004MX1Bll.InsertSB_NDGLYWWL004MX1(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL004MX1Bll.DeleteSB_NDGLYWWL004MX1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL004MX1Bll.UpdateSB_NDGLYWWL004MX1(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL004MX2
                List<SB_NDGLYWWL004MX2Entity> listSB_NDGLYWWL004MX2 = listReport.listSB_NDGLYWWL004MX2;
                // The SB_NDGLYWWL004MX2 rows use the same state dispatch as every other section.
                if (listSB_NDGLYWWL004MX2 != null)
                {
                    SB_NDGLYWWL004MX2BLL sB_NDGLYWWL004MX2Bll = new SB_NDGLYWWL004MX2BLL(baseEntity);
                    foreach (SB_NDGLYWWL004MX2Entity entity in listSB_NDGLYWWL004MX2)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL004MX2Bll.InsertSB_NDGLYWWL004MX2(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL004MX2Bll.DeleteSB_NDGLYWWL004MX2(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL004MX2Bll.UpdateSB_NDGLYWWL004MX2(entity);
                                break;
                        }
                    }
                }


                //插入SB_NDGLYWWL004MX3
                List<SB_NDGLYWWL004MX3Entity> listSB_NDGLYWWL004MX3 = listReport.listSB_NDGLYWWL004MX3;
                // The SB_NDGLYWWL004MX3 section. A null list is skipped.
                if (listSB_NDGLYWWL004MX3 != null)
                {
                    SB_NDGLYWWL004MX3BLL sB_NDGLYWWL004MX3Bll = new SB_NDGLYWWL004MX3BLL(baseEntity);
                    foreach (SB_NDGLYWWL004MX3Entity entity in listSB_NDGLYWWL004MX3)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL004MX3Bll.InsertSB_NDGLYWWL004MX3(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL004MX3Bll.DeleteSB_NDGLYWWL004MX3(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL004MX3Bll.UpdateSB_NDGLYWWL004MX3(entity);
                                break;
                        }
                    }
                }


                //插入SB_NDGLYWWL004MX4
                List<SB_NDGLYWWL004MX4Entity> listSB_NDGLYWWL004MX4 = listReport.listSB_NDGLYWWL004MX4;
                // The SB_NDGLYWWL004MX4 section, processed in list order.
                if (listSB_NDGLYWWL004MX4 != null)
                {
                    SB_NDGLYWWL004MX4BLL sB_NDGLYWWL004MX4Bll = new SB_NDGLYWWL004MX4BLL(baseEntity);
                    foreach (SB_NDGLYWWL004MX4Entity entity in listSB_NDGLYWWL004MX4)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL004MX4Bll.InsertSB_NDGLYWWL004MX4(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL004MX4Bll.DeleteSB_NDGLYWWL004MX4(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL004MX4Bll.UpdateSB_NDGLYWWL004MX4(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL004MX5
                List<SB_NDGLYWWL004MX5Entity> listSB_NDGLYWWL004MX5 = listReport.listSB_NDGLYWWL004MX5;
                // The SB_NDGLYWWL004MX5 section ends the 004 group.
                if (listSB_NDGLYWWL004MX5 != null)
                {
                    SB_NDGLYWWL004MX5BLL sB_NDGLYWWL004MX5Bll = new SB_NDGLYWWL004MX5BLL(baseEntity);
                    foreach (SB_NDGLYWWL004MX5Entity entity in listSB_NDGLYWWL004MX5)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL004MX5Bll.InsertSB_NDGLYWWL004MX5(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL004MX5Bll.DeleteSB_NDGLYWWL004MX5(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL004MX5Bll.UpdateSB_NDGLYWWL004MX5(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL005
                List<SB_NDGLYWWL005Entity> listSB_NDGLYWWL005 = listReport.listSB_NDGLYWWL005;
                // The SB_NDGLYWWL005 section is a single table with no BT or MX split, and it is
                // handled the same way.
                if (listSB_NDGLYWWL005 != null)
                {
                    SB_NDGLYWWL005BLL sB_NDGLYWWL005Bll = new SB_NDGLYWWL005BLL(baseEntity);
                    foreach (SB_NDGLYWWL005Entity entity in listSB_NDGLYWWL005)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL005Bll.InsertSB_NDGLYWWL005(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL005Bll.DeleteSB_NDGLYWWL005(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL005Bll.UpdateSB_NDGLYWWL005(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL006
                List<SB_NDGLYWWL006Entity> listSB_NDGLYWWL006 = listReport.listSB_NDGLYWWL006;
                // The SB_NDGLYWWL006 section is a single table, skipped when its list is null.
                if (listSB_NDGLYWWL006 != null)
                {
                    SB_NDGLYWWL006BLL sB_NDGLYWWL006Bll = new SB_NDGLYWWL006BLL(baseEntity);
                    foreach (SB_NDGLYWWL006Entity entity in listSB_NDGLYWWL006)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL006Bll.InsertSB_NDGLYWWL006(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL006Bll.DeleteSB_NDGLYWWL006(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL006Bll.UpdateSB_NDGLYWWL006(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL007BT
                List<SB_NDGLYWWL007BTEntity> listSB_NDGLYWWL007BT = listReport.listSB_NDGLYWWL007BT;
                // The SB_NDGLYWWL007BT rows are processed before the four 007MX sections that
                // follow.
                if (listSB_NDGLYWWL007BT != null)
                {
                    SB_NDGLYWWL007BTBLL sB_NDGLYWWL007BTBll = new SB_NDGLYWWL007BTBLL(baseEntity);
                    foreach (SB_NDGLYWWL007BTEntity entity in listSB_NDGLYWWL007BT)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL007BTBll.InsertSB_NDGLYWWL007BT(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL007BTBll.DeleteSB_NDGLYWWL007BT(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL007BTBll.UpdateSB_NDGLYWWL007BT(entity);
                                break;
                        }
                    }
                }


                ///插入SB_NDGLYWWL007MX1
                List<SB_NDGLYWWL007MX1Entity> listSB_NDGLYWWL007MX1 = listReport.listSB_NDGLYWWL007MX1;
                // The SB_NDGLYWWL007MX1 section. The 007MX tables run 1 through 4 after 007BT.
                if (listSB_NDGLYWWL007MX1 != null)
                {
                    SB_NDGLYWWL007MX1BLL sB_NDGLYWWL007MX1Bll = new SB_NDGLYWWL007MX1BLL(baseEntity);
                    foreach (SB_NDGLYWWL007MX1Entity entity in listSB_NDGLYWWL007MX1)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL007MX1Bll.InsertSB_NDGLYWWL007MX1(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL007MX1Bll.DeleteSB_NDGLYWWL007MX1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL007MX1Bll.UpdateSB_NDGLYWWL007MX1(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL007MX2
                List<SB_NDGLYWWL007MX2Entity> listSB_NDGLYWWL007MX2 = listReport.listSB_NDGLYWWL007MX2;
                // The SB_NDGLYWWL007MX2 section uses the same null-skip and BES dispatch.
                if (listSB_NDGLYWWL007MX2 != null)
                {
                    SB_NDGLYWWL007MX2BLL sB_NDGLYWWL007MX2Bll = new SB_NDGLYWWL007MX2BLL(baseEntity);
                    foreach (SB_NDGLYWWL007MX2Entity entity in listSB_NDGLYWWL007MX2)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL007MX2Bll.InsertSB_NDGLYWWL007MX2(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL007MX2Bll.DeleteSB_NDGLYWWL007MX2(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL007MX2Bll.UpdateSB_NDGLYWWL007MX2(entity);
                                break;
                        }
                    }
                }


                //插入SB_NDGLYWWL007MX3
                List<SB_NDGLYWWL007MX3Entity> listSB_NDGLYWWL007MX3 = listReport.listSB_NDGLYWWL007MX3;
                // The SB_NDGLYWWL007MX3 section, processed row by row.
                if (listSB_NDGLYWWL007MX3 != null)
                {
                    SB_NDGLYWWL007MX3BLL sB_NDGLYWWL007MX3Bll = new SB_NDGLYWWL007MX3BLL(baseEntity);
                    foreach (SB_NDGLYWWL007MX3Entity entity in listSB_NDGLYWWL007MX3)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL007MX3Bll.InsertSB_NDGLYWWL007MX3(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL007MX3Bll.DeleteSB_NDGLYWWL007MX3(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL007MX3Bll.UpdateSB_NDGLYWWL007MX3(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL007MX4
                List<SB_NDGLYWWL007MX4Entity> listSB_NDGLYWWL007MX4 = listReport.listSB_NDGLYWWL007MX4;
                // The SB_NDGLYWWL007MX4 section ends the 007 group.
                if (listSB_NDGLYWWL007MX4 != null)
                {
                    SB_NDGLYWWL007MX4BLL sB_NDGLYWWL007MX4Bll = new SB_NDGLYWWL007MX4BLL(baseEntity);
                    foreach (SB_NDGLYWWL007MX4Entity entity in listSB_NDGLYWWL007MX4)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL007MX4Bll.InsertSB_NDGLYWWL007MX4(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL007MX4Bll.DeleteSB_NDGLYWWL007MX4(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL007MX4Bll.UpdateSB_NDGLYWWL007MX4(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL008BT
                List<SB_NDGLYWWL008BTEntity> listSB_NDGLYWWL008BT = listReport.listSB_NDGLYWWL008BT;
                // The SB_NDGLYWWL008BT rows go first in the 008 group, ahead of 008GFXX and the
                // four 008MX tables.
                if (listSB_NDGLYWWL008BT != null)
                {
                    SB_NDGLYWWL008BTBLL sB_NDGLYWWL008BTBll = new SB_NDGLYWWL008BTBLL(baseEntity);
                    foreach (SB_NDGLYWWL008BTEntity entity in listSB_NDGLYWWL008BT)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL008BTBll.InsertSB_NDGLYWWL008BT(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL008BTBll.DeleteSB_NDGLYWWL008BT(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL008BTBll.UpdateSB_NDGLYWWL008BT(entity);
                                break;
                        }
                    }
                }


                ///插入SB_NDGLYWWL008GFXX
                List<SB_NDGLYWWL008GFXXEntity> listSB_NDGLYWWL008GFXX = listReport.listSB_NDGLYWWL008GFXX;
                // The SB_NDGLYWWL008GFXX section runs between 008BT and 008MX1. A null list is
                // skipped.
                if (listSB_NDGLYWWL008GFXX != null)
                {
                    SB_NDGLYWWL008GFXXBLL sB_NDGLYWWL008GFXXBll = new SB_NDGLYWWL008GFXXBLL(baseEntity);
                    foreach (SB_NDGLYWWL008GFXXEntity entity in listSB_NDGLYWWL008GFXX)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL008GFXXBll.InsertSB_NDGLYWWL008GFXX(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL008GFXXBll.DeleteSB_NDGLYWWL008GFXX(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL008GFXXBll.UpdateSB_NDGLYWWL008GFXX(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL008MX1
                List<SB_NDGLYWWL008MX1Entity> listSB_NDGLYWWL008MX1 = listReport.listSB_NDGLYWWL008MX1;
                // The SB_NDGLYWWL008MX1 section. The 008MX tables run 1 through 4.
                if (listSB_NDGLYWWL008MX1 != null)
                {
                    SB_NDGLYWWL008MX1BLL sB_NDGLYWWL008MX1Bll = new SB_NDGLYWWL008MX1BLL(baseEntity);
                    foreach (SB_NDGLYWWL008MX1Entity entity in listSB_NDGLYWWL008MX1)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL008MX1Bll.InsertSB_NDGLYWWL008MX1(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL008MX1Bll.DeleteSB_NDGLYWWL008MX1(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL008MX1Bll.UpdateSB_NDGLYWWL008MX1(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL008MX2
                List<SB_NDGLYWWL008MX2Entity> listSB_NDGLYWWL008MX2 = listReport.listSB_NDGLYWWL008MX2;
                // The SB_NDGLYWWL008MX2 section uses the same dispatch on BES.
                if (listSB_NDGLYWWL008MX2 != null)
                {
                    SB_NDGLYWWL008MX2BLL sB_NDGLYWWL008MX2Bll = new SB_NDGLYWWL008MX2BLL(baseEntity);
                    foreach (SB_NDGLYWWL008MX2Entity entity in listSB_NDGLYWWL008MX2)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL008MX2Bll.InsertSB_NDGLYWWL008MX2(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL008MX2Bll.DeleteSB_NDGLYWWL008MX2(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL008MX2Bll.UpdateSB_NDGLYWWL008MX2(entity);
                                break;
                        }
                    }
                }


                //插入SB_NDGLYWWL008MX3
                List<SB_NDGLYWWL008MX3Entity> listSB_NDGLYWWL008MX3 = listReport.listSB_NDGLYWWL008MX3;
                // The SB_NDGLYWWL008MX3 section, processed in list order.
                if (listSB_NDGLYWWL008MX3 != null)
                {
                    SB_NDGLYWWL008MX3BLL sB_NDGLYWWL008MX3Bll = new SB_NDGLYWWL008MX3BLL(baseEntity);
                    foreach (SB_NDGLYWWL008MX3Entity entity in listSB_NDGLYWWL008MX3)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL008MX3Bll.InsertSB_NDGLYWWL008MX3(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL008MX3Bll.DeleteSB_NDGLYWWL008MX3(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL008MX3Bll.UpdateSB_NDGLYWWL008MX3(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL008MX4
                List<SB_NDGLYWWL008MX4Entity> listSB_NDGLYWWL008MX4 = listReport.listSB_NDGLYWWL008MX4;
                // The SB_NDGLYWWL008MX4 section ends the 008 group.
                if (listSB_NDGLYWWL008MX4 != null)
                {
                    SB_NDGLYWWL008MX4BLL sB_NDGLYWWL008MX4Bll = new SB_NDGLYWWL008MX4BLL(baseEntity);
                    foreach (SB_NDGLYWWL008MX4Entity entity in listSB_NDGLYWWL008MX4)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL008MX4Bll.InsertSB_NDGLYWWL008MX4(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL008MX4Bll.DeleteSB_NDGLYWWL008MX4(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL008MX4Bll.UpdateSB_NDGLYWWL008MX4(entity);
                                break;
                        }
                    }
                }


                //插入SB_NDGLYWWL009
                List<SB_NDGLYWWL009Entity> listSB_NDGLYWWL009 = listReport.listSB_NDGLYWWL009;
                // The SB_NDGLYWWL009 rows are followed by 009QZ and then 009HJ, the last three
                // sections before the commit.
                if (listSB_NDGLYWWL009 != null)
                {
                    SB_NDGLYWWL009BLL sB_NDGLYWWL009Bll = new SB_NDGLYWWL009BLL(baseEntity);
                    foreach (SB_NDGLYWWL009Entity entity in listSB_NDGLYWWL009)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL009Bll.InsertSB_NDGLYWWL009(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL009Bll.DeleteSB_NDGLYWWL009(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL009Bll.UpdateSB_NDGLYWWL009(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL009QZ
                List<SB_NDGLYWWL009QZEntity> listSB_NDGLYWWL009QZ = listReport.listSB_NDGLYWWL009QZ;
                // The SB_NDGLYWWL009QZ section, skipped when its list is null.
                if (listSB_NDGLYWWL009QZ != null)
                {
                    SB_NDGLYWWL009QZBLL sB_NDGLYWWL009QZBll = new SB_NDGLYWWL009QZBLL(baseEntity);
                    foreach (SB_NDGLYWWL009QZEntity entity in listSB_NDGLYWWL009QZ)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL009QZBll.InsertSB_NDGLYWWL009QZ(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL009QZBll.DeleteSB_NDGLYWWL009QZ(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL009QZBll.UpdateSB_NDGLYWWL009QZ(entity);
                                break;
                        }
                    }
                }

                //插入SB_NDGLYWWL009HJ
                List<SB_NDGLYWWL009HJEntity> listSB_NDGLYWWL009HJ = listReport.listSB_NDGLYWWL009HJ;
                // The SB_NDGLYWWL009HJ section is the final detail table written before the
                // commit.
                if (listSB_NDGLYWWL009HJ != null)
                {
                    SB_NDGLYWWL009HJBLL sB_NDGLYWWL009HJBll = new SB_NDGLYWWL009HJBLL(baseEntity);
                    foreach (SB_NDGLYWWL009HJEntity entity in listSB_NDGLYWWL009HJ)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                sB_NDGLYWWL009HJBll.InsertSB_NDGLYWWL009HJ(entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete by ZJ only.
                                sB_NDGLYWWL009HJBll.DeleteSB_NDGLYWWL009HJ(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                sB_NDGLYWWL009HJBll.UpdateSB_NDGLYWWL009HJ(entity);
                                break;
                        }
                    }
                }
                // Commit is reached only when every header and detail call above has returned
                // without throwing. All of them share tansaction, so they are committed together
                // here.
                Commit(tansaction);
                // The returned CZWDBH is read from the header entity after the commit. Both
                // branches wrote that entity, one by insert and one by update.
                return listReport.sb_ndglywwlbtEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Any exception raised in the try block, from opening the connection through the
                // last detail write, leads here. The rollback is issued on the shared tansaction.
                Rollback(tansaction);
                // The exception is rethrown after the rollback, so the caller sees the failure and
                // receives no CZWDBH.
                throw ex;
            }
            finally
            {
                // The finally block runs after both the commit-and-return path and the
                // rollback-and-rethrow path, closing the conn field that OpenConnection set.
                this.CloseConnection(conn);
            }
        }
    }
}
