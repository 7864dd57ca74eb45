/*
 * Writes a complete corporate income-tax prepayment filing, A or B form, to the local tables in
 * one transaction opened through the base class. Each method first settles the header: it inserts
 * the header, together with the summary row when that row is not stored yet, or it updates an
 * existing header. It then walks each non-null detail list and turns every row into an insert, a
 * delete by ZJ or an update, according to the row's BES state. Commit runs only after all sections
 * succeed. Any exception rolls back and is thrown again, and the result is the CZWDBH taken from
 * the header entity passed in.
 */
using System;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 企业所得税月（季）度预缴申报：报头与各明细表在一个事务中保存
    /// </summary>
    public class UC_SDSJBSaveReportBLL : SDSJBBaseBusiness
    {
        #region 企业所得税月（季）度预缴纳税申报表（A类）保存方法
        /// <summary>
        /// 保存企业所得税月（季）度预缴纳税申报表（A类）集成数据
        /// </summary>
        /// <param name="listReport">集成数据</param>
        /// <param name="isFirstSave">首次保存标志(true：首次保存；false：非首次保存)</param>
        /// <returns>报头的 CZWDBH</returns>
        public string SaveCorporateIncomeTaxAReport(UC_SaveCorporateIncomeTaxAReportEntity listReport, bool isFirstSave)
        {
            try
            {
                // Opened before any lookup or write; every path out of the try ends in Commit or
                // in Rollback.
                BeginTransaction();
                // Used by both branches of the header step, so it is created before the
                // isFirstSave test.
                UC_SB_QYSDS_YJD_A_2014_BTBLL uc_sb_qysds_yjd_a_2014_bt_bll = new UC_SB_QYSDS_YJD_A_2014_BTBLL();
                // The flag, not a lookup, decides between insert and update for the A-form header:
                // true inserts it and false updates it.
                if (isFirstSave == true)//首次保存
                {
                    //申报综表
                    if (listReport.uc_sb_sbzbentity != null)
                    {
                        UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                        // The summary row is inserted only when no row with its ZJ exists; an
                        // existing summary row is left as it is, not updated.
                        if (uc_bll.QueryUC_SB_SBZBByGUID(listReport.uc_sb_sbzbentity.ZJ) == null)
                        {
                            uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbentity);
                        }
                    }
                    // Unlike the summary row, the header gets no existence check here, so the
                    // caller passes true only while the header is not yet stored.
                    uc_sb_qysds_yjd_a_2014_bt_bll.InsertUC_SB_QYSDS_YJD_A_2014_BT(listReport.uc_sb_qysds_yjd_a_2014_btentity);
                }
                else
                {
                    // On a later save only the header is written; any summary entity in the
                    // package is ignored.
                    uc_sb_qysds_yjd_a_2014_bt_bll.UpdateUC_SB_QYSDS_YJD_A_2014_BT(listReport.uc_sb_qysds_yjd_a_2014_btentity);
                }

                //居民企业参股外国企业信息报告表 报头
                if (listReport.uc_Sb_JMQYCGWGQYXXBGB_BTEntity != null)
                {
                    // The JMQYCGWGQYXXBGB header is handled apart from the isFirstSave flag: it is
                    // looked up by ZJ and then inserted or updated.
                    UC_SB_JMQYCGWGQYXXBGB_BTBLL uc_sb_jmqycgwgqyxxbgb_bt_bll = new UC_SB_JMQYCGWGQYXXBGB_BTBLL();
                    if (uc_sb_jmqycgwgqyxxbgb_bt_bll.QueryUC_SB_JMQYCGWGQYXXBGB_BTByGUID(listReport.uc_Sb_JMQYCGWGQYXXBGB_BTEntity.ZJ) == null)
                    {
                        // Insert path for a ZJ that is not yet stored. For example, two saves with
                        // the same ZJ give one insert and then one update.
                        uc_sb_jmqycgwgqyxxbgb_bt_bll.InsertUC_SB_JMQYCGWGQYXXBGB_BT(listReport.uc_Sb_JMQYCGWGQYXXBGB_BTEntity);
                    }
                    else
                    {
                        uc_sb_jmqycgwgqyxxbgb_bt_bll.UpdateUC_SB_JMQYCGWGQYXXBGB_BT(listReport.uc_Sb_JMQYCGWGQYXXBGB_BTEntity);
                    }
                }

                //主表
                if (listReport.listUC_SB_QYSDS_YJD_A_2014 != null)
                {
                    // A null list skips the whole section, and an empty list reaches the loop and
                    // writes nothing. Sections run in a fixed order: the main table, the two
                    // distribution tables, FB1 to FB3, then the four JMQYCGWGQYXXBGB detail
                    // tables, always after both header steps above.
                    UC_SB_QYSDS_YJD_A_2014BLL uc_sb_qysds_yjd_a_2014_bll = new UC_SB_QYSDS_YJD_A_2014BLL();
                    foreach (UC_SB_QYSDS_YJD_A_2014Entity uc_sb_qysds_yjd_a_2014Entity in listReport.listUC_SB_QYSDS_YJD_A_2014)
                    {
                        // Rows are written in list order according to their BES state. A state
                        // other than Insert, Delete or Update matches no case, and the row is
                        // skipped.
                        switch (uc_sb_qysds_yjd_a_2014Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                // Unlike the header steps, Insert rows get no lookup first, so a
                                // row that is already stored must arrive in Update state.
                                uc_sb_qysds_yjd_a_2014_bll.InsertUC_SB_QYSDS_YJD_A_2014(uc_sb_qysds_yjd_a_2014Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Only the ZJ of a deleted row is used; its other fields are not
                                // read.
                                uc_sb_qysds_yjd_a_2014_bll.DeleteUC_SB_QYSDS_YJD_A_2014(uc_sb_qysds_yjd_a_2014Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                // Worked case: rows in states Insert, Update and Delete issue one
                                // insert, one update and one delete by ZJ, in that order.
                                uc_sb_qysds_yjd_a_2014_bll.UpdateUC_SB_QYSDS_YJD_A_2014(uc_sb_qysds_yjd_a_2014Entity);
                                break;
                        }
                    }
                }

                //分支机构所得税分配表（2014版）01
                if (listReport.listUC_SB_QYSDS_FZJGSDSFPB_2014_01 != null)
                {
                    // The BES state set by the caller is the only thing that chooses the write;
                    // the database is not consulted for these rows.
                    UC_SB_QYSDS_FZJGSDSFPB_2014_01BLL uc_sb_qysds_fzjgsdsfpb_2014_01_bll = new UC_SB_QYSDS_FZJGSDSFPB_2014_01BLL();
                    foreach (UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity uc_sb_qysds_fzjgsdsfpb_2014_01Entity in listReport.listUC_SB_QYSDS_FZJGSDSFPB_2014_01)
                    {
                        switch (uc_sb_qysds_fzjgsdsfpb_2014_01Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_qysds_fzjgsdsfpb_2014_01_bll.InsertUC_SB_QYSDS_FZJGSDSFPB_2014_01(uc_sb_qysds_fzjgsdsfpb_2014_01Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_qysds_fzjgsdsfpb_2014_01_bll.DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_01(uc_sb_qysds_fzjgsdsfpb_2014_01Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_qysds_fzjgsdsfpb_2014_01_bll.UpdateUC_SB_QYSDS_FZJGSDSFPB_2014_01(uc_sb_qysds_fzjgsdsfpb_2014_01Entity);
                                break;
                        }
                    }
                }

                //分支机构所得税分配表（2014版）02
                if (listReport.listUC_SB_QYSDS_FZJGSDSFPB_2014_02 != null)
                {
                    UC_SB_QYSDS_FZJGSDSFPB_2014_02BLL uc_sb_qysds_fzjgsdsfpb_2014_02_bll = new UC_SB_QYSDS_FZJGSDSFPB_2014_02BLL();
                    // Rows of the 02 table are written after the 01 rows, within the same
                    // transaction.
                    foreach (UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity uc_sb_qysds_fzjgsdsfpb_2014_02Entity in listReport.listUC_SB_QYSDS_FZJGSDSFPB_2014_02)
                    {
                        switch (uc_sb_qysds_fzjgsdsfpb_2014_02Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_qysds_fzjgsdsfpb_2014_02_bll.InsertUC_SB_QYSDS_FZJGSDSFPB_2014_02(uc_sb_qysds_fzjgsdsfpb_2014_02Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_qysds_fzjgsdsfpb_2014_02_bll.DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_02(uc_sb_qysds_fzjgsdsfpb_2014_02Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_qysds_fzjgsdsfpb_2014_02_bll.UpdateUC_SB_QYSDS_FZJGSDSFPB_2014_02(uc_sb_qysds_fzjgsdsfpb_2014_02Entity);
                                break;
                        }
                    }
                }

                //附表1
                if (listReport.listUC_SB_QYSDS_YJD_A_2015_FB1 != null)
                {
                    // FB1, FB2 and FB3 each have their own business object, created only when the
                    // matching list is present.
                    UC_SB_QYSDS_YJD_A_2015_FB1BLL uc_sb_qysds_yjd_a_2015_fb1_bll = new UC_SB_QYSDS_YJD_A_2015_FB1BLL();
                    foreach (UC_SB_QYSDS_YJD_A_2015_FB1Entity uc_sb_qysds_yjd_a_2015_fb1Entity in listReport.listUC_SB_QYSDS_YJD_A_2015_FB1)
                    {
                        switch (uc_sb_qysds_yjd_a_2015_fb1Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_qysds_yjd_a_2015_fb1_bll.InsertUC_SB_QYSDS_YJD_A_2015_FB1(uc_sb_qysds_yjd_a_2015_fb1Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_qysds_yjd_a_2015_fb1_bll.DeleteUC_SB_QYSDS_YJD_A_2015_FB1(uc_sb_qysds_yjd_a_2015_fb1Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_qysds_yjd_a_2015_fb1_bll.UpdateUC_SB_QYSDS_YJD_A_2015_FB1(uc_sb_qysds_yjd_a_2015_fb1Entity);
                                break;
                        }
                    }
                }

                //附表2
                if (listReport.listUC_SB_QYSDS_YJD_A_2015_FB2 != null)
                {
                    UC_SB_QYSDS_YJD_A_2015_FB2BLL uc_sb_qysds_yjd_a_2015_fb2_bll = new UC_SB_QYSDS_YJD_A_2015_FB2BLL();
                    foreach (UC_SB_QYSDS_YJD_A_2015_FB2Entity uc_sb_qysds_yjd_a_2015_fb2Entity in listReport.listUC_SB_QYSDS_YJD_A_2015_FB2)
                    {
                        switch (uc_sb_qysds_yjd_a_2015_fb2Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_qysds_yjd_a_2015_fb2_bll.InsertUC_SB_QYSDS_YJD_A_2015_FB2(uc_sb_qysds_yjd_a_2015_fb2Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_qysds_yjd_a_2015_fb2_bll.DeleteUC_SB_QYSDS_YJD_A_2015_FB2(uc_sb_qysds_yjd_a_2015_fb2Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_qysds_yjd_a_2015_fb2_bll.UpdateUC_SB_QYSDS_YJD_A_2015_FB2(uc_sb_qysds_yjd_a_2015_fb2Entity);
                                break;
                        }
                    }
                }

                //附表3
                if (listReport.listUC_SB_QYSDS_YJD_A_2015_FB3 != null)
                {
                    // A Delete row is passed to the delete even if its ZJ is not stored, because
                    // no lookup precedes it.
                    UC_SB_QYSDS_YJD_A_2015_FB3BLL uc_sb_qysds_yjd_a_2015_fb3_bll = new UC_SB_QYSDS_YJD_A_2015_FB3BLL();
                    foreach (UC_SB_QYSDS_YJD_A_2015_FB3Entity uc_sb_qysds_yjd_a_2015_fb3Entity in listReport.listUC_SB_QYSDS_YJD_A_2015_FB3)
                    {
                        switch (uc_sb_qysds_yjd_a_2015_fb3Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_qysds_yjd_a_2015_fb3_bll.InsertUC_SB_QYSDS_YJD_A_2015_FB3(uc_sb_qysds_yjd_a_2015_fb3Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_qysds_yjd_a_2015_fb3_bll.DeleteUC_SB_QYSDS_YJD_A_2015_FB3(uc_sb_qysds_yjd_a_2015_fb3Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_qysds_yjd_a_2015_fb3_bll.UpdateUC_SB_QYSDS_YJD_A_2015_FB3(uc_sb_qysds_yjd_a_2015_fb3Entity);
                                break;
                        }
                    }
                }

                //居民企业参股外国企业信息报告表 明细1
                if (listReport.listUC_SB_JMQYCGWGQYXXBGB_MX1 != null)
                {
                    UC_SB_JMQYCGWGQYXXBGB_MX1BLL uc_sb_jmqycgwgqyxxbgb_mx1_bll = new UC_SB_JMQYCGWGQYXXBGB_MX1BLL();
                    // The four JMQYCGWGQYXXBGB detail lists are written after their header, which
                    // was inserted or updated above when supplied.
                    foreach (UC_SB_JMQYCGWGQYXXBGB_MX1Entity uc_sb_jmqycgwgqyxxbgb_mx1Entity in listReport.listUC_SB_JMQYCGWGQYXXBGB_MX1)
                    {
                        switch (uc_sb_jmqycgwgqyxxbgb_mx1Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_jmqycgwgqyxxbgb_mx1_bll.InsertUC_SB_JMQYCGWGQYXXBGB_MX1(uc_sb_jmqycgwgqyxxbgb_mx1Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_jmqycgwgqyxxbgb_mx1_bll.DeleteUC_SB_JMQYCGWGQYXXBGB_MX1(uc_sb_jmqycgwgqyxxbgb_mx1Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_jmqycgwgqyxxbgb_mx1_bll.UpdateUC_SB_JMQYCGWGQYXXBGB_MX1(uc_sb_jmqycgwgqyxxbgb_mx1Entity);
                                break;
                        }
                    }
                }

                //居民企业参股外国企业信息报告表 明细2
                if (listReport.listUC_SB_JMQYCGWGQYXXBGB_MX2 != null)
                {
                    UC_SB_JMQYCGWGQYXXBGB_MX2BLL uc_sb_jmqycgwgqyxxbgb_mx2_bll = new UC_SB_JMQYCGWGQYXXBGB_MX2BLL();
                    foreach (UC_SB_JMQYCGWGQYXXBGB_MX2Entity uc_sb_jmqycgwgqyxxbgb_mx2Entity in listReport.listUC_SB_JMQYCGWGQYXXBGB_MX2)
                    {
                        switch (uc_sb_jmqycgwgqyxxbgb_mx2Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_jmqycgwgqyxxbgb_mx2_bll.InsertUC_SB_JMQYCGWGQYXXBGB_MX2(uc_sb_jmqycgwgqyxxbgb_mx2Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_jmqycgwgqyxxbgb_mx2_bll.DeleteUC_SB_JMQYCGWGQYXXBGB_MX2(uc_sb_jmqycgwgqyxxbgb_mx2Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_jmqycgwgqyxxbgb_mx2_bll.UpdateUC_SB_JMQYCGWGQYXXBGB_MX2(uc_sb_jmqycgwgqyxxbgb_mx2Entity);
                                break;
                        }
                    }
                }

                //居民企业参股外国企业信息报告表 明细3
                if (listReport.listUC_SB_JMQYCGWGQYXXBGB_MX3 != null)
                {
                    UC_SB_JMQYCGWGQYXXBGB_MX3BLL uc_sb_jmqycgwgqyxxbgb_mx3_bll = new UC_SB_JMQYCGWGQYXXBGB_MX3BLL();
                    // A null entry in any list fails when its BES is read, and the whole save
                    // rolls back.
                    foreach (UC_SB_JMQYCGWGQYXXBGB_MX3Entity uc_sb_jmqycgwgqyxxbgb_mx3Entity in listReport.listUC_SB_JMQYCGWGQYXXBGB_MX3)
                    {
                        switch (uc_sb_jmqycgwgqyxxbgb_mx3Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_jmqycgwgqyxxbgb_mx3_bll.InsertUC_SB_JMQYCGWGQYXXBGB_MX3(uc_sb_jmqycgwgqyxxbgb_mx3Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_jmqycgwgqyxxbgb_mx3_bll.DeleteUC_SB_JMQYCGWGQYXXBGB_MX3(uc_sb_jmqycgwgqyxxbgb_mx3Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_jmqycgwgqyxxbgb_mx3_bll.UpdateUC_SB_JMQYCGWGQYXXBGB_MX3(uc_sb_jmqycgwgqyxxbgb_mx3Entity);
                                break;
                        }
                    }
                }

                //居民企业参股外国企业信息报告表 明细4
                if (listReport.listUC_SB_JMQYCGWGQYXXBGB_MX4 != null)
                {
                    UC_SB_JMQYCGWGQYXXBGB_MX4BLL uc_sb_jmqycgwgqyxxbgb_mx4_bll = new UC_SB_JMQYCGWGQYXXBGB_MX4BLL();
                    // This is the last detail section; once it finishes without an exception, the
                    // transaction is committed.
                    foreach (UC_SB_JMQYCGWGQYXXBGB_MX4Entity uc_sb_jmqycgwgqyxxbgb_mx4Entity in listReport.listUC_SB_JMQYCGWGQYXXBGB_MX4)
                    {
                        switch (uc_sb_jmqycgwgqyxxbgb_mx4Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_jmqycgwgqyxxbgb_mx4_bll.InsertUC_SB_JMQYCGWGQYXXBGB_MX4(uc_sb_jmqycgwgqyxxbgb_mx4Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_jmqycgwgqyxxbgb_mx4_bll.DeleteUC_SB_JMQYCGWGQYXXBGB_MX4(uc_sb_jmqycgwgqyxxbgb_mx4Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_jmqycgwgqyxxbgb_mx4_bll.UpdateUC_SB_JMQYCGWGQYXXBGB_MX4(uc_sb_jmqycgwgqyxxbgb_mx4Entity);
                                break;
                        }
                    }
                }

                // Reached only when every section above ran without an exception.
                Commit();
                // The CZWDBH is read from the header entity the caller passed, not reloaded from
                // the database.
                return listReport.uc_sb_qysds_yjd_a_2014_btentity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Any exception from a lookup, insert, update or delete lands here. The rollback
                // runs before the exception is thrown again, so the caller receives no CZWDBH.
                Rollback();
                throw ex;
            }
        }
        #endregion

        #region 企业所得税月（季）度预缴纳税申报表（B类）保存方法
        /// <summary>
        /// 保存企业所得税月（季）度预缴纳税申报表（B类）：报头按 F_SQZB_ZJ 已存则更新，未存则连同申报综表插入；明细行按状态增、删、改
        /// </summary>
        /// <returns>报头的 CZWDBH</returns>
        public string SaveInComTaxReportBReport(InComTaxReportBSaveEntity listReport)
        {
            try
            {
                // Unlike the A form, the B form has no isFirstSave flag: whether the header is
                // inserted or updated follows from the lookup below.
                BeginTransaction();
                UC_SB_QYSDSBLBTBLL uc_sb_qysdsblbt_bll = new UC_SB_QYSDSBLBTBLL();
                // The header is looked up by its F_SQZB_ZJ, while the value returned is its
                // CZWDBH. A null ReportHead throws here and ends in the rollback below.
                if (uc_sb_qysdsblbt_bll.QueryUC_SB_QYSDSBLBTByGUID(listReport.ReportHead.F_SQZB_ZJ) == null)
                {
                    //申报综表
                    if (listReport.uc_sb_sbzbEntity != null)
                    {
                        UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                        // As in the A form, an existing summary row is kept rather than updated.
                        if (uc_bll.QueryUC_SB_SBZBByGUID(listReport.uc_sb_sbzbEntity.ZJ) == null)
                        {
                            uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                        }
                    }
                    // Example: a first call with a new F_SQZB_ZJ inserts the summary row and the
                    // header; a second call with the same value takes the update branch and leaves
                    // the summary row alone.
                    uc_sb_qysdsblbt_bll.InsertUC_SB_QYSDSBLBT(listReport.ReportHead);
                }
                else
                {
                    uc_sb_qysdsblbt_bll.UpdateUC_SB_QYSDSBLBT(listReport.ReportHead);
                }

                //明细
                if (listReport.listUC_SB_QYSDSBLMXEntity != null)
                {
                    UC_SB_QYSDSBLMXBLL uc_sb_qysdsblmx_bll = new UC_SB_QYSDSBLMXBLL();
                    // Detail rows follow the same BES dispatch as the A-form tables: Insert
                    // without a lookup, Delete by ZJ, Update as given, and other states skipped.
                    foreach (UC_SB_QYSDSBLMXEntity uc_sb_qysdsblmxEntity in listReport.listUC_SB_QYSDSBLMXEntity)
                    {
                        switch (uc_sb_qysdsblmxEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                // A B-form detail row in Insert state is inserted without a
                                // lookup, unlike the cultural fee save, which checks ZJ first.
                                uc_sb_qysdsblmx_bll.InsertUC_SB_QYSDSBLMX(uc_sb_qysdsblmxEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_qysdsblmx_bll.DeleteUC_SB_QYSDSBLMX(uc_sb_qysdsblmxEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc_sb_qysdsblmx_bll.UpdateUC_SB_QYSDSBLMX(uc_sb_qysdsblmxEntity);
                                break;
                        }
                    }
                }

                Commit();
                // As in the A form, the CZWDBH comes from the entity passed in.
                return listReport.ReportHead.CZWDBH;
            }
            catch (Exception ex)
            {
                // Rolls back before the exception is thrown again; nothing is returned on failure.
                Rollback();
                throw ex;
            }
        }
        #endregion
    }
}
