/*
 * Saves one filled-in report in a single call, writing a set of header tables first and then a
 * long run of detail lists, and returns the CZWDBH of the header entity. The caller's isFirstSave
 * flag alone decides whether the header entities are inserted or updated. Attachment rows are
 * deleted by CZWDBH and re-inserted from the given list. Each later list is applied row by row
 * from its BES state, either directly or by first looking up an existing row by CZWDBH and CZWDXH
 * and then updating or inserting. Any exception triggers the base class Rollback and is rethrown,
 * so the method either returns the CZWDBH or throws.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 保存管理会计应用案例报告
    /// </summary>
    public class UC_SaveGLYWWLReportBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// 保存填报指标数据
        /// </summary>
        public string SaveGLYWWLReport(UC_SaveGLYWWLReporEntity listReport, bool isFirstSave)
        {
            // All saving runs inside this one try block, so an exception from any header,
            // attachment or detail step skips every later step and goes to the catch below. The
            // caller then gets the exception, not a CZWDBH.
            try
            {
                #region 数据保存
                //判断数据库是否已经保存数据
                if (isFirstSave)
                {
                    //是空的，增加操作
                    if (listReport.uc_sb_sbzbEntity != null)
                    {
                        // uc_sb_sbzbEntity is optional and is written only on a first save, and
                        // only when it is non-null. The update branch below never touches it, so
                        // changes to it after the first save are not persisted by this method.
                        UC_SB_SBZBBLL uc_sb_gzzBLL = new UC_SB_SBZBBLL();
                        uc_sb_gzzBLL.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                    }
                    // On a first save the six header entities are inserted in this order, each
                    // through its own new BLL instance. None of them is null-checked here, so a
                    // null entity goes straight into its Insert call.
                    UC_SB_GN2016BTBLL UC_SB_GN2016BTblr = new UC_SB_GN2016BTBLL();
                    UC_SB_GN2016BTblr.InsertUC_SB_GN2016BT(listReport.uc_sb_gn2016btEntity);
                    UC_SB_GN2016TBXZBLL UC_SB_GN2016TBXZblr = new UC_SB_GN2016TBXZBLL();
                    UC_SB_GN2016TBXZblr.InsertUC_SB_GN2016TBXZ(listReport.uc_sb_gn2016tbxzEntity);
                    UC_SB_GN2016_GLHZBTBLL UC_SB_GN2016_GLHZBTblr = new UC_SB_GN2016_GLHZBTBLL();
                    UC_SB_GN2016_GLHZBTblr.InsertUC_SB_GN2016_GLHZBT(listReport.uc_sb_gn2016_glhzbtEntity);
                    UC_SB_GN2016_CBBTBLL UC_SB_GN2016_CBBTblr = new UC_SB_GN2016_CBBTBLL();
                    UC_SB_GN2016_CBBTblr.InsertUC_SB_GN2016_CBBT(listReport.uc_sb_gn2016_cbbtEntity);
                    UC_SB_GN2016_CWZKGBBTBLL UC_SB_GN2016_CWZKGBBTblr = new UC_SB_GN2016_CWZKGBBTBLL();
                    UC_SB_GN2016_CWZKGBBTblr.InsertUC_SB_GN2016_CWZKGBBT(listReport.uc_sb_gn2016_cwzkgbbtEntity);
                    UC_SB_GN2016_CWZKHBBTBLL UC_SB_GN2016_CWZKHBBTblr = new UC_SB_GN2016_CWZKHBBTBLL();
                    UC_SB_GN2016_CWZKHBBTblr.InsertUC_SB_GN2016_CWZKHBBT(listReport.uc_sb_gn2016_cwzkhbbtEntity);
                }
                else
                {
                    //不是空的,更新操作
                    UC_SB_GN2016BTBLL UC_SB_GN2016BTblr = new UC_SB_GN2016BTBLL();
                    // The update branch writes the same six header entities through Update calls.
                    // Nothing here checks whether rows already exist. The caller must pass
                    // isFirstSave correctly, because true always takes the Insert branch and false
                    // always takes the Update branch, whatever is stored.
                    UC_SB_GN2016BTblr.UpdateUC_SB_GN2016BT(listReport.uc_sb_gn2016btEntity);
                    UC_SB_GN2016TBXZBLL UC_SB_GN2016TBXZblr = new UC_SB_GN2016TBXZBLL();
                    UC_SB_GN2016TBXZblr.UpdateUC_SB_GN2016TBXZ(listReport.uc_sb_gn2016tbxzEntity);
                    UC_SB_GN2016_GLHZBTBLL UC_SB_GN2016_GLHZBTblr = new UC_SB_GN2016_GLHZBTBLL();
                    UC_SB_GN2016_GLHZBTblr.UpdateUC_SB_GN2016_GLHZBT(listReport.uc_sb_gn2016_glhzbtEntity);
                    UC_SB_GN2016_CBBTBLL UC_SB_GN2016_CBBTblr = new UC_SB_GN2016_CBBTBLL();
                    UC_SB_GN2016_CBBTblr.UpdateUC_SB_GN2016_CBBT(listReport.uc_sb_gn2016_cbbtEntity);
                    UC_SB_GN2016_CWZKGBBTBLL UC_SB_GN2016_CWZKGBBTblr = new UC_SB_GN2016_CWZKGBBTBLL();
                    UC_SB_GN2016_CWZKGBBTblr.UpdateUC_SB_GN2016_CWZKGBBT(listReport.uc_sb_gn2016_cwzkgbbtEntity);
                    UC_SB_GN2016_CWZKHBBTBLL UC_SB_GN2016_CWZKHBBTblr = new UC_SB_GN2016_CWZKHBBTBLL();
                    UC_SB_GN2016_CWZKHBBTblr.UpdateUC_SB_GN2016_CWZKHBBT(listReport.uc_sb_gn2016_cwzkhbbtEntity);
                }

                //保存附件说明
                UC_SB_GN2016_FJSMBLL uC_SB_GN2016_FJSMblr = new UC_SB_GN2016_FJSMBLL();
                // Attachment rows are replaced as a whole: every row under the header's CZWDBH is
                // deleted first, and the list is then inserted. For example, with 3 stored rows
                // and a list of 2, the save leaves 2. This delete runs even when the list is null
                // or empty, so such a save leaves no attachment rows for that CZWDBH. A null
                // uc_sb_gn2016btEntity throws here on either branch, which leads to the rollback
                // in the catch.
                uC_SB_GN2016_FJSMblr.DeleteUC_SB_GN2016_FJSMCZWDBH(listReport.uc_sb_gn2016btEntity.CZWDBH);                  
                List<UC_SB_GN2016_FJSMEntity> listUC_SB_GN2016_FJSMEntity = listReport.listuc_sb_gn2016_fjsmEntity;
                // A null list only skips the re-insert. The delete above has already run.
                if (listUC_SB_GN2016_FJSMEntity != null)
                {
                    UC_SB_GN2016_FJSMBLL uC_SB_GN2016_FJSMBLL = new UC_SB_GN2016_FJSMBLL();
                    // Attachment entities are inserted one by one without looking at their BES
                    // state, so an entity marked Delete or Edit in this list is still inserted.
                    foreach (var entity in listUC_SB_GN2016_FJSMEntity)
                    {
                        uC_SB_GN2016_FJSMBLL.InsertUC_SB_GN2016_FJSM(entity);
                    }
                }



                //保存企业内部详细
                List<UC_SB_GN2016_QYNBXXEntity> listUC_SB_GN2016_QYNBXXEntity = listReport.listUC_SB_GN2016_QYNBXXEntity;
                // A null QYNBXX list leaves that table untouched. Rows are applied directly from
                // BES: Add inserts, Delete removes by the entity's ZJ, Edit updates, and any other
                // state is skipped. No lookup by CZWDBH and CZWDXH happens, so Edit and Delete
                // rely on the ZJ the caller put on the entity. This BLL instance is not closed or
                // disposed here, unlike the sections from GLHZMX onward.
                if (listUC_SB_GN2016_QYNBXXEntity != null)
                {
                    UC_SB_GN2016_QYNBXXBLL uC_SB_GN2016_QYNBXXBLL = new UC_SB_GN2016_QYNBXXBLL();
                    foreach (var entity in listUC_SB_GN2016_QYNBXXEntity)
                    {
                        // Example: a list holding one Add row, one Edit row and one None row makes
                        // exactly two calls, an insert and an update. The None row falls to
                        // default and writes nothing.
                        switch (entity.BES)
                        {
                            case UC_SB_GN2016_QYNBXXEntity.BaseEntityState.Add:
                                uC_SB_GN2016_QYNBXXBLL.InsertUC_SB_GN2016_QYNBXX(entity);
                                break;
                            case UC_SB_GN2016_QYNBXXEntity.BaseEntityState.Delete:
                                uC_SB_GN2016_QYNBXXBLL.DeleteUC_SB_GN2016_QYNBXX(entity.ZJ);
                                break;
                            case UC_SB_GN2016_QYNBXXEntity.BaseEntityState.Edit:
                                uC_SB_GN2016_QYNBXXBLL.UpdateUC_SB_GN2016_QYNBXX(entity);
                                break;
                            default:
                                break;
                        }
                    }
                }
                //保存管理人员详细
                List<UC_SB_GN2016_GLRYXXEntity> listUC_SB_GN2016_GLRYXXEntity = listReport.listUC_SB_GN2016_GLRYXXEntity;
                // Manager rows (GLRYXX) follow the same direct switch as QYNBXX. Add, Delete and
                // Edit map to insert, delete by ZJ and update, and other states write nothing. A
                // null list skips the section.
                if (listUC_SB_GN2016_GLRYXXEntity != null)
                {
                    UC_SB_GN2016_GLRYXXBLL uC_SB_GN2016_GLRYXXBLL = new UC_SB_GN2016_GLRYXXBLL();
                    foreach (var entity in listUC_SB_GN2016_GLRYXXEntity)
                    {
                        switch (entity.BES)
                        {
                            case UC_SB_GN2016_GLRYXXEntity.BaseEntityState.Add:
                                uC_SB_GN2016_GLRYXXBLL.InsertUC_SB_GN2016_GLRYXX(entity);
                                break;
                            case UC_SB_GN2016_GLRYXXEntity.BaseEntityState.Delete:
                                uC_SB_GN2016_GLRYXXBLL.DeleteUC_SB_GN2016_GLRYXX(entity.ZJ);
                                break;
                            case UC_SB_GN2016_GLRYXXEntity.BaseEntityState.Edit:
                                uC_SB_GN2016_GLRYXXBLL.UpdateUC_SB_GN2016_GLRYXX(entity);
                                break;
                            default:
                                break;
                        }
                    }
                }

                //股权结构详细
                List<UC_SB_GN2016_QYGDXXEntity> listUC_SB_GN2016_QYGDXXEntity = listReport.listUC_SB_GN2016_QYGDXXEntity;
                // Ownership rows (QYGDXX) use the same direct switch, so an Edit row whose ZJ
                // matches nothing stored is passed to Update as-is and is not turned into an
                // insert.
                if (listUC_SB_GN2016_QYGDXXEntity != null)
                {
                    UC_SB_GN2016_QYGDXXBLL uC_SB_GN2016_QYGDXXBLL = new UC_SB_GN2016_QYGDXXBLL();
                    foreach (var entity in listUC_SB_GN2016_QYGDXXEntity)
                    {
                        switch (entity.BES)
                        {
                            case UC_SB_GN2016_QYGDXXEntity.BaseEntityState.Add:
                                uC_SB_GN2016_QYGDXXBLL.InsertUC_SB_GN2016_QYGDXX(entity);
                                break;
                            case UC_SB_GN2016_QYGDXXEntity.BaseEntityState.Delete:
                                uC_SB_GN2016_QYGDXXBLL.DeleteUC_SB_GN2016_QYGDXX(entity.ZJ);
                                break;
                            case UC_SB_GN2016_QYGDXXEntity.BaseEntityState.Edit:
                                uC_SB_GN2016_QYGDXXBLL.UpdateUC_SB_GN2016_QYGDXX(entity);
                                break;
                            default:
                                break;
                        }
                    }
                }


                //保存管理会计活动明细
                List<UC_SB_GN2016_GLHZMXEntity> listUC_SB_GN2016_GLHZMXEntity = listReport.listUC_SB_GN2016_GLHZMXEntity;

                // From here on most detail lists use a lookup-then-write pattern instead of the
                // direct switch. Delete removes by ZJ. None and Comment write nothing. Every other
                // state, Add and Edit alike, is looked up by CZWDBH and CZWDXH and then updated if
                // found or inserted if not. A null list skips the section entirely.
                if (listUC_SB_GN2016_GLHZMXEntity != null)
                {
                    UC_SB_GN2016_GLHZMXBLL uC_SB_GN2016_GLHZMXBLL = new UC_SB_GN2016_GLHZMXBLL();

                    foreach (var entity in listUC_SB_GN2016_GLHZMXEntity)
                    {
                        // The state is read once into a local for the Delete test. The else-if
                        // below reads BES again, and the two reads give the same value because
                        // nothing in between changes it.
                        UC_SB_GN2016_GLHZMXEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_GLHZMXEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_GLHZMXBLL.DeleteUC_SB_GN2016_GLHZMX(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_GLHZMXEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_GLHZMXEntity.BaseEntityState.Comment)
                        {
                            // The lookup passes a probe entity carrying only CZWDBH and CZWDXH
                            // from the current row. Its other fields, including ZJ, stay at their
                            // defaults, so the caller's ZJ plays no part in deciding whether a
                            // matching row exists.
                            List<UC_SB_GN2016_GLHZMXEntity> uC_SB_GN2016_GLHZMXEntityNew = uC_SB_GN2016_GLHZMXBLL.ScreenUC_SB_GN2016_GLHZMX(new UC_SB_GN2016_GLHZMXEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            // A null or empty result means no matching row, so the entity is
                            // inserted. Example: an Add row with CZWDXH 3 under a CZWDBH that
                            // already has a row 3 is routed to Update, not Insert. This is how
                            // saving the same list twice avoids a second copy.
                            if (uC_SB_GN2016_GLHZMXEntityNew != null && uC_SB_GN2016_GLHZMXEntityNew.Count > 0)
                            {
                                // The ZJ of the first match overwrites the entity's own ZJ before
                                // Update, so the update targets the stored row even when the
                                // caller sent no ZJ or a different one. If several rows match,
                                // only the first one's ZJ is used.
                                entity.ZJ = uC_SB_GN2016_GLHZMXEntityNew[0].ZJ;
                                uC_SB_GN2016_GLHZMXBLL.UpdateUC_SB_GN2016_GLHZMX(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_GLHZMXBLL.InsertUC_SB_GN2016_GLHZMX(entity);
                            }
                        }
                    }
                    // One BLL instance serves the whole list and is closed and then disposed only
                    // after the loop ends. Calls made inside the loop must therefore happen before
                    // this point.
                    uC_SB_GN2016_GLHZMXBLL.Close();
                    uC_SB_GN2016_GLHZMXBLL.Dispose();
                }
                //保存报告概要表
                List<UC_SB_GN2016_GLGXBEntity> listUC_SB_GN2016_GLGXBEntity = listReport.listUC_SB_GN2016_GLGXBEntity;

                // Summary-table rows (GLGXB) use the same lookup-then-write pattern. A Delete
                // removes by the caller's ZJ. Any other state except None and Comment is matched
                // on CZWDBH and CZWDXH and then updated or inserted.
                if (listUC_SB_GN2016_GLGXBEntity != null)
                {
                    UC_SB_GN2016_GLGXBBLL uC_SB_GN2016_GLGXBBLL = new UC_SB_GN2016_GLGXBBLL();

                    foreach (var entity in listUC_SB_GN2016_GLGXBEntity)
                    {
                        UC_SB_GN2016_GLGXBEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_GLGXBEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_GLGXBBLL.DeleteUC_SB_GN2016_GLGXB(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_GLGXBEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_GLGXBEntity.BaseEntityState.Comment)
                        {
                            // The probe holds only CZWDBH and CZWDXH. The extra brace block that
                            // follows has no effect on flow.
                            List<UC_SB_GN2016_GLGXBEntity> uC_SB_GN2016_GLGXBEntityNew = uC_SB_GN2016_GLGXBBLL.ScreenUC_SB_GN2016_GLGXB(new UC_SB_GN2016_GLGXBEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            {
                                // When a match exists, its ZJ is copied onto the entity, so an
                                // Edit row sent without a ZJ still updates the stored row. When
                                // there is no match, the row is inserted whatever its BES.
                                if (uC_SB_GN2016_GLGXBEntityNew != null && uC_SB_GN2016_GLGXBEntityNew.Count > 0)
                                {
                                    entity.ZJ = uC_SB_GN2016_GLGXBEntityNew[0].ZJ;
                                    uC_SB_GN2016_GLGXBBLL.UpdateUC_SB_GN2016_GLGXB(entity);
                                }
                                else
                                {
                                    uC_SB_GN2016_GLGXBBLL.InsertUC_SB_GN2016_GLGXB(entity);
                                }
                            }
                        }
                    }
                    // Close and Dispose run once, after every GLGXB row has been processed.
                    uC_SB_GN2016_GLGXBBLL.Close();
                    uC_SB_GN2016_GLGXBBLL.Dispose();
                }
                //保存营业资产
                List<UC_SB_GN2016_YXZCEntity> listUC_SB_GN2016_YXZCEntity = listReport.listUC_SB_GN2016_YXZCEntity;

                // Operating-asset rows (YXZC) are saved with the lookup-then-write pattern. A null
                // list skips the section, and an empty list makes no calls but still creates and
                // then closes and disposes the BLL instance.
                if (listUC_SB_GN2016_YXZCEntity != null)
                {
                    UC_SB_GN2016_YXZCBLL uC_SB_GN2016_YXZCBLL = new UC_SB_GN2016_YXZCBLL();

                    foreach (var entity in listUC_SB_GN2016_YXZCEntity)
                    {
                        UC_SB_GN2016_YXZCEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_YXZCEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_YXZCBLL.DeleteUC_SB_GN2016_YXZC(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_YXZCEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_YXZCEntity.BaseEntityState.Comment)
                        {
                            // The lookup key is CZWDBH plus CZWDXH. Two entities in one list with
                            // the same pair both resolve to the same stored row, so the later one
                            // overwrites the earlier one.
                            List<UC_SB_GN2016_YXZCEntity> uC_SB_GN2016_YXZCEntityNew = uC_SB_GN2016_YXZCBLL.ScreenUC_SB_GN2016_YXZC(new UC_SB_GN2016_YXZCEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_YXZCEntityNew != null && uC_SB_GN2016_YXZCEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_YXZCEntityNew[0].ZJ;
                                uC_SB_GN2016_YXZCBLL.UpdateUC_SB_GN2016_YXZC(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_YXZCBLL.InsertUC_SB_GN2016_YXZC(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_YXZCBLL.Close();
                    uC_SB_GN2016_YXZCBLL.Dispose();
                }

                //保存无形资产
                List<UC_SB_GN2016_WXZCEntity> listUC_SB_GN2016_WXZCEntity = listReport.listUC_SB_GN2016_WXZCEntity;

                // Intangible-asset rows (WXZC) use the same pattern: delete by ZJ for Delete, skip
                // None and Comment, and otherwise look up by CZWDBH and CZWDXH, then update or
                // insert.
                if (listUC_SB_GN2016_WXZCEntity != null)
                {
                    UC_SB_GN2016_WXZCBLL uC_SB_GN2016_WXZCBLL = new UC_SB_GN2016_WXZCBLL();

                    foreach (var entity in listUC_SB_GN2016_WXZCEntity)
                    {
                        UC_SB_GN2016_WXZCEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_WXZCEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_WXZCBLL.DeleteUC_SB_GN2016_WXZC(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_WXZCEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_WXZCEntity.BaseEntityState.Comment)
                        {
                            // Example: an Edit entity whose CZWDBH and CZWDXH match nothing stored
                            // makes this lookup return an empty list, so the entity is inserted as
                            // a new row rather than updated.
                            List<UC_SB_GN2016_WXZCEntity> uC_SB_GN2016_WXZCEntityNew = uC_SB_GN2016_WXZCBLL.ScreenUC_SB_GN2016_WXZC(new UC_SB_GN2016_WXZCEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_WXZCEntityNew != null && uC_SB_GN2016_WXZCEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_WXZCEntityNew[0].ZJ;
                                uC_SB_GN2016_WXZCBLL.UpdateUC_SB_GN2016_WXZC(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_WXZCBLL.InsertUC_SB_GN2016_WXZC(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_WXZCBLL.Close();
                    uC_SB_GN2016_WXZCBLL.Dispose();
                }

                //保存运行资产使用
                List<UC_SB_GN2016_YXZCSYEntity> listUC_SB_GN2016_YXZCSYEntity = listReport.listUC_SB_GN2016_YXZCSYEntity;

                // Asset-usage rows (YXZCSY) are saved with the lookup-then-write pattern. A row
                // marked Delete is removed by its own ZJ without any lookup, so a Delete row needs
                // a ZJ from the caller.
                if (listUC_SB_GN2016_YXZCSYEntity != null)
                {
                    UC_SB_GN2016_YXZCSYBLL uC_SB_GN2016_YXZCSYBLL = new UC_SB_GN2016_YXZCSYBLL();

                    foreach (var entity in listUC_SB_GN2016_YXZCSYEntity)
                    {
                        UC_SB_GN2016_YXZCSYEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_YXZCSYEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_YXZCSYBLL.DeleteUC_SB_GN2016_YXZCSY(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_YXZCSYEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_YXZCSYEntity.BaseEntityState.Comment)
                        {
                            // As in the other lookup sections, only CZWDBH and CZWDXH go into the
                            // probe, and a non-empty result turns the write into an update using
                            // the first match's ZJ.
                            List<UC_SB_GN2016_YXZCSYEntity> uC_SB_GN2016_YXZCSYEntityNew = uC_SB_GN2016_YXZCSYBLL.ScreenUC_SB_GN2016_YXZCSY(new UC_SB_GN2016_YXZCSYEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_YXZCSYEntityNew != null && uC_SB_GN2016_YXZCSYEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_YXZCSYEntityNew[0].ZJ;
                                uC_SB_GN2016_YXZCSYBLL.UpdateUC_SB_GN2016_YXZCSY(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_YXZCSYBLL.InsertUC_SB_GN2016_YXZCSY(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_YXZCSYBLL.Close();
                    uC_SB_GN2016_YXZCSYBLL.Dispose();
                }
                //保存无形资产使用
                List<UC_SB_GN2016_WXZCSYEntity> listUC_SB_GN2016_WXZCSYEntity = listReport.listUC_SB_GN2016_WXZCSYEntity;

                // WXZCSY mixes both patterns. Add, Delete and Edit are applied directly with no
                // lookup. Any other state except None and Comment goes through the
                // lookup-then-write path in default. So an Add row here is always inserted even if
                // a matching row exists, unlike the lookup sections where Add can become an
                // update.
                if (listUC_SB_GN2016_WXZCSYEntity != null)
                {
                    UC_SB_GN2016_WXZCSYBLL uC_SB_GN2016_WXZCSYBLL = new UC_SB_GN2016_WXZCSYBLL();

                    foreach (var entity in listUC_SB_GN2016_WXZCSYEntity)
                    {
                        switch (entity.BES)
                        {
                            case UC_SB_GN2016_WXZCSYEntity.BaseEntityState.Add:
                                uC_SB_GN2016_WXZCSYBLL.InsertUC_SB_GN2016_WXZCSY(entity);
                                break;
                            case UC_SB_GN2016_WXZCSYEntity.BaseEntityState.Delete:
                                uC_SB_GN2016_WXZCSYBLL.DeleteUC_SB_GN2016_WXZCSY(entity.ZJ);
                                break;
                            case UC_SB_GN2016_WXZCSYEntity.BaseEntityState.Edit:
                                uC_SB_GN2016_WXZCSYBLL.UpdateUC_SB_GN2016_WXZCSY(entity);
                                break;
                            default:
                                // Add, Delete and Edit are already handled by the cases above, so
                                // this branch is reached only by the remaining states. Of those,
                                // None and Comment are filtered out here.
                                if (entity.BES != UC_SB_GN2016_WXZCSYEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_WXZCSYEntity.BaseEntityState.Comment)
                                {
                                    // For those remaining states the usual lookup applies: probe
                                    // on CZWDBH and CZWDXH, copy the first match's ZJ and update
                                    // it, or insert when nothing matches.
                                    List<UC_SB_GN2016_WXZCSYEntity> uC_SB_GN2016_WXZCSYEntityNew = uC_SB_GN2016_WXZCSYBLL.ScreenUC_SB_GN2016_WXZCSY(new UC_SB_GN2016_WXZCSYEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                                    if (uC_SB_GN2016_WXZCSYEntityNew != null && uC_SB_GN2016_WXZCSYEntityNew.Count > 0)
                                    {
                                        entity.ZJ = uC_SB_GN2016_WXZCSYEntityNew[0].ZJ;
                                        uC_SB_GN2016_WXZCSYBLL.UpdateUC_SB_GN2016_WXZCSY(entity);
                                    }
                                    else
                                    {
                                        uC_SB_GN2016_WXZCSYBLL.InsertUC_SB_GN2016_WXZCSY(entity);
                                    }
                                }
                                break;
                        }

                    }
                    // Close and Dispose run after the switch loop for every WXZCSY row, including
                    // rows handled by the direct cases.
                    uC_SB_GN2016_WXZCSYBLL.Close();
                    uC_SB_GN2016_WXZCSYBLL.Dispose();
                }
                //保存经营资产经营
                List<UC_SB_GN2016_JYZCJYEntity> listUC_SB_GN2016_JYZCJYEntity = listReport.listUC_SB_GN2016_JYZCJYEntity;

                // Operating-business rows (JYZCJY) are saved with the lookup-then-write pattern. A
                // null list leaves the table untouched. Delete needs the caller's ZJ, while other
                // writes get their ZJ from the lookup.
                if (listUC_SB_GN2016_JYZCJYEntity != null)
                {
                    UC_SB_GN2016_JYZCJYBLL uC_SB_GN2016_JYZCJYBLL = new UC_SB_GN2016_JYZCJYBLL();

                    foreach (var entity in listUC_SB_GN2016_JYZCJYEntity)
                    {
                        UC_SB_GN2016_JYZCJYEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_JYZCJYEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_JYZCJYBLL.DeleteUC_SB_GN2016_JYZCJY(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_JYZCJYEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_JYZCJYEntity.BaseEntityState.Comment)
                        {
                            // The lookup uses CZWDBH and CZWDXH only. When it finds a match, the
                            // stored row's ZJ is copied onto the entity before the update.
                            List<UC_SB_GN2016_JYZCJYEntity> uC_SB_GN2016_JYZCJYEntityNew = uC_SB_GN2016_JYZCJYBLL.ScreenUC_SB_GN2016_JYZCJY(new UC_SB_GN2016_JYZCJYEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_JYZCJYEntityNew != null && uC_SB_GN2016_JYZCJYEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_JYZCJYEntityNew[0].ZJ;
                                uC_SB_GN2016_JYZCJYBLL.UpdateUC_SB_GN2016_JYZCJY(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_JYZCJYBLL.InsertUC_SB_GN2016_JYZCJY(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_JYZCJYBLL.Close();
                    uC_SB_GN2016_JYZCJYBLL.Dispose();
                }
                //保存融资资金
                List<UC_SB_GN2016_RTZJEntity> listUC_SB_GN2016_RTZJEntity = listReport.listUC_SB_GN2016_RTZJEntity;

                // Financing rows (RTZJ) follow the lookup-then-write pattern, but the lookup also
                // carries BZ. Two entities that share CZWDBH and CZWDXH but differ in BZ are
                // therefore looked up with different probes.
                if (listUC_SB_GN2016_RTZJEntity != null)
                {
                    UC_SB_GN2016_RTZJBLL uC_SB_GN2016_RTZJBLL = new UC_SB_GN2016_RTZJBLL();

                    foreach (var entity in listUC_SB_GN2016_RTZJEntity)
                    {
                        UC_SB_GN2016_RTZJEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_RTZJEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_RTZJBLL.DeleteUC_SB_GN2016_RTZJ(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_RTZJEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_RTZJEntity.BaseEntityState.Comment)
                        {
                            // The probe here is built from three values, CZWDBH, CZWDXH and BZ,
                            // instead of the two used in every other section. Changing BZ on an
                            // existing row changes what the lookup is given, and that can decide
                            // between update and insert.
                            List<UC_SB_GN2016_RTZJEntity> uC_SB_GN2016_RTZJEntityNew = uC_SB_GN2016_RTZJBLL.ScreenUC_SB_GN2016_RTZJ(new UC_SB_GN2016_RTZJEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH, BZ = entity.BZ });
                            // A non-empty result leads to an update using the first match's ZJ. A
                            // null or empty result leads to an insert.
                            if (uC_SB_GN2016_RTZJEntityNew != null && uC_SB_GN2016_RTZJEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_RTZJEntityNew[0].ZJ;
                                uC_SB_GN2016_RTZJBLL.UpdateUC_SB_GN2016_RTZJ(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_RTZJBLL.InsertUC_SB_GN2016_RTZJ(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_RTZJBLL.Close();
                    uC_SB_GN2016_RTZJBLL.Dispose();
                }
                //保存管理绩效
                List<UC_SB_GN2016_GLLWEntity> listUC_SB_GN2016_GLLWEntity = listReport.listUC_SB_GN2016_GLLWEntity;

                // Performance rows (GLLW) use the lookup-then-write pattern. Rows marked None or
                // Comment are passed over without any database call.
                if (listUC_SB_GN2016_GLLWEntity != null)
                {
                    UC_SB_GN2016_GLLWBLL uC_SB_GN2016_GLLWBLL = new UC_SB_GN2016_GLLWBLL();

                    foreach (var entity in listUC_SB_GN2016_GLLWEntity)
                    {
                        UC_SB_GN2016_GLLWEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_GLLWEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_GLLWBLL.DeleteUC_SB_GN2016_GLLW(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_GLLWEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_GLLWEntity.BaseEntityState.Comment)
                        {
                            // The probe is keyed on CZWDBH and CZWDXH, so a GLLW row is treated as
                            // existing whenever a stored row shares both values, whatever ZJ the
                            // caller sent.
                            List<UC_SB_GN2016_GLLWEntity> uC_SB_GN2016_GLLWEntityNew = uC_SB_GN2016_GLLWBLL.ScreenUC_SB_GN2016_GLLW(new UC_SB_GN2016_GLLWEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_GLLWEntityNew != null && uC_SB_GN2016_GLLWEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_GLLWEntityNew[0].ZJ;
                                uC_SB_GN2016_GLLWBLL.UpdateUC_SB_GN2016_GLLW(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_GLLWBLL.InsertUC_SB_GN2016_GLLW(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_GLLWBLL.Close();
                    uC_SB_GN2016_GLLWBLL.Dispose();
                }
                //保存企业投资情况
                List<UC_SB_GN2016_QYTZQKEntity> listUC_SB_GN2016_QYTZQKEntity = listReport.listUC_SB_GN2016_QYTZQKEntity;

                // Investment rows (QYTZQK) use the lookup-then-write pattern, and one BLL instance
                // serves the whole list.
                if (listUC_SB_GN2016_QYTZQKEntity != null)
                {
                    UC_SB_GN2016_QYTZQKBLL uC_SB_GN2016_QYTZQKBLL = new UC_SB_GN2016_QYTZQKBLL();

                    foreach (var entity in listUC_SB_GN2016_QYTZQKEntity)
                    {
                        UC_SB_GN2016_QYTZQKEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_QYTZQKEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_QYTZQKBLL.DeleteUC_SB_GN2016_QYTZQK(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_QYTZQKEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_QYTZQKEntity.BaseEntityState.Comment)
                        {
                            // Example: after a first save inserts CZWDXH 1 and 2, a second save of
                            // the same two rows finds both in this lookup and updates them,
                            // leaving two rows rather than four.
                            List<UC_SB_GN2016_QYTZQKEntity> uC_SB_GN2016_QYTZQKEntityNew = uC_SB_GN2016_QYTZQKBLL.ScreenUC_SB_GN2016_QYTZQK(new UC_SB_GN2016_QYTZQKEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_QYTZQKEntityNew != null && uC_SB_GN2016_QYTZQKEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_QYTZQKEntityNew[0].ZJ;
                                uC_SB_GN2016_QYTZQKBLL.UpdateUC_SB_GN2016_QYTZQK(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_QYTZQKBLL.InsertUC_SB_GN2016_QYTZQK(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_QYTZQKBLL.Close();
                    uC_SB_GN2016_QYTZQKBLL.Dispose();
                }
                //保存企业分配情况
                List<UC_SB_GN2016_QYFPQKEntity> listUC_SB_GN2016_QYFPQKEntity = listReport.listUC_SB_GN2016_QYFPQKEntity;

                // Distribution rows (QYFPQK) use the lookup-then-write pattern. Delete removes by
                // the caller's ZJ. Other states except None and Comment are upserted by CZWDBH and
                // CZWDXH.
                if (listUC_SB_GN2016_QYFPQKEntity != null)
                {
                    UC_SB_GN2016_QYFPQKBLL uC_SB_GN2016_QYFPQKBLL = new UC_SB_GN2016_QYFPQKBLL();

                    foreach (var entity in listUC_SB_GN2016_QYFPQKEntity)
                    {
                        UC_SB_GN2016_QYFPQKEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_QYFPQKEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_QYFPQKBLL.DeleteUC_SB_GN2016_QYFPQK(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_QYFPQKEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_QYFPQKEntity.BaseEntityState.Comment)
                        {
                            // The first match supplies the ZJ for the update, so the entity's
                            // incoming ZJ is discarded whenever a match exists.
                            List<UC_SB_GN2016_QYFPQKEntity> uC_SB_GN2016_QYFPQKEntityNew = uC_SB_GN2016_QYFPQKBLL.ScreenUC_SB_GN2016_QYFPQK(new UC_SB_GN2016_QYFPQKEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_QYFPQKEntityNew != null && uC_SB_GN2016_QYFPQKEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_QYFPQKEntityNew[0].ZJ;
                                uC_SB_GN2016_QYFPQKBLL.UpdateUC_SB_GN2016_QYFPQK(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_QYFPQKBLL.InsertUC_SB_GN2016_QYFPQK(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_QYFPQKBLL.Close();
                    uC_SB_GN2016_QYFPQKBLL.Dispose();
                }
                //保存企业股东情况
                List<UC_SB_GN2016_QYGDQKEntity> listUC_SB_GN2016_QYGDQKEntity = listReport.listUC_SB_GN2016_QYGDQKEntity;

                // Shareholder rows (QYGDQK) use the lookup-then-write pattern. This is separate
                // from the QYGDXX section above, which applies its rows directly by state without
                // a lookup.
                if (listUC_SB_GN2016_QYGDQKEntity != null)
                {
                    UC_SB_GN2016_QYGDQKBLL uC_SB_GN2016_QYGDQKBLL = new UC_SB_GN2016_QYGDQKBLL();

                    foreach (var entity in listUC_SB_GN2016_QYGDQKEntity)
                    {
                        UC_SB_GN2016_QYGDQKEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_QYGDQKEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_QYGDQKBLL.DeleteUC_SB_GN2016_QYGDQK(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_QYGDQKEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_QYGDQKEntity.BaseEntityState.Comment)
                        {
                            // The probe is keyed on CZWDBH and CZWDXH, and an empty result sends
                            // the row to Insert.
                            List<UC_SB_GN2016_QYGDQKEntity> uC_SB_GN2016_QYGDQKEntityNew = uC_SB_GN2016_QYGDQKBLL.ScreenUC_SB_GN2016_QYGDQK(new UC_SB_GN2016_QYGDQKEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_QYGDQKEntityNew != null && uC_SB_GN2016_QYGDQKEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_QYGDQKEntityNew[0].ZJ;
                                uC_SB_GN2016_QYGDQKBLL.UpdateUC_SB_GN2016_QYGDQK(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_QYGDQKBLL.InsertUC_SB_GN2016_QYGDQK(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_QYGDQKBLL.Close();
                    uC_SB_GN2016_QYGDQKBLL.Dispose();
                }
                //保存成本基本情况
                List<UC_SB_GN2016_CBJBXXEntity> listUC_SB_GN2016_CBJBXXEntity = listReport.listUC_SB_GN2016_CBJBXXEntity;

                // Basic cost rows (CBJBXX) use the lookup-then-write pattern. Close and Dispose
                // follow the loop.
                if (listUC_SB_GN2016_CBJBXXEntity != null)
                {
                    UC_SB_GN2016_CBJBXXBLL uC_SB_GN2016_CBJBXXBLL = new UC_SB_GN2016_CBJBXXBLL();

                    foreach (var entity in listUC_SB_GN2016_CBJBXXEntity)
                    {
                        UC_SB_GN2016_CBJBXXEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_CBJBXXEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_CBJBXXBLL.DeleteUC_SB_GN2016_CBJBXX(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_CBJBXXEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_CBJBXXEntity.BaseEntityState.Comment)
                        {
                            // An Add row that already has a stored counterpart with the same
                            // CZWDBH and CZWDXH is updated in place instead of duplicated.
                            List<UC_SB_GN2016_CBJBXXEntity> uC_SB_GN2016_CBJBXXEntityNew = uC_SB_GN2016_CBJBXXBLL.ScreenUC_SB_GN2016_CBJBXX(new UC_SB_GN2016_CBJBXXEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_CBJBXXEntityNew != null && uC_SB_GN2016_CBJBXXEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_CBJBXXEntityNew[0].ZJ;
                                uC_SB_GN2016_CBJBXXBLL.UpdateUC_SB_GN2016_CBJBXX(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_CBJBXXBLL.InsertUC_SB_GN2016_CBJBXX(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_CBJBXXBLL.Close();
                    uC_SB_GN2016_CBJBXXBLL.Dispose();
                }
                //保存产业分析
                List<UC_SB_GN2016_CYFXXEntity> listUC_SB_GN2016_CYFXXEntity = listReport.listUC_SB_GN2016_CYFXXEntity;

                // Industry-analysis rows (CYFXX) are saved with the lookup-then-write pattern.
                // Delete removes by ZJ. None and Comment are skipped. Other states are matched on
                // CZWDBH and CZWDXH.
                if (listUC_SB_GN2016_CYFXXEntity != null)
                {
                    UC_SB_GN2016_CYFXXBLL uC_SB_GN2016_CYFXXBLL = new UC_SB_GN2016_CYFXXBLL();

                    foreach (var entity in listUC_SB_GN2016_CYFXXEntity)
                    {
                        UC_SB_GN2016_CYFXXEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_CYFXXEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_CYFXXBLL.DeleteUC_SB_GN2016_CYFXX(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_YXZCEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_YXZCEntity.BaseEntityState.Comment)
                        {
                            // When a match exists, its ZJ replaces the entity's ZJ and the entity
                            // is updated. Otherwise the entity is inserted.
                            List<UC_SB_GN2016_CYFXXEntity> uC_SB_GN2016_CYFXXEntityNew = uC_SB_GN2016_CYFXXBLL.ScreenUC_SB_GN2016_CYFXX(new UC_SB_GN2016_CYFXXEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_CYFXXEntityNew != null && uC_SB_GN2016_CYFXXEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_CYFXXEntityNew[0].ZJ;
                                uC_SB_GN2016_CYFXXBLL.UpdateUC_SB_GN2016_CYFXX(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_CYFXXBLL.InsertUC_SB_GN2016_CYFXX(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_CYFXXBLL.Close();
                    uC_SB_GN2016_CYFXXBLL.Dispose();
                }
                //保存单位支付情况
                List<UC_SB_GN2016_DWZFEntity> listUC_SB_GN2016_DWZFEntity = listReport.listUC_SB_GN2016_DWZFEntity;

                // Payment rows (DWZF) use the lookup-then-write pattern. A null list skips the
                // section, and an empty list makes no database calls.
                if (listUC_SB_GN2016_DWZFEntity != null)
                {
                    UC_SB_GN2016_DWZFBLL uC_SB_GN2016_DWZFBLL = new UC_SB_GN2016_DWZFBLL();

                    foreach (var entity in listUC_SB_GN2016_DWZFEntity)
                    {
                        UC_SB_GN2016_DWZFEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_DWZFEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_DWZFBLL.DeleteUC_SB_GN2016_DWZF(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.Comment)
                        {
                            // The probe is keyed on CZWDBH and CZWDXH. Matching decides update or
                            // insert, and a match also fixes the ZJ used by Update.
                            List<UC_SB_GN2016_DWZFEntity> uC_SB_GN2016_DWZFEntityNew = uC_SB_GN2016_DWZFBLL.ScreenUC_SB_GN2016_DWZF(new UC_SB_GN2016_DWZFEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_DWZFEntityNew != null && uC_SB_GN2016_DWZFEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_DWZFEntityNew[0].ZJ;
                                uC_SB_GN2016_DWZFBLL.UpdateUC_SB_GN2016_DWZF(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_DWZFBLL.InsertUC_SB_GN2016_DWZF(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_DWZFBLL.Close();
                    uC_SB_GN2016_DWZFBLL.Dispose();
                }
                //保存财务状况割报
                List<UC_SB_GN2016_CWZKGBEntity> listUC_SB_GN2016_CWZKGBEntity = listReport.listUC_SB_GN2016_CWZKGBEntity;
                // Split financial-status rows (CWZKGB) use the lookup-then-write pattern. The
                // CWZKGBBT header entity was already inserted or updated before this section runs.
                if (listUC_SB_GN2016_CWZKGBEntity != null)
                {
                    UC_SB_GN2016_CWZKGBBLL uC_SB_GN2016_CWZKGBBLL = new UC_SB_GN2016_CWZKGBBLL();

                    foreach (var entity in listUC_SB_GN2016_CWZKGBEntity)
                    {
                        UC_SB_GN2016_CWZKGBEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_CWZKGBEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_CWZKGBBLL.DeleteUC_SB_GN2016_CWZKGB(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.Comment)
                        {
                            // Lookup by CZWDBH and CZWDXH. The first match's ZJ is copied onto the
                            // entity before Update.
                            List<UC_SB_GN2016_CWZKGBEntity> uC_SB_GN2016_CWZKGBEntityNew = uC_SB_GN2016_CWZKGBBLL.ScreenUC_SB_GN2016_CWZKGB(new UC_SB_GN2016_CWZKGBEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_CWZKGBEntityNew != null && uC_SB_GN2016_CWZKGBEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_CWZKGBEntityNew[0].ZJ;
                                uC_SB_GN2016_CWZKGBBLL.UpdateUC_SB_GN2016_CWZKGB(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_CWZKGBBLL.InsertUC_SB_GN2016_CWZKGB(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_CWZKGBBLL.Close();
                    uC_SB_GN2016_CWZKGBBLL.Dispose();
                }
                //保存财务状况合报
                List<UC_SB_GN2016_CWZKHBEntity> listUC_SB_GN2016_CWZKHBEntity = listReport.listUC_SB_GN2016_CWZKHBEntity;
                // Combined financial-status rows (CWZKHB) use the lookup-then-write pattern. Their
                // CWZKHBBT header entity was written earlier in the header block.
                if (listUC_SB_GN2016_CWZKHBEntity != null)
                {
                    UC_SB_GN2016_CWZKHBBLL uC_SB_GN2016_CWZKHBBLL = new UC_SB_GN2016_CWZKHBBLL();

                    foreach (var entity in listUC_SB_GN2016_CWZKHBEntity)
                    {
                        UC_SB_GN2016_CWZKHBEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_CWZKHBEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_CWZKHBBLL.DeleteUC_SB_GN2016_CWZKHB(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.Comment)
                        {
                            // A non-empty lookup result updates the matched row, and an empty or
                            // null result inserts the entity as new.
                            List<UC_SB_GN2016_CWZKHBEntity> uC_SB_GN2016_CWZKHBEntityNew = uC_SB_GN2016_CWZKHBBLL.ScreenUC_SB_GN2016_CWZKHB(new UC_SB_GN2016_CWZKHBEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_CWZKHBEntityNew != null && uC_SB_GN2016_CWZKHBEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_CWZKHBEntityNew[0].ZJ;
                                uC_SB_GN2016_CWZKHBBLL.UpdateUC_SB_GN2016_CWZKHB(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_CWZKHBBLL.InsertUC_SB_GN2016_CWZKHB(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_CWZKHBBLL.Close();
                    uC_SB_GN2016_CWZKHBBLL.Dispose();
                }
                //保存应收方报表
                List<UC_SB_GN2016_YSFBBEntity> listUC_SB_GN2016_YSFBBEntity = listReport.listUC_SB_GN2016_YSFBBEntity;
                // YSFBB rows use the lookup-then-write pattern. Delete needs the caller's ZJ, and
                // other writes take their ZJ from the lookup.
                if (listUC_SB_GN2016_YSFBBEntity != null)
                {
                    UC_SB_GN2016_YSFBBBLL uC_SB_GN2016_YSFBBBLL = new UC_SB_GN2016_YSFBBBLL();

                    foreach (var entity in listUC_SB_GN2016_YSFBBEntity)
                    {
                        UC_SB_GN2016_YSFBBEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_YSFBBEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_YSFBBBLL.DeleteUC_SB_GN2016_YSFBB(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.Comment)
                        {
                            // The probe carries only CZWDBH and CZWDXH, so all other fields of the
                            // incoming entity are ignored when deciding whether a row exists.
                            List<UC_SB_GN2016_YSFBBEntity> uC_SB_GN2016_YSFBBEntityNew = uC_SB_GN2016_YSFBBBLL.ScreenUC_SB_GN2016_YSFBB(new UC_SB_GN2016_YSFBBEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_YSFBBEntityNew != null && uC_SB_GN2016_YSFBBEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_YSFBBEntityNew[0].ZJ;
                                uC_SB_GN2016_YSFBBBLL.UpdateUC_SB_GN2016_YSFBB(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_YSFBBBLL.InsertUC_SB_GN2016_YSFBB(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_YSFBBBLL.Close();
                    uC_SB_GN2016_YSFBBBLL.Dispose();
                }
                //保存产业时态明动
                List<UC_SB_GN2016_CYSTMDEntity> listUC_SB_GN2016_CYSTMDEntity = listReport.listUC_SB_GN2016_CYSTMDEntity;
                // CYSTMD rows use the lookup-then-write pattern, with one BLL instance for the
                // whole list, closed and disposed after the loop.
                if (listUC_SB_GN2016_CYSTMDEntity != null)
                {
                    UC_SB_GN2016_CYSTMDBLL uC_SB_GN2016_CYSTMDBLL = new UC_SB_GN2016_CYSTMDBLL();

                    foreach (var entity in listUC_SB_GN2016_CYSTMDEntity)
                    {
                        UC_SB_GN2016_CYSTMDEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_CYSTMDEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_CYSTMDBLL.DeleteUC_SB_GN2016_CYSTMD(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.Comment)
                        {
                            // The first matching row's ZJ is reused for the update. When nothing
                            // matches, the entity is inserted.
                            List<UC_SB_GN2016_CYSTMDEntity> uC_SB_GN2016_CYSTMDEntityNew = uC_SB_GN2016_CYSTMDBLL.ScreenUC_SB_GN2016_CYSTMD(new UC_SB_GN2016_CYSTMDEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_CYSTMDEntityNew != null && uC_SB_GN2016_CYSTMDEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_CYSTMDEntityNew[0].ZJ;
                                uC_SB_GN2016_CYSTMDBLL.UpdateUC_SB_GN2016_CYSTMD(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_CYSTMDBLL.InsertUC_SB_GN2016_CYSTMD(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_CYSTMDBLL.Close();
                    uC_SB_GN2016_CYSTMDBLL.Dispose();
                }

                //保存军违管理信息
                List<UC_SB_GN2016_JWGLXXEntity> listUC_SB_GN2016_JWGLXXEntity = listReport.listUC_SB_GN2016_JWGLXXEntity;
                // JWGLXX rows, the last detail list, use the lookup-then-write pattern. Once this
                // section finishes, every list has been processed and the method returns.
                if (listUC_SB_GN2016_JWGLXXEntity != null)
                {
                    UC_SB_GN2016_JWGLXXBLL uC_SB_GN2016_JWGLXXBLL = new UC_SB_GN2016_JWGLXXBLL();

                    foreach (var entity in listUC_SB_GN2016_JWGLXXEntity)
                    {
                        UC_SB_GN2016_JWGLXXEntity.BaseEntityState baseEntityState = entity.BES;
                        if (baseEntityState == UC_SB_GN2016_JWGLXXEntity.BaseEntityState.Delete)
                        {
                            uC_SB_GN2016_JWGLXXBLL.DeleteUC_SB_GN2016_JWGLXX(entity.ZJ);
                        }
                        else if (entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.None && entity.BES != UC_SB_GN2016_CYFXXEntity.BaseEntityState.Comment)
                        {
                            // The lookup is keyed on CZWDBH and CZWDXH, and the result decides
                            // between Update with the copied ZJ and Insert.
                            List<UC_SB_GN2016_JWGLXXEntity> uC_SB_GN2016_JWGLXXEntityNew = uC_SB_GN2016_JWGLXXBLL.ScreenUC_SB_GN2016_JWGLXX(new UC_SB_GN2016_JWGLXXEntity() { CZWDBH = entity.CZWDBH, CZWDXH = entity.CZWDXH });
                            if (uC_SB_GN2016_JWGLXXEntityNew != null && uC_SB_GN2016_JWGLXXEntityNew.Count > 0)
                            {
                                entity.ZJ = uC_SB_GN2016_JWGLXXEntityNew[0].ZJ;
                                uC_SB_GN2016_JWGLXXBLL.UpdateUC_SB_GN2016_JWGLXX(entity);
                            }
                            else
                            {
                                uC_SB_GN2016_JWGLXXBLL.InsertUC_SB_GN2016_JWGLXX(entity);
                            }
                        }
                    }
                    uC_SB_GN2016_JWGLXXBLL.Close();
                    uC_SB_GN2016_JWGLXXBLL.Dispose();
                }

                // The returned value is whatever CZWDBH the header entity holds after all the
                // writes. This is the same value used to delete the attachment rows above.
                string strCzwdbh = listReport.uc_sb_gn2016btEntity.CZWDBH;
                return strCzwdbh;
                #endregion
            }
            catch (Exception ex)
            {
                // On any failure the base class Rollback is called and the same exception object
                // is thrown again. The caller therefore never gets a partial CZWDBH and must
                // handle the exception itself.
                this.Rollback();
                throw ex;
            }
            
        }
    }
}
