/*
 * Saves one cultural-fee filing to the local tables inside a single transaction: first the summary
 * row and header, then the detail lists that belong to the given report category. On a first save,
 * the summary row and header are each looked up and then updated or inserted, so a repeated first
 * save updates them instead of inserting again. Later saves only update the header. Detail rows
 * are written according to their BES state, and Insert rows are looked up by ZJ first. Commit
 * comes before the header's F_SQZB_ZJ is returned; any exception rolls back and is thrown again.
 */
using System;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 文化事业建设费申报：报头与明细表在一个事务中保存到本地库
    /// </summary>
    public class UC_WHSYJSFSaveReportBLL : BaseBusiness
    {
        /// <summary>
        /// 保存文化事业建设费申报集成数据
        /// </summary>
        /// <param name="listReport">集成数据</param>
        /// <param name="isFirstSave">首次保存标志(true：首次保存；false：非首次保存)</param>
        /// <param name="reportCategory">报表类别 1：文化事业建设费申报表 2：文化事业建设费代扣代缴报告表</param>
        /// <returns>报头的 F_SQZB_ZJ</returns>
        public string SaveCulturalUndertakingReport(UC_SaveCulturalUndertakingEntity listReport, bool isFirstSave, string reportCategory)
        {
            try
            {
                // Opened before the first lookup; the method leaves either through Commit and the
                // return or through Rollback in the catch.
                BeginTransaction();
                UC_SB_WHSYJSF_BTBLL uc_sb_whsyjsf_bt_bll = new UC_SB_WHSYJSF_BTBLL();
                if (isFirstSave == true)//首次保存
                {
                    UC_SB_SBZBBLL uc_sb_sbzb_bll = new UC_SB_SBZBBLL();
                    // No null test guards the summary entity on a first save, so the package must
                    // carry one; a null entity throws here and the save rolls back.
                    if (uc_sb_sbzb_bll.QueryUC_SB_SBZBByGUID(listReport.uc_sb_sbzbEntity.ZJ) != null)
                    {
                        uc_sb_sbzb_bll.UpdateUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                    }
                    else
                    {
                        uc_sb_sbzb_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                    }
                    // The header is found by its CZWDBH. For example, a first save repeated with
                    // the same CZWDBH takes the update branch instead of inserting a second
                    // header.
                    if (uc_sb_whsyjsf_bt_bll.QueryUC_SB_WHSYJSF_BTByGUID(listReport.uc_sb_whsyjsf_btEntity.CZWDBH) != null)
                    {
                        uc_sb_whsyjsf_bt_bll.UpdateUC_SB_WHSYJSF_BT(listReport.uc_sb_whsyjsf_btEntity);
                    }
                    else
                    {
                        uc_sb_whsyjsf_bt_bll.InsertUC_SB_WHSYJSF_BT(listReport.uc_sb_whsyjsf_btEntity);
                    }
                }
                else
                {
                    // Later saves neither touch the summary row nor check that the header exists.
                    uc_sb_whsyjsf_bt_bll.UpdateUC_SB_WHSYJSF_BT(listReport.uc_sb_whsyjsf_btEntity);
                }

                //文化事业建设费申报表
                if ("1".Equals(reportCategory) && listReport.listUC_SB_WHSYJSF_WHSYJSFSBB != null)
                {
                    // Both a category match and a non-null list are required. A category-2 save
                    // ignores any category-1 lists it carries, and an unknown category writes only
                    // the summary row and the header.
                    UC_SB_WHSYJSF_WHSYJSFSBBBLL uc_sb_whsyjsf_whsyjsfsbb_bll = new UC_SB_WHSYJSF_WHSYJSFSBBBLL();
                    foreach (UC_SB_WHSYJSF_WHSYJSFSBBEntity entity in listReport.listUC_SB_WHSYJSF_WHSYJSFSBB)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                // An Insert row whose ZJ is already stored is updated instead, so
                                // sending the same Insert row twice leaves one row.
                                if (uc_sb_whsyjsf_whsyjsfsbb_bll.QueryUC_SB_WHSYJSF_WHSYJSFSBBByGUID(entity.ZJ) != null)
                                {
                                    uc_sb_whsyjsf_whsyjsfsbb_bll.UpdateUC_SB_WHSYJSF_WHSYJSFSBB(entity);
                                }
                                else
                                {
                                    uc_sb_whsyjsf_whsyjsfsbb_bll.InsertUC_SB_WHSYJSF_WHSYJSFSBB(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete uses only the ZJ and runs without a lookup.
                                uc_sb_whsyjsf_whsyjsfsbb_bll.DeleteUC_SB_WHSYJSF_WHSYJSFSBB(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_whsyjsf_whsyjsfsbb_bll.UpdateUC_SB_WHSYJSF_WHSYJSFSBB(entity);
                                break;
                        }
                    }
                }

                //应税服务减除项目清单
                if ("1".Equals(reportCategory) && listReport.listUC_SB_WHSYJSF_YSFWJCXMQD != null)
                {
                    UC_SB_WHSYJSF_YSFWJCXMQDBLL uc_sb_whsyjsf_ysfwjcxmqd_bll = new UC_SB_WHSYJSF_YSFWJCXMQDBLL();
                    foreach (UC_SB_WHSYJSF_YSFWJCXMQDEntity entity in listReport.listUC_SB_WHSYJSF_YSFWJCXMQD)
                    {
                        switch (entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                // The same ZJ lookup applies to YSFWJCXMQD rows: a stored ZJ is
                                // updated and an unknown ZJ is inserted.
                                if (uc_sb_whsyjsf_ysfwjcxmqd_bll.QueryUC_SB_WHSYJSF_YSFWJCXMQDByGUID(entity.ZJ) != null)
                                {
                                    uc_sb_whsyjsf_ysfwjcxmqd_bll.UpdateUC_SB_WHSYJSF_YSFWJCXMQD(entity);
                                }
                                else
                                {
                                    uc_sb_whsyjsf_ysfwjcxmqd_bll.InsertUC_SB_WHSYJSF_YSFWJCXMQD(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_whsyjsf_ysfwjcxmqd_bll.DeleteUC_SB_WHSYJSF_YSFWJCXMQD(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_whsyjsf_ysfwjcxmqd_bll.UpdateUC_SB_WHSYJSF_YSFWJCXMQD(entity);
                                break;
                        }
                    }
                }

                //文化事业建设费代扣代缴报告表
                if ("2".Equals(reportCategory) && listReport.listUC_SB_WHSYJSF_WHSYJSFDKDJBGB != null)
                {
                    // Category "2" writes only this list; category "1" lists in the same package
                    // are left unread.
                    UC_SB_WHSYJSF_WHSYJSFDKDJBGBBLL uc_sb_whsyjsf_whsyjsfdkdjbgb_bll = new UC_SB_WHSYJSF_WHSYJSFDKDJBGBBLL();
                    foreach (UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity in listReport.listUC_SB_WHSYJSF_WHSYJSFDKDJBGB)
                    {
                        switch (entity.BES)
                        {
                            // 新增行保存后仍为新增状态，故按ZJ存在则修改
                            case BaseEntity.BaseEntityState.Insert:
                                if (uc_sb_whsyjsf_whsyjsfdkdjbgb_bll.QueryUC_SB_WHSYJSF_WHSYJSFDKDJBGBByGUID(entity.ZJ) != null)
                                {
                                    uc_sb_whsyjsf_whsyjsfdkdjbgb_bll.UpdateUC_SB_WHSYJSF_WHSYJSFDKDJBGB(entity);
                                }
                                else
                                {
                                    uc_sb_whsyjsf_whsyjsfdkdjbgb_bll.InsertUC_SB_WHSYJSF_WHSYJSFDKDJBGB(entity);
                                }
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_whsyjsf_whsyjsfdkdjbgb_bll.DeleteUC_SB_WHSYJSF_WHSYJSFDKDJBGB(entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_whsyjsf_whsyjsfdkdjbgb_bll.UpdateUC_SB_WHSYJSF_WHSYJSFDKDJBGB(entity);
                                break;
                        }
                    }
                }

                // Commit comes only after every applicable list has been written.
                Commit();
                // Returns the header's F_SQZB_ZJ, not the CZWDBH used for the header lookup above.
                return listReport.uc_sb_whsyjsf_btEntity.F_SQZB_ZJ;
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null summary entity or header, rolls back
                // before it is thrown on.
                Rollback();
                throw ex;
            }
        }
    }
}
