/*
 * Saves three kinds of annual tax report bundles. Each bundle arrives as one aggregate entity that
 * holds a header entity and many optional lists of sheet rows. Each public save method opens a
 * transaction through BeginTransaction, then writes or updates the header depending on the
 * isFirstSave flag. It then walks the lists in a fixed order, handing each row to a new BLL object
 * of the matching type, and the row's BES state decides whether that row is inserted, deleted by
 * ZJ, updated or skipped. After the last list the method calls Commit and returns the header's
 * CZWDBH; any exception inside the try block leads to Rollback and is thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Declares no fields of its own, so a save keeps no state on the instance between calls. The
    /// only shared state a save depends on is the transaction driven by BeginTransaction, Commit
    /// and Rollback. None of these three is declared in this class, so they come from
    /// SDSBNBaseBusiness. Every public method here follows the same order: begin, header, lists,
    /// commit.
    /// </summary>
    public class UC_SDSNBSaveReportBLL : SDSBNBaseBusiness
    {
        #region 企业所得税年度纳税申报报主表集成保存方法
        /// <summary>
        /// 保存企业所得税年度纳税申报报主表集成数据
        /// </summary>
        /// <param name="listReport">报表集成数据</param>
        /// <param name="isFirstSave">首次保存标志(true：首次保存；false：非首次保存)</param>
        public string SaveAnnualIncomeTaxReport(UC_SaveAnnualIncomeTaxReportEntity listReport, bool isFirstSave)
        {
            // Saves the A-class annual return bundle held in listReport. The whole body sits in
            // one try, so a failure at any step, from the header write to the last asset-loss
            // list, reaches the single catch that calls Rollback. On success the method returns
            // the CZWDBH read from the header entity object passed in.
            try
            {
                // Called before any BLL object is created, so every BLL call below falls between
                // this call and Commit. The catch block's Rollback pairs with this call. A new
                // sheet block must go before Commit to fall under the same begin/commit pair.
                BeginTransaction();
                // isFirstSave decides only how the summary and A-class header are written. When
                // true, the summary row is inserted (if given and not yet stored) and the header
                // is inserted; when false, only the header is updated and the summary entity is
                // not read. Every detail list below is handled the same way whatever the flag.
                if (isFirstSave == true)//首次保存
                {
                    //申报综表
                    if (listReport.uc_sb_sbzbEntity != null)
                    {
                        UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                        // Looks up a stored summary row by the entity's ZJ before inserting.
                        // Calling a first save twice with the same ZJ therefore reaches the
                        // summary insert only once. The A-class header below has no such lookup
                        // and goes to insert each time isFirstSave is true.
                        UC_SB_SBZBEntity uc_item = uc_bll.QueryUC_SB_SBZBByGUID(listReport.uc_sb_sbzbEntity.ZJ);
                        if (uc_item == null)
                        {
                            // Reached only when the lookup returned null, meaning no summary row
                            // with this ZJ was found.
                            uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                        }
                    }

                    //年度纳税申报表（A类）报头
                    UC_SB_SDSNBABTBLL uc_sb_sdsnbabt_bll = new UC_SB_SDSNBABTBLL();
                    // On a first save the header entity goes straight to the insert with no null
                    // check in this method, unlike the summary entity above.
                    uc_sb_sdsnbabt_bll.InsertUC_SB_SDSNBABT(listReport.uc_sb_sdsnbabtEntity);
                }
                else
                {
                    UC_SB_SDSNBABTBLL uc_sb_sdsnbabt_bll = new UC_SB_SDSNBABTBLL();
                    // On later saves the same header entity goes to the update, and the summary
                    // row is left as stored.
                    uc_sb_sdsnbabt_bll.UpdateUC_SB_SDSNBABT(listReport.uc_sb_sdsnbabtEntity);
                }

                //A000000报头
                List<UC_SB_SDSNBA000000BTEntity> listUC_SB_SDSNBA000000BTEntity = listReport.listUC_SB_SDSNBA000000BT;
                // Pattern shared by most blocks below. The list is read once into a local, and a
                // null list skips the whole block. An empty list still creates the BLL object, but
                // the loop makes no call. Each element is inserted in list order whatever its BES
                // state, so three rows give three insert calls in the order they appear.
                if (listUC_SB_SDSNBA000000BTEntity != null)
                {
                    // One BLL instance is created per block and reused for every row of that list;
                    // it is not kept after the block ends.
                    UC_SB_SDSNBA000000BTBLL uc_sb_sdsnba000000bt_bll = new UC_SB_SDSNBA000000BTBLL();
                    foreach (UC_SB_SDSNBA000000BTEntity uc_sb_sdsnba000000btEntity in listUC_SB_SDSNBA000000BTEntity)
                    {
                        // No branch on BES here, so a row in any state, Delete included, is passed
                        // to the insert.
                        uc_sb_sdsnba000000bt_bll.InsertUC_SB_SDSNBA000000BT(uc_sb_sdsnba000000btEntity);
                    }
                }

                //A000000附表一(一)《企业基础信息表》
                List<UC_SB_SDSNBA000000MX1Entity> listUC_SB_SDSNBA000000MX1Entity = listReport.listUC_SB_SDSNBA000000MX1;
                // Null skips the block, and a list of two rows makes two insert calls. A null list
                // does not stop the blocks that follow.
                if (listUC_SB_SDSNBA000000MX1Entity != null)
                {
                    UC_SB_SDSNBA000000MX1BLL uc_sb_sdsnba000000mx1_bll = new UC_SB_SDSNBA000000MX1BLL();
                    foreach (UC_SB_SDSNBA000000MX1Entity uc_sb_sdsnba000000mx1Entity in listUC_SB_SDSNBA000000MX1Entity)
                    {
                        // Each row goes to insert without a lookup by ZJ first. In this method
                        // only the summary row and the preference-list header are checked against
                        // stored data before writing.
                        uc_sb_sdsnba000000mx1_bll.InsertUC_SB_SDSNBA000000MX1(uc_sb_sdsnba000000mx1Entity);
                    }
                }

                //A000000附表一（二）《投资方企业信息表》
                List<UC_SB_SDSNBA000000MX2Entity> listUC_SB_SDSNBA000000MX2Entity = listReport.listUC_SB_SDSNBA000000MX2;
                // Same insert-only handling as the two A000000 lists before it. These A000000
                // blocks are written right after the header, before any A100000 or later sheet.
                if (listUC_SB_SDSNBA000000MX2Entity != null)
                {
                    UC_SB_SDSNBA000000MX2BLL uc_sb_sdsnba000000mx2_bll = new UC_SB_SDSNBA000000MX2BLL();
                    foreach (UC_SB_SDSNBA000000MX2Entity uc_sb_sdsnba000000mx2Entity in listUC_SB_SDSNBA000000MX2Entity)
                    {
                        // Each call receives just the element; the BLL is handed neither the list
                        // nor the header entity.
                        uc_sb_sdsnba000000mx2_bll.InsertUC_SB_SDSNBA000000MX2(uc_sb_sdsnba000000mx2Entity);
                    }
                }

                //A100000中华人民共和国企业所得税年度纳税申报表（A类）
                List<UC_SB_SDSNBA100000Entity> listUC_SB_SDSNBA100000Entity = listReport.listUC_SB_SDSNBA100000;
                // Blocks run in the order written, so the main A100000 rows are written after the
                // header and all A000000 lists. Moving a block changes which table is written
                // first inside the transaction.
                if (listUC_SB_SDSNBA100000Entity != null)
                {
                    UC_SB_SDSNBA100000BLL uc_sb_sdsnba100000_bll = new UC_SB_SDSNBA100000BLL();
                    foreach (UC_SB_SDSNBA100000Entity uc_sb_sdsnba100000Entity in listUC_SB_SDSNBA100000Entity)
                    {
                        // Inserts here run on both first and later saves. On a later save the
                        // header is updated, but these rows still go to insert.
                        uc_sb_sdsnba100000_bll.InsertUC_SB_SDSNBA100000(uc_sb_sdsnba100000Entity);
                    }
                }

                //A101010一般企业收入明细表
                List<UC_SB_SDSNBA101010Entity> listUC_SB_SDSNBA101010Entity = listReport.listUC_SB_SDSNBA101010;
                // Insert-only like the blocks above. With an empty list the BLL object is built
                // and no call follows.
                if (listUC_SB_SDSNBA101010Entity != null)
                {
                    UC_SB_SDSNBA101010BLL uc_sb_sdsnba101010_bll = new UC_SB_SDSNBA101010BLL();
                    foreach (UC_SB_SDSNBA101010Entity uc_sb_sdsnba101010Entity in listUC_SB_SDSNBA101010Entity)
                    {
                        // Rows are written one by one in list order; there is no batching, and a
                        // failure on, say, the second of five rows skips the other three and jumps
                        // to the catch.
                        uc_sb_sdsnba101010_bll.InsertUC_SB_SDSNBA101010(uc_sb_sdsnba101010Entity);
                    }
                }

                //A101020一般企业成本支出明细表 
                List<UC_SB_SDSNBA101020Entity> listUC_SB_SDSNBA101020Entity = listReport.listUC_SB_SDSNBA101020;
                // Null skips the block. Otherwise every element is inserted regardless of BES, as
                // in A101010.
                if (listUC_SB_SDSNBA101020Entity != null)
                {
                    UC_SB_SDSNBA101020BLL uc_sb_sdsnba101020_bll = new UC_SB_SDSNBA101020BLL();
                    foreach (UC_SB_SDSNBA101020Entity uc_sb_sdsnba101020Entity in listUC_SB_SDSNBA101020Entity)
                    {
                        uc_sb_sdsnba101020_bll.InsertUC_SB_SDSNBA101020(uc_sb_sdsnba101020Entity);
                    }
                }

                //A102010一般企业期间费用明细表
                List<UC_SB_SDSNBA102010Entity> listUC_SB_SDSNBA102010Entity = listReport.listUC_SB_SDSNBA102010;
                // Insert-only block; the order relative to A101020 and A102020 follows the code
                // order.
                if (listUC_SB_SDSNBA102010Entity != null)
                {
                    UC_SB_SDSNBA102010BLL uc_sb_sdsnba102010_bll = new UC_SB_SDSNBA102010BLL();
                    foreach (UC_SB_SDSNBA102010Entity uc_sb_sdsnba102010Entity in listUC_SB_SDSNBA102010Entity)
                    {
                        uc_sb_sdsnba102010_bll.InsertUC_SB_SDSNBA102010(uc_sb_sdsnba102010Entity);
                    }
                }

                //A102020一般企业纳税调整项目明细表
                List<UC_SB_SDSNBA102020Entity> listUC_SB_SDSNBA102020Entity = listReport.listUC_SB_SDSNBA102020;
                // Insert-only block; a row marked Delete is inserted like any other.
                if (listUC_SB_SDSNBA102020Entity != null)
                {
                    UC_SB_SDSNBA102020BLL uc_sb_sdsnba102020_bll = new UC_SB_SDSNBA102020BLL();
                    foreach (UC_SB_SDSNBA102020Entity uc_sb_sdsnba102020Entity in listUC_SB_SDSNBA102020Entity)
                    {
                        uc_sb_sdsnba102020_bll.InsertUC_SB_SDSNBA102020(uc_sb_sdsnba102020Entity);
                    }
                }

                //A103000《事业单位、社会团体、民办非企业单位收入、支出表》
                List<UC_SB_SDSNBA103000Entity> listUC_SB_SDSNBA103000Entity = listReport.listUC_SB_SDSNBA103000;
                // Insert-only block for A103000 rows; null means nothing is written for this
                // sheet.
                if (listUC_SB_SDSNBA103000Entity != null)
                {
                    UC_SB_SDSNBA103000BLL uc_sb_sdsnba103000_bll = new UC_SB_SDSNBA103000BLL();
                    foreach (UC_SB_SDSNBA103000Entity uc_sb_sdsnba103000Entity in listUC_SB_SDSNBA103000Entity)
                    {
                        uc_sb_sdsnba103000_bll.InsertUC_SB_SDSNBA103000(uc_sb_sdsnba103000Entity);
                    }
                }

                //A104000《事业单位、社会团体、民办非企业单位免税收入、不征税收入和基金支出明细表》
                List<UC_SB_SDSNBA104000Entity> listUC_SB_SDSNBA104000Entity = listReport.listUC_SB_SDSNBA104000;
                // Insert-only block for A104000 rows.
                if (listUC_SB_SDSNBA104000Entity != null)
                {
                    UC_SB_SDSNBA104000BLL uc_sb_sdsnba104000_bll = new UC_SB_SDSNBA104000BLL();
                    foreach (UC_SB_SDSNBA104000Entity uc_sb_sdsnba104000Entity in listUC_SB_SDSNBA104000Entity)
                    {
                        uc_sb_sdsnba104000_bll.InsertUC_SB_SDSNBA104000(uc_sb_sdsnba104000Entity);
                    }
                }
                //A105000中华人民共和国企业所得税年度纳税申报表（金融企业纳税调整本级附表）
                List<UC_SB_SDSNBA105000Entity> listUC_SB_SDSNBA105000Entity = listReport.listUC_SB_SDSNBA105000;
                // Insert-only block for A105000 rows, the first of the A105 group.
                if (listUC_SB_SDSNBA105000Entity != null)
                {
                    UC_SB_SDSNBA105000BLL uc_sb_sdsnba105000_bll = new UC_SB_SDSNBA105000BLL();
                    foreach (UC_SB_SDSNBA105000Entity uc_sb_sdsnba105000Entity in listUC_SB_SDSNBA105000Entity)
                    {
                        uc_sb_sdsnba105000_bll.InsertUC_SB_SDSNBA105000(uc_sb_sdsnba105000Entity);
                    }
                }
                //A105010《视同销售和房地产开发企业特定业务纳税调整明细表》
                List<UC_SB_SDSNBA105010Entity> listUC_SB_SDSNBA105010Entity = listReport.listUC_SB_SDSNBA105010;
                // Insert-only block; the loop is the only place this list is read.
                if (listUC_SB_SDSNBA105010Entity != null)
                {
                    UC_SB_SDSNBA105010BLL uc_sb_sdsnba105010_bll = new UC_SB_SDSNBA105010BLL();
                    foreach (UC_SB_SDSNBA105010Entity uc_sb_sdsnba105010Entity in listUC_SB_SDSNBA105010Entity)
                    {
                        uc_sb_sdsnba105010_bll.InsertUC_SB_SDSNBA105010(uc_sb_sdsnba105010Entity);
                    }

                }
                //A105020《未按权责发生制确认收入纳税调整明细表》
                List<UC_SB_SDSNBA105020Entity> listUC_SB_SDSNBA105020Entity = listReport.listUC_SB_SDSNBA105020;
                // Insert-only block for A105020 rows.
                if (listUC_SB_SDSNBA105020Entity != null)
                {
                    UC_SB_SDSNBA105020BLL uc_sb_sdsnba105020_bll = new UC_SB_SDSNBA105020BLL();
                    foreach (UC_SB_SDSNBA105020Entity uc_sb_sdsnba105020Entity in listUC_SB_SDSNBA105020Entity)
                    {
                        uc_sb_sdsnba105020_bll.InsertUC_SB_SDSNBA105020(uc_sb_sdsnba105020Entity);
                    }

                }
                //A105030《投资收益纳税调整明细表》
                List<UC_SB_SDSNBA105030Entity> listUC_SB_SDSNBA105030Entity = listReport.listUC_SB_SDSNBA105030;
                // Insert-only block for A105030 rows.
                if (listUC_SB_SDSNBA105030Entity != null)
                {
                    UC_SB_SDSNBA105030BLL uc_sb_sdsnba105030_bll = new UC_SB_SDSNBA105030BLL();
                    foreach (UC_SB_SDSNBA105030Entity uc_sb_sdsnba105030Entity in listUC_SB_SDSNBA105030Entity)
                    {
                        uc_sb_sdsnba105030_bll.InsertUC_SB_SDSNBA105030(uc_sb_sdsnba105030Entity);
                    }
                }
                //A105040《专项用途财政性资金纳税调整明细表》
                List<UC_SB_SDSNBA105040Entity> listUC_SB_SDSNBA105040Entity = listReport.listUC_SB_SDSNBA105040;
                // Insert-only block for A105040 rows.
                if (listUC_SB_SDSNBA105040Entity != null)
                {
                    UC_SB_SDSNBA105040BLL uc_sb_sdsnba105040_bll = new UC_SB_SDSNBA105040BLL();
                    foreach (UC_SB_SDSNBA105040Entity uc_sb_sdsnba105040Entity in listUC_SB_SDSNBA105040Entity)
                    {
                        uc_sb_sdsnba105040_bll.InsertUC_SB_SDSNBA105040(uc_sb_sdsnba105040Entity);
                    }
                }
                //A105050《贷款损失准备金及专项准备金纳税调整明细表》
                List<UC_SB_SDSNBA105050Entity> listUC_SB_SDSNBA105050Entity = listReport.listUC_SB_SDSNBA105050;
                // Insert-only block for A105050 rows.
                if (listUC_SB_SDSNBA105050Entity != null)
                {
                    UC_SB_SDSNBA105050BLL uc_sb_sdsnba105050_bll = new UC_SB_SDSNBA105050BLL();
                    foreach (UC_SB_SDSNBA105050Entity uc_sb_sdsnba105050Entity in listUC_SB_SDSNBA105050Entity)
                    {
                        uc_sb_sdsnba105050_bll.InsertUC_SB_SDSNBA105050(uc_sb_sdsnba105050Entity);
                    }

                }
                //A105060《资产损失税前扣除及纳税调整明细表》
                List<UC_SB_SDSNBA105060Entity> listUC_SB_SDSNBA105060Entity = listReport.listUC_SB_SDSNBA105060;
                // Insert-only block for A105060 rows.
                if (listUC_SB_SDSNBA105060Entity != null)
                {
                    UC_SB_SDSNBA105060BLL uc_sb_sdsnba105060_bll = new UC_SB_SDSNBA105060BLL();
                    foreach (UC_SB_SDSNBA105060Entity uc_sb_sdsnba105060Entity in listUC_SB_SDSNBA105060Entity)
                    {
                        uc_sb_sdsnba105060_bll.InsertUC_SB_SDSNBA105060(uc_sb_sdsnba105060Entity);
                    }
                }
                //A105070《企业重组纳税调整明细表》
                List<UC_SB_SDSNBA105070Entity> listUC_SB_SDSNBA105070Entity = listReport.listUC_SB_SDSNBA105070;
                // First list in this method whose loop reads BES to choose the call.
                if (listUC_SB_SDSNBA105070Entity != null)
                {
                    UC_SB_SDSNBA105070BLL uc_sb_sdsnba105070_bll = new UC_SB_SDSNBA105070BLL();
                    foreach (UC_SB_SDSNBA105070Entity uc_sb_sdsnba105070Entity in listUC_SB_SDSNBA105070Entity)
                    {
                        // A row in state Delete is removed by its ZJ, and every other row,
                        // whatever its state, is inserted. Rows in states [Delete, Insert, Modify]
                        // give delete, insert, insert, in that order.
                        if (uc_sb_sdsnba105070Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            // Only the ZJ is handed to the delete; no other field of a Delete row
                            // is used.
                            uc_sb_sdsnba105070_bll.DeleteUC_SB_SDSNBA105070(uc_sb_sdsnba105070Entity.ZJ);
                        }
                        else
                        {
                            // This branch takes Insert, Modify and any other non-Delete state
                            // alike.
                            uc_sb_sdsnba105070_bll.InsertUC_SB_SDSNBA105070(uc_sb_sdsnba105070Entity);
                        }
                    }
                }

                //A105070MX《企业重组纳税调整明细表》明细数据
                List<UC_SB_SDSNBA105070MXEntity> listUC_SB_SDSNBA105070MXEntity = listReport.listUC_SB_SDSNBA105070MX;
                // Written after the A105070 rows above. Unlike them, this list has no Delete
                // branch, so each row is inserted.
                if (listUC_SB_SDSNBA105070MXEntity != null)
                {
                    UC_SB_SDSNBA105070MXBLL uc_sb_sdsnba105070mx_bll = new UC_SB_SDSNBA105070MXBLL();
                    foreach (UC_SB_SDSNBA105070MXEntity uc_sb_sdsnba105070mxEntity in listUC_SB_SDSNBA105070MXEntity)
                    {
                        uc_sb_sdsnba105070mx_bll.InsertUC_SB_SDSNBA105070MX(uc_sb_sdsnba105070mxEntity);
                    }
                }
                //A105080《特别纳税调整应税所得明细表》
                List<UC_SB_SDSNBA105080Entity> listUC_SB_SDSNBA105080Entity = listReport.listUC_SB_SDSNBA105080;
                // Insert-only block for A105080 rows.
                if (listUC_SB_SDSNBA105080Entity != null)
                {
                    UC_SB_SDSNBA105080BLL uc_sb_sdsnba105080_bll = new UC_SB_SDSNBA105080BLL();
                    foreach (UC_SB_SDSNBA105080Entity uc_sb_sdsnba105080Entity in listUC_SB_SDSNBA105080Entity)
                    {
                        uc_sb_sdsnba105080_bll.InsertUC_SB_SDSNBA105080(uc_sb_sdsnba105080Entity);
                    }
                }

                //A105081《切换征收方式后年度纳税申报表附表》
                List<UC_SB_2016SDSNBA105081Entity> listUC_SB_2016SDSNBA105081Entity = listReport.listUC_SB_2016SDSNBA105081;
                // Insert-only block; its entity and BLL types carry the 2016 prefix, but the
                // handling matches the other insert-only lists.
                if (listUC_SB_2016SDSNBA105081Entity != null)
                {
                    UC_SB_2016SDSNBA105081BLL uc_sb_2016sdsnba105081_bll = new UC_SB_2016SDSNBA105081BLL();
                    foreach (UC_SB_2016SDSNBA105081Entity uc_sb_2016sdsnba105081Entity in listUC_SB_2016SDSNBA105081Entity)
                    {
                        uc_sb_2016sdsnba105081_bll.InsertUC_SB_2016SDSNBA105081(uc_sb_2016sdsnba105081Entity);
                    }
                }
                //A105090《企业所得税弥补亏损明细表》
                List<UC_SB_SDSNBA105090Entity> listUC_SB_SDSNBA105090Entity = listReport.listUC_SB_SDSNBA105090;
                // Insert-only block for A105090 rows, written before the five A105091 lists below.
                if (listUC_SB_SDSNBA105090Entity != null)
                {
                    UC_SB_SDSNBA105090BLL uc_sb_sdsnba105090_bll = new UC_SB_SDSNBA105090BLL();
                    foreach (UC_SB_SDSNBA105090Entity uc_sb_sdsnba105090Entity in listUC_SB_SDSNBA105090Entity)
                    {
                        uc_sb_sdsnba105090_bll.InsertUC_SB_SDSNBA105090(uc_sb_sdsnba105090Entity);
                    }
                }

                //A105091MX1 弥补亏损明细表特殊土地亏损数
                List<UC_SB_SDSNBA105091MX1Entity> listUC_SB_SDSNBA105091MX1Entity = listReport.listUC_SB_SDSNBA105091MX1;
                // First of the A105091 lists, each of which reads BES.
                if (listUC_SB_SDSNBA105091MX1Entity != null)
                {
                    UC_SB_SDSNBA105091MX1BLL uc_sb_sdsnba105091_mx1_bll = new UC_SB_SDSNBA105091MX1BLL();
                    foreach (UC_SB_SDSNBA105091MX1Entity uc_sb_sdsnba105091_mx1Entity in listUC_SB_SDSNBA105091MX1Entity)
                    {
                        // Delete removes by ZJ, and any other state is inserted. Two rows with the
                        // same ZJ, the first Delete and the second Insert, give a delete call
                        // followed by an insert call, since rows are handled in list order.
                        if (uc_sb_sdsnba105091_mx1Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba105091_mx1_bll.DeleteUC_SB_SDSNBA105091MX1(uc_sb_sdsnba105091_mx1Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba105091_mx1_bll.InsertUC_SB_SDSNBA105091MX1(uc_sb_sdsnba105091_mx1Entity);
                        }
                    }
                }

                //A105091MX2 弥补亏损明细表正常弥补年度亏损数
                List<UC_SB_SDSNBA105091MX2Entity> listUC_SB_SDSNBA105091MX2Entity = listReport.listUC_SB_SDSNBA105091MX2;
                // Same delete-or-insert choice as MX1; a null list skips it.
                if (listUC_SB_SDSNBA105091MX2Entity != null)
                {
                    UC_SB_SDSNBA105091MX2BLL uc_sb_sdsnba105091_mx2_bll = new UC_SB_SDSNBA105091MX2BLL();
                    foreach (UC_SB_SDSNBA105091MX2Entity uc_sb_sdsnba105091_mx2Entity in listUC_SB_SDSNBA105091MX2Entity)
                    {
                        // A row marked Modify is not updated here; it falls to the else branch and
                        // is inserted.
                        if (uc_sb_sdsnba105091_mx2Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba105091_mx2_bll.DeleteUC_SB_SDSNBA105091MX2(uc_sb_sdsnba105091_mx2Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba105091_mx2_bll.InsertUC_SB_SDSNBA105091MX2(uc_sb_sdsnba105091_mx2Entity);
                        }

                    }
                }

                //A105091MX3 弥补亏损明细表延长弥补年度亏损数
                List<UC_SB_SDSNBA105091MX3Entity> listUC_SB_SDSNBA105091MX3Entity = listReport.listUC_SB_SDSNBA105091MX3;
                // Same delete-or-insert choice as MX1 and MX2.
                if (listUC_SB_SDSNBA105091MX3Entity != null)
                {
                    UC_SB_SDSNBA105091MX3BLL uc_sb_sdsnba105091_mx3_bll = new UC_SB_SDSNBA105091MX3BLL();
                    foreach (UC_SB_SDSNBA105091MX3Entity uc_sb_sdsnba105091_mx3Entity in listUC_SB_SDSNBA105091MX3Entity)
                    {
                        if (uc_sb_sdsnba105091_mx3Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba105091_mx3_bll.DeleteUC_SB_SDSNBA105091MX3(uc_sb_sdsnba105091_mx3Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba105091_mx3_bll.InsertUC_SB_SDSNBA105091MX3(uc_sb_sdsnba105091_mx3Entity);

                        }
                    }
                }
                //A105091MX4 弥补亏损明细表本年超过限期未弥补亏损数
                List<UC_SB_SDSNBA105091MX4Entity> listUC_SB_SDSNBA105091MX4Entity = listReport.listUC_SB_SDSNBA105091MX4;
                // Of all the lists in this method, only this one can send a row to an update call.
                // The other lists that read BES only choose between delete and insert, or between
                // insert and skip.
                if (listUC_SB_SDSNBA105091MX4Entity != null)
                {
                    UC_SB_SDSNBA105091MX4BLL uc_sb_sdsnba105091_mx4_bll = new UC_SB_SDSNBA105091MX4BLL();
                    foreach (UC_SB_SDSNBA105091MX4Entity uc_sb_sdsnba105091_mx4Entity in listUC_SB_SDSNBA105091MX4Entity)
                    {
                        // Modify updates the row, Delete removes it by ZJ, and every other
                        // state is inserted.
                        if (uc_sb_sdsnba105091_mx4Entity.BES == BaseEntity.BaseEntityState.Modify)
                        {
                            uc_sb_sdsnba105091_mx4_bll.UpdateUC_SB_SDSNBA105091MX4(uc_sb_sdsnba105091_mx4Entity);
                        }
                        else if (uc_sb_sdsnba105091_mx4Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba105091_mx4_bll.DeleteUC_SB_SDSNBA105091MX4(uc_sb_sdsnba105091_mx4Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba105091_mx4_bll.InsertUC_SB_SDSNBA105091MX4(uc_sb_sdsnba105091_mx4Entity);
                        }
                    }
                }
                //A105091MX5 弥补亏损明细表虚假亏损调增数
                List<UC_SB_SDSNBA105091MX5Entity> listUC_SB_SDSNBA105091MX5Entity = listReport.listUC_SB_SDSNBA105091MX5;
                // Same delete-or-insert choice as MX1 through MX3; Modify rows are inserted.
                if (listUC_SB_SDSNBA105091MX5Entity != null)
                {
                    UC_SB_SDSNBA105091MX5BLL uc_sb_sdsnba105091_mx5_bll = new UC_SB_SDSNBA105091MX5BLL();
                    foreach (UC_SB_SDSNBA105091MX5Entity uc_sb_sdsnba105091_mx5Entity in listUC_SB_SDSNBA105091MX5Entity)
                    {
                        if (uc_sb_sdsnba105091_mx5Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba105091_mx5_bll.DeleteUC_SB_SDSNBA105091MX5(uc_sb_sdsnba105091_mx5Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba105091_mx5_bll.InsertUC_SB_SDSNBA105091MX5(uc_sb_sdsnba105091_mx5Entity);

                        }
                    }
                }
                //A105100《企业所得税抵扣应纳税所得额明细表》
                List<UC_SB_SDSNBA105100Entity> listUC_SB_SDSNBA105100Entity = listReport.listUC_SB_SDSNBA105100;
                // Insert-only block for A105100 rows.
                if (listUC_SB_SDSNBA105100Entity != null)
                {
                    UC_SB_SDSNBA105100BLL uc_sb_sdsnba105100_bll = new UC_SB_SDSNBA105100BLL();
                    foreach (UC_SB_SDSNBA105100Entity uc_sb_sdsnba105100Entity in listUC_SB_SDSNBA105100Entity)
                    {
                        uc_sb_sdsnba105100_bll.InsertUC_SB_SDSNBA105100(uc_sb_sdsnba105100Entity);
                    }
                }

                //A105110《企业所得税减免所得税优惠明细表》
                List<UC_SB_SDSNBA105110Entity> listUC_SB_SDSNBA105110Entity = listReport.listUC_SB_SDSNBA105110;
                // Insert-only block for A105110 rows.
                if (listUC_SB_SDSNBA105110Entity != null)
                {
                    UC_SB_SDSNBA105110BLL uc_sb_sdsnba105110_bll = new UC_SB_SDSNBA105110BLL();
                    foreach (UC_SB_SDSNBA105110Entity uc_sb_sdsnba105110Entity in listUC_SB_SDSNBA105110Entity)
                    {
                        uc_sb_sdsnba105110_bll.InsertUC_SB_SDSNBA105110(uc_sb_sdsnba105110Entity);
                    }
                }
                //A105120《企业所得税税额抵免优惠明细表》
                List<UC_SB_SDSNBA105120Entity> listUC_SB_SDSNBA105120Entity = listReport.listUC_SB_SDSNBA105120;
                // Insert-only block for A105120 rows.
                if (listUC_SB_SDSNBA105120Entity != null)
                {
                    UC_SB_SDSNBA105120BLL uc_sb_sdsnba105120_bll = new UC_SB_SDSNBA105120BLL();
                    foreach (UC_SB_SDSNBA105120Entity uc_sb_sdsnba105120Entity in listUC_SB_SDSNBA105120Entity)
                    {
                        uc_sb_sdsnba105120_bll.InsertUC_SB_SDSNBA105120(uc_sb_sdsnba105120Entity);
                    }

                }
                //A106000《企业所得税境外所得税抵免明细表》
                List<UC_SB_SDSNBA106000Entity> listUC_SB_SDSNBA106000Entity = listReport.listUC_SB_SDSNBA106000;
                // Insert-only block for A106000 rows, the first block outside the A105 group.
                if (listUC_SB_SDSNBA106000Entity != null)
                {
                    UC_SB_SDSNBA106000BLL uc_sb_sdsnba106000_bll = new UC_SB_SDSNBA106000BLL();
                    foreach (UC_SB_SDSNBA106000Entity uc_sb_sdsnba106000Entity in listUC_SB_SDSNBA106000Entity)
                    {
                        uc_sb_sdsnba106000_bll.InsertUC_SB_SDSNBA106000(uc_sb_sdsnba106000Entity);
                    }
                }

                //A107010免税、减计收入及加计扣除优惠明细表
                List<UC_SB_SDSNBA107010Entity> listUC_SB_SDSNBA107010Entity = listReport.listUC_SB_SDSNBA107010;
                // Insert-only block for A107010 rows.
                if (listUC_SB_SDSNBA107010Entity != null)
                {
                    UC_SB_SDSNBA107010BLL uc_sb_sdsnba107010_bll = new UC_SB_SDSNBA107010BLL();
                    foreach (UC_SB_SDSNBA107010Entity uc_sb_sdsnba107010Entity in listUC_SB_SDSNBA107010Entity)
                    {
                        uc_sb_sdsnba107010_bll.InsertUC_SB_SDSNBA107010(uc_sb_sdsnba107010Entity);
                    }
                }

                //A107011执行所得税优惠政策条件情况留存备查资料明细表
                List<UC_SB_SDSNBA107011Entity> listUC_SB_SDSNBA107011Entity = listReport.listUC_SB_SDSNBA107011;
                // Reads BES: Delete removes by ZJ, and every other state is inserted.
                if (listUC_SB_SDSNBA107011Entity != null)
                {
                    UC_SB_SDSNBA107011BLL uc_sb_sdsnba107011_bll = new UC_SB_SDSNBA107011BLL();
                    foreach (UC_SB_SDSNBA107011Entity uc_sb_sdsnba107011Entity in listUC_SB_SDSNBA107011Entity)
                    {
                        if (uc_sb_sdsnba107011Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            // Deletion is keyed on ZJ alone, so the row removed is whichever
                            // stored row has this ZJ.
                            uc_sb_sdsnba107011_bll.DeleteUC_SB_SDSNBA107011(uc_sb_sdsnba107011Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba107011_bll.InsertUC_SB_SDSNBA107011(uc_sb_sdsnba107011Entity);
                        }
                    }
                }

                //A107012研发费用加计扣除优惠明细表
                List<UC_SB_SDSNBA107012Entity> listUC_SB_SDSNBA107012Entity = listReport.listUC_SB_SDSNBA107012;
                // Same delete-or-insert choice as A107011.
                if (listUC_SB_SDSNBA107012Entity != null)
                {
                    UC_SB_SDSNBA107012BLL uc_sb_sdsnba107012_bll = new UC_SB_SDSNBA107012BLL();
                    foreach (UC_SB_SDSNBA107012Entity uc_sb_sdsnba107012Entity in listUC_SB_SDSNBA107012Entity)
                    {
                        if (uc_sb_sdsnba107012Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba107012_bll.DeleteUC_SB_SDSNBA107012(uc_sb_sdsnba107012Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba107012_bll.InsertUC_SB_SDSNBA107012(uc_sb_sdsnba107012Entity);
                        }
                    }
                }

                //A107013免税收入优惠明细表
                List<UC_SB_SDSNBA107013Entity> listUC_SB_SDSNBA107013Entity = listReport.listUC_SB_SDSNBA107013;
                // Insert-only block between two lists that read BES; its rows are inserted even
                // when marked Delete.
                if (listUC_SB_SDSNBA107013Entity != null)
                {
                    UC_SB_SDSNBA107013BLL uc_sb_sdsnba107013_bll = new UC_SB_SDSNBA107013BLL();
                    foreach (UC_SB_SDSNBA107013Entity uc_sb_sdsnba107013Entity in listUC_SB_SDSNBA107013Entity)
                    {
                        uc_sb_sdsnba107013_bll.InsertUC_SB_SDSNBA107013(uc_sb_sdsnba107013Entity);
                    }
                }

                //A107014固定资产加速折旧（扣除）优惠明细表
                List<UC_SB_SDSNBA107014Entity> listUC_SB_SDSNBA107014Entity = listReport.listUC_SB_SDSNBA107014;
                // Same delete-or-insert choice as A107011 and A107012.
                if (listUC_SB_SDSNBA107014Entity != null)
                {
                    UC_SB_SDSNBA107014BLL uc_sb_sdsnba107014_bll = new UC_SB_SDSNBA107014BLL();
                    foreach (UC_SB_SDSNBA107014Entity uc_sb_sdsnba107014Entity in listUC_SB_SDSNBA107014Entity)
                    {
                        if (uc_sb_sdsnba107014Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba107014_bll.DeleteUC_SB_SDSNBA107014(uc_sb_sdsnba107014Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba107014_bll.InsertUC_SB_SDSNBA107014(uc_sb_sdsnba107014Entity);
                        }
                    }
                }

                //A107020所得减免优惠明细表
                List<UC_SB_SDSNBA107020Entity> listUC_SB_SDSNBA107020Entity = listReport.listUC_SB_SDSNBA107020;
                // Insert-only block for A107020 rows.
                if (listUC_SB_SDSNBA107020Entity != null)
                {
                    UC_SB_SDSNBA107020BLL uc_sb_sdsnba107020_bll = new UC_SB_SDSNBA107020BLL();
                    foreach (UC_SB_SDSNBA107020Entity uc_sb_sdsnba107020Entity in listUC_SB_SDSNBA107020Entity)
                    {
                        uc_sb_sdsnba107020_bll.InsertUC_SB_SDSNBA107020(uc_sb_sdsnba107020Entity);
                    }
                }
                //A107030减免所得税优惠明细表
                List<UC_SB_SDSNBA107030Entity> listUC_SB_SDSNBA107030Entity = listReport.listUC_SB_SDSNBA107030;
                // Insert-only block for A107030 rows.
                if (listUC_SB_SDSNBA107030Entity != null)
                {
                    UC_SB_SDSNBA107030BLL uc_sb_sdsnba107030_bll = new UC_SB_SDSNBA107030BLL();
                    foreach (UC_SB_SDSNBA107030Entity uc_sb_sdsnba107030Entity in listUC_SB_SDSNBA107030Entity)
                    {
                        uc_sb_sdsnba107030_bll.InsertUC_SB_SDSNBA107030(uc_sb_sdsnba107030Entity);
                    }
                }

                //A107040税额抵免优惠明细表
                List<UC_SB_SDSNBA107040Entity> listUC_SB_SDSNBA107040Entity = listReport.listUC_SB_SDSNBA107040;
                // Insert-only block for A107040 rows.
                if (listUC_SB_SDSNBA107040Entity != null)
                {
                    UC_SB_SDSNBA107040BLL uc_sb_sdsnba107040_bll = new UC_SB_SDSNBA107040BLL();
                    foreach (UC_SB_SDSNBA107040Entity uc_sb_sdsnba107040Entity in listUC_SB_SDSNBA107040Entity)
                    {
                        uc_sb_sdsnba107040_bll.InsertUC_SB_SDSNBA107040(uc_sb_sdsnba107040Entity);
                    }
                }

                //A107041扶持残疾人就业企业增值税退税及残疾人工资附表BT
                List<UC_SB_SDSNBA107041BTEntity> listUC_SB_SDSNBA107041BTEntity = listReport.listUC_SB_SDSNBA107041BT;
                // The A107041 BT rows are inserted before its MX rows because this block comes
                // first in the code.
                if (listUC_SB_SDSNBA107041BTEntity != null)
                {
                    UC_SB_SDSNBA107041BTBLL uc_sb_sdsnba107041_bt_bll = new UC_SB_SDSNBA107041BTBLL();
                    foreach (UC_SB_SDSNBA107041BTEntity uc_sb_sdsnba107041btEntity in listUC_SB_SDSNBA107041BTEntity)
                    {
                        uc_sb_sdsnba107041_bt_bll.InsertUC_SB_SDSNBA107041BT(uc_sb_sdsnba107041btEntity);
                    }
                }

                //A107041扶持残疾人就业企业增值税退税及残疾人工资附表MX
                List<UC_SB_SDSNBA107041MXEntity> listUC_SB_SDSNBA107041MXEntity = listReport.listUC_SB_SDSNBA107041MX;
                // Insert-only block for the A107041 MX rows, run after the BT block above.
                if (listUC_SB_SDSNBA107041MXEntity != null)
                {
                    UC_SB_SDSNBA107041MXBLL uc_sb_sdsnba107041_mx_bll = new UC_SB_SDSNBA107041MXBLL();
                    foreach (UC_SB_SDSNBA107041MXEntity uc_sb_sdsnba107041mxEntity in listUC_SB_SDSNBA107041MXEntity)
                    {
                        uc_sb_sdsnba107041_mx_bll.InsertUC_SB_SDSNBA107041MX(uc_sb_sdsnba107041mxEntity);
                    }
                }

                //A107042附表BT
                List<UC_SB_SDSNBA107042BTEntity> listUC_SB_SDSNBA107042BTEntity = listReport.listUC_SB_SDSNBA107042BT;
                // The A107042 BT rows are inserted before its MX rows, as with A107041.
                if (listUC_SB_SDSNBA107042BTEntity != null)
                {
                    UC_SB_SDSNBA107042BTBLL uc_sb_sdsnba107042_bt_bll = new UC_SB_SDSNBA107042BTBLL();
                    foreach (UC_SB_SDSNBA107042BTEntity uc_sb_sdsnba107042btEntity in listUC_SB_SDSNBA107042BTEntity)
                    {
                        uc_sb_sdsnba107042_bt_bll.InsertUC_SB_SDSNBA107042BT(uc_sb_sdsnba107042btEntity);
                    }
                }

                //A107042附表MX
                List<UC_SB_SDSNBA107042MXEntity> listUC_SB_SDSNBA107042MXEntity = listReport.listUC_SB_SDSNBA107042MX;
                // Insert-only block for the A107042 MX rows.
                if (listUC_SB_SDSNBA107042MXEntity != null)
                {
                    UC_SB_SDSNBA107042MXBLL uc_sb_sdsnba107042_mx_bll = new UC_SB_SDSNBA107042MXBLL();
                    foreach (UC_SB_SDSNBA107042MXEntity uc_sb_sdsnba107042mxEntity in listUC_SB_SDSNBA107042MXEntity)
                    {
                        uc_sb_sdsnba107042_mx_bll.InsertUC_SB_SDSNBA107042MX(uc_sb_sdsnba107042mxEntity);
                    }
                }

                //A107050明细表
                List<UC_SB_SDSNBA107050Entity> listUC_SB_SDSNBA107050Entity = listReport.listUC_SB_SDSNBA107050;
                // Insert-only block for A107050 rows.
                if (listUC_SB_SDSNBA107050Entity != null)
                {
                    UC_SB_SDSNBA107050BLL uc_sb_sdsnba107050_bll = new UC_SB_SDSNBA107050BLL();
                    foreach (UC_SB_SDSNBA107050Entity uc_sb_sdsnba107050Entity in listUC_SB_SDSNBA107050Entity)
                    {
                        uc_sb_sdsnba107050_bll.InsertUC_SB_SDSNBA107050(uc_sb_sdsnba107050Entity);
                    }
                }

                //A108000《企业所得税境外所得明细表》
                List<UC_SB_SDSNBA108000Entity> listUC_SB_SDSNBA108000Entity = listReport.listUC_SB_SDSNBA108000;
                // Start of four A108 lists that all read BES: Delete removes by ZJ, and any other
                // state is inserted.
                if (listUC_SB_SDSNBA108000Entity != null)
                {
                    UC_SB_SDSNBA108000BLL uc_sb_sdsnba108000_bll = new UC_SB_SDSNBA108000BLL();
                    foreach (UC_SB_SDSNBA108000Entity uc_sb_sdsnba108000Entity in listUC_SB_SDSNBA108000Entity)
                    {
                        if (uc_sb_sdsnba108000Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba108000_bll.DeleteUC_SB_SDSNBA108000(uc_sb_sdsnba108000Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba108000_bll.InsertUC_SB_SDSNBA108000(uc_sb_sdsnba108000Entity);
                        }
                    }
                }

                //A108010《境外所得纳税调整后所得明细表》
                List<UC_SB_SDSNBA108010Entity> listUC_SB_SDSNBA108010Entity = listReport.listUC_SB_SDSNBA108010;
                // Same delete-or-insert choice as A108000.
                if (listUC_SB_SDSNBA108010Entity != null)
                {
                    UC_SB_SDSNBA108010BLL uc_sb_sdsnba108010_bll = new UC_SB_SDSNBA108010BLL();
                    foreach (UC_SB_SDSNBA108010Entity uc_sb_sdsnba108010Entity in listUC_SB_SDSNBA108010Entity)
                    {
                        if (uc_sb_sdsnba108010Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba108010_bll.DeleteUC_SB_SDSNBA108010(uc_sb_sdsnba108010Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba108010_bll.InsertUC_SB_SDSNBA108010(uc_sb_sdsnba108010Entity);
                        }
                    }
                }

                //A108020《境外所得抵免所得税额明细表》
                List<UC_SB_SDSNBA108020Entity> listUC_SB_SDSNBA108020Entity = listReport.listUC_SB_SDSNBA108020;
                // Same delete-or-insert choice as A108000 and A108010.
                if (listUC_SB_SDSNBA108020Entity != null)
                {
                    UC_SB_SDSNBA108020BLL uc_sb_sdsnba108020_bll = new UC_SB_SDSNBA108020BLL();
                    foreach (UC_SB_SDSNBA108020Entity uc_sb_sdsnba108020Entity in listUC_SB_SDSNBA108020Entity)
                    {
                        if (uc_sb_sdsnba108020Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba108020_bll.DeleteUC_SB_SDSNBA108020(uc_sb_sdsnba108020Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba108020_bll.InsertUC_SB_SDSNBA108020(uc_sb_sdsnba108020Entity);
                        }
                    }
                }

                //A108030《境外分支机构弥补亏损明细表》
                List<UC_SB_SDSNBA108030Entity> listUC_SB_SDSNBA108030Entity = listReport.listUC_SB_SDSNBA108030;
                // Last of the four A108 lists that delete by ZJ.
                if (listUC_SB_SDSNBA108030Entity != null)
                {
                    UC_SB_SDSNBA108030BLL uc_sb_sdsnba108030_bll = new UC_SB_SDSNBA108030BLL();
                    foreach (UC_SB_SDSNBA108030Entity uc_sb_sdsnba108030Entity in listUC_SB_SDSNBA108030Entity)
                    {
                        if (uc_sb_sdsnba108030Entity.BES == BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba108030_bll.DeleteUC_SB_SDSNBA108030(uc_sb_sdsnba108030Entity.ZJ);
                        }
                        else
                        {
                            uc_sb_sdsnba108030_bll.InsertUC_SB_SDSNBA108030(uc_sb_sdsnba108030Entity);
                        }
                    }
                }

                //A109000《跨地区经营用总机构分摊所得税计算情况表》
                List<UC_SB_SDSNBA109000Entity> listUC_SB_SDSNBA109000Entity = listReport.listUC_SB_SDSNBA109000;
                // Insert-only block for A109000 rows.
                if (listUC_SB_SDSNBA109000Entity != null)
                {
                    UC_SB_SDSNBA109000BLL uc_sb_sdsnba109000_bll = new UC_SB_SDSNBA109000BLL();
                    foreach (UC_SB_SDSNBA109000Entity uc_sb_sdsnba109000Entity in listUC_SB_SDSNBA109000Entity)
                    {
                        uc_sb_sdsnba109000_bll.InsertUC_SB_SDSNBA109000(uc_sb_sdsnba109000Entity);
                    }
                }

                //A109010附表BT跨地区经营企业分支机构企业所得税分摊比例明细表
                List<UC_SB_SDSNBA109010BTEntity> listUC_SB_SDSNBA109010BTEntity = listReport.listUC_SB_SDSNBA109010BT;
                // The A109010 BT rows are inserted before its MX rows, following code order.
                if (listUC_SB_SDSNBA109010BTEntity != null)
                {
                    UC_SB_SDSNBA109010BTBLL uc_sb_sdsnba109010_bt_bll = new UC_SB_SDSNBA109010BTBLL();
                    foreach (UC_SB_SDSNBA109010BTEntity uc_sb_sdsnba109010btEntity in listUC_SB_SDSNBA109010BTEntity)
                    {
                        uc_sb_sdsnba109010_bt_bll.InsertUC_SB_SDSNBA109010BT(uc_sb_sdsnba109010btEntity);
                    }
                }

                //A109010附表MX跨地区经营企业分支机构企业所得税分摊比例明细表
                List<UC_SB_SDSNBA109010MXEntity> listUC_SB_SDSNBA109010MXEntity = listReport.listUC_SB_SDSNBA109010MX;
                // Insert-only block for the A109010 MX rows.
                if (listUC_SB_SDSNBA109010MXEntity != null)
                {
                    UC_SB_SDSNBA109010MXBLL uc_sb_sdsnba109010_mx_bll = new UC_SB_SDSNBA109010MXBLL();
                    foreach (UC_SB_SDSNBA109010MXEntity uc_sb_sdsnba109010mxEntity in listUC_SB_SDSNBA109010MXEntity)
                    {
                        uc_sb_sdsnba109010_mx_bll.InsertUC_SB_SDSNBA109010MX(uc_sb_sdsnba109010mxEntity);
                    }
                }

                //研发费用归集表（发生）
                List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity = listReport.listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB;
                // Insert-only block, so every row goes to insert whatever its BES. The list read
                // below uses the same entity and BLL types.
                if (listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity != null)
                {
                    // This BLL type also serves the second list below; each block builds its own
                    // instance.
                    UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL uc_sb_sdsnbA_yfxmkjkcyjkffyqkgjb_bll = new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL();
                    foreach (UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity uc_sb_sdsnbA_yfxmkjkcyjkffyqkgjbEntity in listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity)
                    {
                        uc_sb_sdsnbA_yfxmkjkcyjkffyqkgjb_bll.InsertUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(uc_sb_sdsnbA_yfxmkjkcyjkffyqkgjbEntity);
                    }
                }


                //研发费用归集表（使用）
                List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity2 = listReport.listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2;
                // A second list of the same entity type, read from the property ending in 2 and
                // written through the same insert method as the list above.
                if (listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity2 != null)
                {
                    UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL uc_sb_sdsnbA_yfxmkjkcyjkffyqkgjb_bll = new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL();
                    foreach (UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity uc_sb_sdsnbA_yfxmkjkcyjkffyqkgjbEntity in listUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity2)
                    {
                        // A row marked Delete is skipped entirely: it is neither inserted nor
                        // deleted, so any stored row with that ZJ is left as it is. All other rows
                        // are inserted, so rows [Insert, Delete, Modify] give two insert calls.
                        if (uc_sb_sdsnbA_yfxmkjkcyjkffyqkgjbEntity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnbA_yfxmkjkcyjkffyqkgjb_bll.InsertUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(uc_sb_sdsnbA_yfxmkjkcyjkffyqkgjbEntity);
                        }
                    }
                }

                //优惠事项清单报头（已存在则更新）
                UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity uc_sb_sdsnbahznsybayhxxqdbt = listReport.UC_SB_SDSNBAHZNSYBAYHXXQDBT;
                // A single entity rather than a list; null skips the block.
                if (uc_sb_sdsnbahznsybayhxxqdbt != null)
                {
                    UC_SB_SDSNBAHZNSYBAYHXXQDBTBLL uc_sb_sdsnbahznsybayhxxqdbt_bll = new UC_SB_SDSNBAHZNSYBAYHXXQDBTBLL();
                    // The lookup by ZJ decides between update (row found) and insert (none found).
                    // This header therefore goes through the same check on first and later saves
                    // without reading isFirstSave.
                    UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity uc_sb_sdsnbahznsybayhxxqdbt_ntity = uc_sb_sdsnbahznsybayhxxqdbt_bll.QueryUC_SB_SDSNBAHZNSYBAYHXXQDBTByGUID(uc_sb_sdsnbahznsybayhxxqdbt.ZJ);
                    if (uc_sb_sdsnbahznsybayhxxqdbt_ntity != null)
                    {
                        // The caller's entity, not the one returned by the lookup, is passed to
                        // the update; the lookup result is used only for its null test.
                        uc_sb_sdsnbahznsybayhxxqdbt_bll.UpdateUC_SB_SDSNBAHZNSYBAYHXXQDBT(uc_sb_sdsnbahznsybayhxxqdbt);
                    }
                    else
                    {
                        // Reached when no stored row has this ZJ.
                        uc_sb_sdsnbahznsybayhxxqdbt_bll.InsertUC_SB_SDSNBAHZNSYBAYHXXQDBT(uc_sb_sdsnbahznsybayhxxqdbt);
                    }
                }

                //优惠事项清单明细
                List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> listUC_SB_SDSNBAHZNSYBAYHXXQDEntity = listReport.listUC_SB_SDSNBAHZNSYBAYHXXQD;
                // Insert-only block for the preference-list rows, written after their header
                // above.
                if (listUC_SB_SDSNBAHZNSYBAYHXXQDEntity != null)
                {
                    UC_SB_SDSNBAHZNSYBAYHXXQDBLL uc_sb_sdsnbahznsybayhxxqd_bll = new UC_SB_SDSNBAHZNSYBAYHXXQDBLL();
                    foreach (UC_SB_SDSNBAHZNSYBAYHXXQDEntity uc_sb_sdsnbahznsybayhxxqdEntity in listUC_SB_SDSNBAHZNSYBAYHXXQDEntity)
                    {
                        uc_sb_sdsnbahznsybayhxxqd_bll.InsertUC_SB_SDSNBAHZNSYBAYHXXQD(uc_sb_sdsnbahznsybayhxxqdEntity);
                    }
                }

                //资产损失专项申报
                List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> listUC_SB_SDSNBA_CZ_ZCHZ_GXEntity = listReport.listUC_SB_SDSNBA_CZ_ZCHZ_GX;
                // Like the second research-cost list, this block skips rows marked Delete and
                // inserts all others.
                if (listUC_SB_SDSNBA_CZ_ZCHZ_GXEntity != null)
                {
                    UC_SB_SDSNBA_CZ_ZCHZ_GXBLL uc_sb_sdsnba_cz_zchz_gx_bll = new UC_SB_SDSNBA_CZ_ZCHZ_GXBLL();
                    foreach (UC_SB_SDSNBA_CZ_ZCHZ_GXEntity uc_sb_sdsnba_cz_zchz_gxEntity in listUC_SB_SDSNBA_CZ_ZCHZ_GXEntity)
                    {
                        // Skipping means no delete call is made either, so a stored row with this
                        // ZJ stays.
                        if (uc_sb_sdsnba_cz_zchz_gxEntity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba_cz_zchz_gx_bll.InsertUC_SB_SDSNBA_CZ_ZCHZ_GX(uc_sb_sdsnba_cz_zchz_gxEntity);
                        }
                    }
                }

                //资产损失专项申报
                List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> listUC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity = listReport.listUC_SB_SDSNBA_CZ_ZCHZ_KJCLHCF;
                // Same skip-on-Delete handling as the block above. This is the last list, so its
                // rows are the final writes before Commit.
                if (listUC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity != null)
                {
                    UC_SB_SDSNBA_CZ_ZCHZ_KJCLBLL uc_sb_sdsnba_cz_zchz_kjcl_bll = new UC_SB_SDSNBA_CZ_ZCHZ_KJCLBLL();
                    foreach (UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity uc_sb_sdsnba_cz_zchz_kjclEntity in listUC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity)
                    {
                        // Rows in states [Delete, Delete] give no call at all, though the BLL
                        // object is still built.
                        if (uc_sb_sdsnba_cz_zchz_kjclEntity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            uc_sb_sdsnba_cz_zchz_kjcl_bll.InsertUC_SB_SDSNBA_CZ_ZCHZ_KJCL(uc_sb_sdsnba_cz_zchz_kjclEntity);
                        }
                    }
                }

                // Reached only when every block above finished without an exception.
                Commit();

                // Reads CZWDBH from the header entity object after Commit; whatever that object
                // holds at this point is returned to the caller.
                return listReport.uc_sb_sdsnbabtEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Any exception raised inside the try, whether from a BLL call or from reading
                // listReport, leads here.
                Rollback();
                // Passes the exception on after Rollback, so the caller sees the failure and no
                // CZWDBH is returned.
                throw ex;
            }
        }
        #endregion

        #region 年度关联业务往来报告表集成保存方法
        /// <summary>
        /// 保存年度关联业务往来报告表集成数据
        /// </summary>
        /// <param name="listReport">报表集成数据</param>
        /// <param name="isFirstSave">首次保存标志(true：首次保存；false：非首次保存)</param>
        public string SaveYearConnectionTaxReport(UC_SaveYearConnectionTaxReportEntity listReport, bool isFirstSave)
        {
            // Saves the related-party annual report bundle. It has the same transaction shape as
            // the annual return save, but every detail list is dispatched through a switch on BES
            // with three cases.
            try
            {
                // Starts the transaction that the Commit near the end and the Rollback in the
                // catch both close.
                BeginTransaction();
                // As before, the flag picks insert or update for the header only; the switch
                // dispatch in the lists below runs the same way either way.
                if (isFirstSave == true)//首次保存
                {
                    //申报综表
                    if (listReport.uc_sb_sbzbEntity != null)
                    {
                        UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                        // No lookup by ZJ here, unlike the annual return save, so on a first save
                        // a non-null summary entity always goes to insert.
                        uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                    }

                    //年度关联业务往来报告表BT
                    UC_SB_NDGLYWWLBTBLL uc_sb_ndglywwlbt_bll = new UC_SB_NDGLYWWLBTBLL();
                    // On a first save the header is inserted right after the summary row and
                    // before any list.
                    uc_sb_ndglywwlbt_bll.InsertUC_SB_NDGLYWWLBT(listReport.uc_sb_ndglywwlbtEntity);
                }
                else
                {
                    UC_SB_NDGLYWWLBTBLL uc_sb_ndglywwlbt_bll = new UC_SB_NDGLYWWLBTBLL();
                    // On later saves only the header is updated, and the summary entity is not
                    // read.
                    uc_sb_ndglywwlbt_bll.UpdateUC_SB_NDGLYWWLBT(listReport.uc_sb_ndglywwlbtEntity);
                }

                //001
                List<UC_SB_NDGLYWWL001Entity> listUC_SB_NDGLYWWL001Entity = listReport.listUC_SB_NDGLYWWL001;
                // Pattern for every list in this method: null skips the block, an empty list makes
                // no call, and each row is dispatched in list order on its BES.
                if (listUC_SB_NDGLYWWL001Entity != null)
                {
                    UC_SB_NDGLYWWL001BLL uc_sb_ndglywwl001_bll = new UC_SB_NDGLYWWL001BLL();
                    foreach (UC_SB_NDGLYWWL001Entity uc_sb_ndglywwl001Entity in listUC_SB_NDGLYWWL001Entity)
                    {
                        // Insert goes to insert, Delete deletes by ZJ, and Modify goes to update.
                        // The switch has no default, so a row in any other state matches no case
                        // and makes no call. Rows [Insert, Modify, Delete] give insert, update,
                        // delete in that order.
                        switch (uc_sb_ndglywwl001Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl001_bll.InsertUC_SB_NDGLYWWL001(uc_sb_ndglywwl001Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                // Delete uses only the ZJ; the other fields of the row are
                                // ignored.
                                uc_sb_ndglywwl001_bll.DeleteUC_SB_NDGLYWWL001(uc_sb_ndglywwl001Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                // Modify hands the whole entity to update, unlike Delete.
                                uc_sb_ndglywwl001_bll.UpdateUC_SB_NDGLYWWL001(uc_sb_ndglywwl001Entity);
                                break;
                        }
                    }
                }

                //002BT
                List<UC_SB_NDGLYWWL002BTEntity> listUC_SB_NDGLYWWL002BTEntity = listReport.listUC_SB_NDGLYWWL002BT;
                // Same three-way switch as 001. The 002BT rows are handled before the 002MX rows
                // because of code order.
                if (listUC_SB_NDGLYWWL002BTEntity != null)
                {
                    UC_SB_NDGLYWWL002BTBLL uc_sb_ndglywwl002_bt_bll = new UC_SB_NDGLYWWL002BTBLL();
                    foreach (UC_SB_NDGLYWWL002BTEntity uc_sb_ndglywwl002_btEntity in listUC_SB_NDGLYWWL002BTEntity)
                    {
                        // A 002BT row in any state other than Insert, Delete or Modify is left
                        // untouched.
                        switch (uc_sb_ndglywwl002_btEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl002_bt_bll.InsertUC_SB_NDGLYWWL002BT(uc_sb_ndglywwl002_btEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl002_bt_bll.DeleteUC_SB_NDGLYWWL002BT(uc_sb_ndglywwl002_btEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl002_bt_bll.UpdateUC_SB_NDGLYWWL002BT(uc_sb_ndglywwl002_btEntity);
                                break;
                        }
                    }
                }

                //002MX
                List<UC_SB_NDGLYWWL002MXEntity> listUC_SB_NDGLYWWL002MXEntity = listReport.listUC_SB_NDGLYWWL002MX;
                // Same three-way switch, run after the 002BT block.
                if (listUC_SB_NDGLYWWL002MXEntity != null)
                {
                    UC_SB_NDGLYWWL002MXBLL uc_sb_ndglywwl002_mx_bll = new UC_SB_NDGLYWWL002MXBLL();
                    foreach (UC_SB_NDGLYWWL002MXEntity uc_sb_ndglywwl002_mxEntity in listUC_SB_NDGLYWWL002MXEntity)
                    {
                        // Two rows with the same ZJ, first Delete then Insert, give a delete
                        // followed by an insert, since rows are handled strictly in list order.
                        switch (uc_sb_ndglywwl002_mxEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl002_mx_bll.InsertUC_SB_NDGLYWWL002MX(uc_sb_ndglywwl002_mxEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl002_mx_bll.DeleteUC_SB_NDGLYWWL002MX(uc_sb_ndglywwl002_mxEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl002_mx_bll.UpdateUC_SB_NDGLYWWL002MX(uc_sb_ndglywwl002_mxEntity);
                                break;
                        }
                    }
                }

                //003MX1
                List<UC_SB_NDGLYWWL003MX1Entity> listUC_SB_NDGLYWWL003MX1Entity = listReport.listUC_SB_NDGLYWWL003MX1;
                // First of six 003 lists, each with the same three-way switch.
                if (listUC_SB_NDGLYWWL003MX1Entity != null)
                {
                    UC_SB_NDGLYWWL003MX1BLL uc_sb_ndglywwl003_mx1_bll = new UC_SB_NDGLYWWL003MX1BLL();
                    foreach (UC_SB_NDGLYWWL003MX1Entity uc_sb_ndglywwl003_mx1Entity in listUC_SB_NDGLYWWL003MX1Entity)
                    {
                        // The blank lines between cases do not change the dispatch; each case
                        // still ends with break.
                        switch (uc_sb_ndglywwl003_mx1Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl003_mx1_bll.InsertUC_SB_NDGLYWWL003MX1(uc_sb_ndglywwl003_mx1Entity);
                                break;

                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl003_mx1_bll.DeleteUC_SB_NDGLYWWL003MX1(uc_sb_ndglywwl003_mx1Entity.ZJ);
                                break;

                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl003_mx1_bll.UpdateUC_SB_NDGLYWWL003MX1(uc_sb_ndglywwl003_mx1Entity);
                                break;
                        }
                    }
                }

                //003MX2
                List<UC_SB_NDGLYWWL003MX2Entity> listUC_SB_NDGLYWWL003MX2Entity = listReport.listUC_SB_NDGLYWWL003MX2;
                // Same three-way switch; an empty 003MX2 list builds the BLL and makes no call.
                if (listUC_SB_NDGLYWWL003MX2Entity != null)
                {
                    UC_SB_NDGLYWWL003MX2BLL uc_sb_ndglywwl003_mx2_bll = new UC_SB_NDGLYWWL003MX2BLL();
                    foreach (UC_SB_NDGLYWWL003MX2Entity uc_sb_ndglywwl003_mx2Entity in listUC_SB_NDGLYWWL003MX2Entity)
                    {
                        switch (uc_sb_ndglywwl003_mx2Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl003_mx2_bll.InsertUC_SB_NDGLYWWL003MX2(uc_sb_ndglywwl003_mx2Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl003_mx2_bll.DeleteUC_SB_NDGLYWWL003MX2(uc_sb_ndglywwl003_mx2Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl003_mx2_bll.UpdateUC_SB_NDGLYWWL003MX2(uc_sb_ndglywwl003_mx2Entity);
                                break;
                        }
                    }
                }

                //003MX3
                List<UC_SB_NDGLYWWL003MX3Entity> listUC_SB_NDGLYWWL003MX3Entity = listReport.listUC_SB_NDGLYWWL003MX3;
                // Same three-way switch for 003MX3.
                if (listUC_SB_NDGLYWWL003MX3Entity != null)
                {
                    UC_SB_NDGLYWWL003MX3BLL uc_sb_ndglywwl003_mx3_bll = new UC_SB_NDGLYWWL003MX3BLL();
                    foreach (UC_SB_NDGLYWWL003MX3Entity uc_sb_ndglywwl003_mx3Entity in listUC_SB_NDGLYWWL003MX3Entity)
                    {
                        switch (uc_sb_ndglywwl003_mx3Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl003_mx3_bll.InsertUC_SB_NDGLYWWL003MX3(uc_sb_ndglywwl003_mx3Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl003_mx3_bll.DeleteUC_SB_NDGLYWWL003MX3(uc_sb_ndglywwl003_mx3Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl003_mx3_bll.UpdateUC_SB_NDGLYWWL003MX3(uc_sb_ndglywwl003_mx3Entity);
                                break;
                        }
                    }
                }


                //003MX4
                List<UC_SB_NDGLYWWL003MX4Entity> listUC_SB_NDGLYWWL003MX4Entity = listReport.listUC_SB_NDGLYWWL003MX4;
                // Same three-way switch for 003MX4.
                if (listUC_SB_NDGLYWWL003MX4Entity != null)
                {
                    UC_SB_NDGLYWWL003MX4BLL uc_sb_ndglywwl003_mx4_bll = new UC_SB_NDGLYWWL003MX4BLL();
                    foreach (UC_SB_NDGLYWWL003MX4Entity uc_sb_ndglywwl003_mx4Entity in listUC_SB_NDGLYWWL003MX4Entity)
                    {
                        switch (uc_sb_ndglywwl003_mx4Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl003_mx4_bll.InsertUC_SB_NDGLYWWL003MX4(uc_sb_ndglywwl003_mx4Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl003_mx4_bll.DeleteUC_SB_NDGLYWWL003MX4(uc_sb_ndglywwl003_mx4Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl003_mx4_bll.UpdateUC_SB_NDGLYWWL003MX4(uc_sb_ndglywwl003_mx4Entity);
                                break;
                        }
                    }
                }


                //003MX5
                List<UC_SB_NDGLYWWL003MX5Entity> listUC_SB_NDGLYWWL003MX5Entity = listReport.listUC_SB_NDGLYWWL003MX5;
                // Same three-way switch for 003MX5.
                if (listUC_SB_NDGLYWWL003MX5Entity != null)
                {
                    UC_SB_NDGLYWWL003MX5BLL uc_sb_ndglywwl003_mx5_bll = new UC_SB_NDGLYWWL003MX5BLL();
                    foreach (UC_SB_NDGLYWWL003MX5Entity uc_sb_ndglywwl003_mx5Entity in listUC_SB_NDGLYWWL003MX5Entity)
                    {
                        switch (uc_sb_ndglywwl003_mx5Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl003_mx5_bll.InsertUC_SB_NDGLYWWL003MX5(uc_sb_ndglywwl003_mx5Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl003_mx5_bll.DeleteUC_SB_NDGLYWWL003MX5(uc_sb_ndglywwl003_mx5Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl003_mx5_bll.UpdateUC_SB_NDGLYWWL003MX5(uc_sb_ndglywwl003_mx5Entity);
                                break;
                        }
                    }
                }

                //003MX6
                List<UC_SB_NDGLYWWL003MX6Entity> listUC_SB_NDGLYWWL003MX6Entity = listReport.listUC_SB_NDGLYWWL003MX6;
                // Last of the 003 lists; same three-way switch.
                if (listUC_SB_NDGLYWWL003MX6Entity != null)
                {
                    UC_SB_NDGLYWWL003MX6BLL uc_sb_ndglywwl003_mx6_bll = new UC_SB_NDGLYWWL003MX6BLL();
                    foreach (UC_SB_NDGLYWWL003MX6Entity uc_sb_ndglywwl003_mx6Entity in listUC_SB_NDGLYWWL003MX6Entity)
                    {
                        switch (uc_sb_ndglywwl003_mx6Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl003_mx6_bll.InsertUC_SB_NDGLYWWL003MX6(uc_sb_ndglywwl003_mx6Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl003_mx6_bll.DeleteUC_SB_NDGLYWWL003MX6(uc_sb_ndglywwl003_mx6Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl003_mx6_bll.UpdateUC_SB_NDGLYWWL003MX6(uc_sb_ndglywwl003_mx6Entity);
                                break;
                        }
                    }
                }

                //004MX1
                List<UC_SB_NDGLYWWL004MX1Entity> listUC_SB_NDGLYWWL004MX1Entity = listReport.listUC_SB_NDGLYWWL004MX1;
                // First of five 004 lists, run after all 003 lists.
                if (listUC_SB_NDGLYWWL004MX1Entity != null)
                {
                    UC_SB_NDGLYWWL004MX1BLL uc_sb_ndglywwl004_mx1_bll = new UC_SB_NDGLYWWL004MX1BLL();
                    foreach (UC_SB_NDGLYWWL004MX1Entity uc_sb_ndglywwl004_mx1Entity in listUC_SB_NDGLYWWL004MX1Entity)
                    {
                        // Example: one Modify row and one Insert row give update then insert; a
                        // row in another state adds no call.
                        switch (uc_sb_ndglywwl004_mx1Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl004_mx1_bll.InsertUC_SB_NDGLYWWL004MX1(uc_sb_ndglywwl004_mx1Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl004_mx1_bll.DeleteUC_SB_NDGLYWWL004MX1(uc_sb_ndglywwl004_mx1Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl004_mx1_bll.UpdateUC_SB_NDGLYWWL004MX1(uc_sb_ndglywwl004_mx1Entity);
                                break;
                        }
                    }

                }

                //004MX2
                List<UC_SB_NDGLYWWL004MX2Entity> listUC_SB_NDGLYWWL004MX2Entity = listReport.listUC_SB_NDGLYWWL004MX2;
                // Same three-way switch for 004MX2.
                if (listUC_SB_NDGLYWWL004MX2Entity != null)
                {
                    UC_SB_NDGLYWWL004MX2BLL uc_sb_ndglywwl004_mx2_bll = new UC_SB_NDGLYWWL004MX2BLL();
                    foreach (UC_SB_NDGLYWWL004MX2Entity uc_sb_ndglywwl004_mx2Entity in listUC_SB_NDGLYWWL004MX2Entity)
                    {
                        switch (uc_sb_ndglywwl004_mx2Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl004_mx2_bll.InsertUC_SB_NDGLYWWL004MX2(uc_sb_ndglywwl004_mx2Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl004_mx2_bll.DeleteUC_SB_NDGLYWWL004MX2(uc_sb_ndglywwl004_mx2Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl004_mx2_bll.UpdateUC_SB_NDGLYWWL004MX2(uc_sb_ndglywwl004_mx2Entity);
                                break;
                        }
                    }
                }

                //004MX3
                List<UC_SB_NDGLYWWL004MX3Entity> listUC_SB_NDGLYWWL004MX3Entity = listReport.listUC_SB_NDGLYWWL004MX3;
                // Same three-way switch for 004MX3.
                if (listUC_SB_NDGLYWWL004MX3Entity != null)
                {
                    UC_SB_NDGLYWWL004MX3BLL uc_sb_ndglywwl004_mx3_bll = new UC_SB_NDGLYWWL004MX3BLL();
                    foreach (UC_SB_NDGLYWWL004MX3Entity uc_sb_ndglywwl004_mx3Entity in listUC_SB_NDGLYWWL004MX3Entity)
                    {
                        switch (uc_sb_ndglywwl004_mx3Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl004_mx3_bll.InsertUC_SB_NDGLYWWL004MX3(uc_sb_ndglywwl004_mx3Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl004_mx3_bll.DeleteUC_SB_NDGLYWWL004MX3(uc_sb_ndglywwl004_mx3Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl004_mx3_bll.UpdateUC_SB_NDGLYWWL004MX3(uc_sb_ndglywwl004_mx3Entity);
                                break;
                        }
                    }
                }

                //004MX4
                List<UC_SB_NDGLYWWL004MX4Entity> listUC_SB_NDGLYWWL004MX4Entity = listReport.listUC_SB_NDGLYWWL004MX4;
                // Same three-way switch for 004MX4.
                if (listUC_SB_NDGLYWWL004MX4Entity != null)
                {
                    UC_SB_NDGLYWWL004MX4BLL uc_sb_ndglywwl004_mx4_bll = new UC_SB_NDGLYWWL004MX4BLL();
                    foreach (UC_SB_NDGLYWWL004MX4Entity uc_sb_ndglywwl004_mx4Entity in listUC_SB_NDGLYWWL004MX4Entity)
                    {
                        switch (uc_sb_ndglywwl004_mx4Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl004_mx4_bll.InsertUC_SB_NDGLYWWL004MX4(uc_sb_ndglywwl004_mx4Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl004_mx4_bll.DeleteUC_SB_NDGLYWWL004MX4(uc_sb_ndglywwl004_mx4Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl004_mx4_bll.UpdateUC_SB_NDGLYWWL004MX4(uc_sb_ndglywwl004_mx4Entity);
                                break;
                        }
                    }
                }

                //004MX5
                List<UC_SB_NDGLYWWL004MX5Entity> listUC_SB_NDGLYWWL004MX5Entity = listReport.listUC_SB_NDGLYWWL004MX5;
                // Last of the 004 lists; same three-way switch.
                if (listUC_SB_NDGLYWWL004MX5Entity != null)
                {
                    UC_SB_NDGLYWWL004MX5BLL uc_sb_ndglywwl004_mx5_bll = new UC_SB_NDGLYWWL004MX5BLL();
                    foreach (UC_SB_NDGLYWWL004MX5Entity uc_sb_ndglywwl004_mx5Entity in listUC_SB_NDGLYWWL004MX5Entity)
                    {
                        switch (uc_sb_ndglywwl004_mx5Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl004_mx5_bll.InsertUC_SB_NDGLYWWL004MX5(uc_sb_ndglywwl004_mx5Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl004_mx5_bll.DeleteUC_SB_NDGLYWWL004MX5(uc_sb_ndglywwl004_mx5Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl004_mx5_bll.UpdateUC_SB_NDGLYWWL004MX5(uc_sb_ndglywwl004_mx5Entity);
                                break;
                        }
                    }
                }

                //005
                List<UC_SB_NDGLYWWL005Entity> listUC_SB_NDGLYWWL005Entity = listReport.listUC_SB_NDGLYWWL005;
                // Same three-way switch for the 005 rows.
                if (listUC_SB_NDGLYWWL005Entity != null)
                {
                    UC_SB_NDGLYWWL005BLL uc_sb_ndglywwl005_bll = new UC_SB_NDGLYWWL005BLL();
                    foreach (UC_SB_NDGLYWWL005Entity uc_sb_ndglywwl005Entity in listUC_SB_NDGLYWWL005Entity)
                    {
                        switch (uc_sb_ndglywwl005Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl005_bll.InsertUC_SB_NDGLYWWL005(uc_sb_ndglywwl005Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl005_bll.DeleteUC_SB_NDGLYWWL005(uc_sb_ndglywwl005Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl005_bll.UpdateUC_SB_NDGLYWWL005(uc_sb_ndglywwl005Entity);
                                break;
                        }
                    }
                }

                //006
                List<UC_SB_NDGLYWWL006Entity> listUC_SB_NDGLYWWL006Entity = listReport.listUC_SB_NDGLYWWL006;
                // Same three-way switch for the 006 rows.
                if (listUC_SB_NDGLYWWL006Entity != null)
                {
                    UC_SB_NDGLYWWL006BLL uc_sb_ndglywwl006_bll = new UC_SB_NDGLYWWL006BLL();
                    foreach (UC_SB_NDGLYWWL006Entity uc_sb_ndglywwl006Entity in listUC_SB_NDGLYWWL006Entity)
                    {
                        switch (uc_sb_ndglywwl006Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl006_bll.InsertUC_SB_NDGLYWWL006(uc_sb_ndglywwl006Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl006_bll.DeleteUC_SB_NDGLYWWL006(uc_sb_ndglywwl006Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl006_bll.UpdateUC_SB_NDGLYWWL006(uc_sb_ndglywwl006Entity);
                                break;
                        }
                    }
                }

                //007BT
                List<UC_SB_NDGLYWWL007BTEntity> listUC_SB_NDGLYWWL007BTEntity = listReport.listUC_SB_NDGLYWWL007BT;
                // The 007BT rows are handled before the four 007 MX lists that follow.
                if (listUC_SB_NDGLYWWL007BTEntity != null)
                {
                    UC_SB_NDGLYWWL007BTBLL uc_sb_ndglywwl007_bt_bll = new UC_SB_NDGLYWWL007BTBLL();
                    foreach (UC_SB_NDGLYWWL007BTEntity uc_sb_ndglywwl007_btEntity in listUC_SB_NDGLYWWL007BTEntity)
                    {
                        switch (uc_sb_ndglywwl007_btEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl007_bt_bll.InsertUC_SB_NDGLYWWL007BT(uc_sb_ndglywwl007_btEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl007_bt_bll.DeleteUC_SB_NDGLYWWL007BT(uc_sb_ndglywwl007_btEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl007_bt_bll.UpdateUC_SB_NDGLYWWL007BT(uc_sb_ndglywwl007_btEntity);
                                break;
                        }
                    }
                }

                //007MX1
                List<UC_SB_NDGLYWWL007MX1Entity> listUC_SB_NDGLYWWL007MX1Entity = listReport.listUC_SB_NDGLYWWL007MX1;
                // Same three-way switch for 007MX1.
                if (listUC_SB_NDGLYWWL007MX1Entity != null)
                {
                    UC_SB_NDGLYWWL007MX1BLL uc_sb_ndglywwl007_mx1_bll = new UC_SB_NDGLYWWL007MX1BLL();
                    foreach (UC_SB_NDGLYWWL007MX1Entity uc_sb_ndglywwl007_mx1Entity in listUC_SB_NDGLYWWL007MX1Entity)
                    {
                        switch (uc_sb_ndglywwl007_mx1Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl007_mx1_bll.InsertUC_SB_NDGLYWWL007MX1(uc_sb_ndglywwl007_mx1Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl007_mx1_bll.DeleteUC_SB_NDGLYWWL007MX1(uc_sb_ndglywwl007_mx1Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl007_mx1_bll.UpdateUC_SB_NDGLYWWL007MX1(uc_sb_ndglywwl007_mx1Entity);
                                break;
                        }
                    }
                }

                //007MX2
                List<UC_SB_NDGLYWWL007MX2Entity> listUC_SB_NDGLYWWL007MX2Entity = listReport.listUC_SB_NDGLYWWL007MX2;
                // Same three-way switch for 007MX2.
                if (listUC_SB_NDGLYWWL007MX2Entity != null)
                {
                    UC_SB_NDGLYWWL007MX2BLL uc_sb_ndglywwl007_mx2_bll = new UC_SB_NDGLYWWL007MX2BLL();
                    foreach (UC_SB_NDGLYWWL007MX2Entity uc_sb_ndglywwl007_mx2Entity in listUC_SB_NDGLYWWL007MX2Entity)
                    {
                        switch (uc_sb_ndglywwl007_mx2Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl007_mx2_bll.InsertUC_SB_NDGLYWWL007MX2(uc_sb_ndglywwl007_mx2Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl007_mx2_bll.DeleteUC_SB_NDGLYWWL007MX2(uc_sb_ndglywwl007_mx2Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl007_mx2_bll.UpdateUC_SB_NDGLYWWL007MX2(uc_sb_ndglywwl007_mx2Entity);
                                break;
                        }
                    }
                }

                //007MX3
                List<UC_SB_NDGLYWWL007MX3Entity> listUC_SB_NDGLYWWL007MX3Entity = listReport.listUC_SB_NDGLYWWL007MX3;
                // Same three-way switch for 007MX3.
                if (listUC_SB_NDGLYWWL007MX3Entity != null)
                {
                    UC_SB_NDGLYWWL007MX3BLL uc_sb_ndglywwl007_mx3_bll = new UC_SB_NDGLYWWL007MX3BLL();
                    foreach (UC_SB_NDGLYWWL007MX3Entity uc_sb_ndglywwl007_mx3Entity in listUC_SB_NDGLYWWL007MX3Entity)
                    {
                        switch (uc_sb_ndglywwl007_mx3Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl007_mx3_bll.InsertUC_SB_NDGLYWWL007MX3(uc_sb_ndglywwl007_mx3Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl007_mx3_bll.DeleteUC_SB_NDGLYWWL007MX3(uc_sb_ndglywwl007_mx3Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl007_mx3_bll.UpdateUC_SB_NDGLYWWL007MX3(uc_sb_ndglywwl007_mx3Entity);
                                break;
                        }
                    }
                }

                //007MX4
                List<UC_SB_NDGLYWWL007MX4Entity> listUC_SB_NDGLYWWL007MX4Entity = listReport.listUC_SB_NDGLYWWL007MX4;
                // Same three-way switch for 007MX4.
                if (listUC_SB_NDGLYWWL007MX4Entity != null)
                {
                    UC_SB_NDGLYWWL007MX4BLL uc_sb_ndglywwl007_mx4_bll = new UC_SB_NDGLYWWL007MX4BLL();
                    foreach (UC_SB_NDGLYWWL007MX4Entity uc_sb_ndglywwl007_mx4Entity in listUC_SB_NDGLYWWL007MX4Entity)
                    {
                        switch (uc_sb_ndglywwl007_mx4Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl007_mx4_bll.InsertUC_SB_NDGLYWWL007MX4(uc_sb_ndglywwl007_mx4Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl007_mx4_bll.DeleteUC_SB_NDGLYWWL007MX4(uc_sb_ndglywwl007_mx4Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl007_mx4_bll.UpdateUC_SB_NDGLYWWL007MX4(uc_sb_ndglywwl007_mx4Entity);
                                break;
                        }
                    }
                }

                //008BT
                List<UC_SB_NDGLYWWL008BTEntity> listUC_SB_NDGLYWWL008BTEntity = listReport.listUC_SB_NDGLYWWL008BT;
                // The 008BT rows come first among the 008 lists, followed by 008GFXX and then the
                // four MX lists.
                if (listUC_SB_NDGLYWWL008BTEntity != null)
                {
                    UC_SB_NDGLYWWL008BTBLL uc_sb_ndglywwl008_bt_bll = new UC_SB_NDGLYWWL008BTBLL();
                    foreach (UC_SB_NDGLYWWL008BTEntity uc_sb_ndglywwl008_btEntity in listUC_SB_NDGLYWWL008BTEntity)
                    {
                        switch (uc_sb_ndglywwl008_btEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl008_bt_bll.InsertUC_SB_NDGLYWWL008BT(uc_sb_ndglywwl008_btEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl008_bt_bll.DeleteUC_SB_NDGLYWWL008BT(uc_sb_ndglywwl008_btEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl008_bt_bll.UpdateUC_SB_NDGLYWWL008BT(uc_sb_ndglywwl008_btEntity);
                                break;
                        }
                    }
                }

                //008GFXX
                List<UC_SB_NDGLYWWL008GFXXEntity> listUC_SB_NDGLYWWL008GFXXEntity = listReport.listUC_SB_NDGLYWWL008GFXX;
                // Same three-way switch for 008GFXX.
                if (listUC_SB_NDGLYWWL008GFXXEntity != null)
                {
                    UC_SB_NDGLYWWL008GFXXBLL uc_sb_ndglywwl008_gfxx_bll = new UC_SB_NDGLYWWL008GFXXBLL();
                    foreach (UC_SB_NDGLYWWL008GFXXEntity uc_sb_ndglywwl008_gfxxEntity in listUC_SB_NDGLYWWL008GFXXEntity)
                    {
                        switch (uc_sb_ndglywwl008_gfxxEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl008_gfxx_bll.InsertUC_SB_NDGLYWWL008GFXX(uc_sb_ndglywwl008_gfxxEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl008_gfxx_bll.DeleteUC_SB_NDGLYWWL008GFXX(uc_sb_ndglywwl008_gfxxEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl008_gfxx_bll.UpdateUC_SB_NDGLYWWL008GFXX(uc_sb_ndglywwl008_gfxxEntity);
                                break;
                        }
                    }
                }

                //008MX1
                List<UC_SB_NDGLYWWL008MX1Entity> listUC_SB_NDGLYWWL008MX1Entity = listReport.listUC_SB_NDGLYWWL008MX1;
                // Same three-way switch for 008MX1.
                if (listUC_SB_NDGLYWWL008MX1Entity != null)
                {
                    UC_SB_NDGLYWWL008MX1BLL uc_sb_ndglywwl008_mx1_bll = new UC_SB_NDGLYWWL008MX1BLL();
                    foreach (UC_SB_NDGLYWWL008MX1Entity uc_sb_ndglywwl008_mx1Entity in listUC_SB_NDGLYWWL008MX1Entity)
                    {
                        switch (uc_sb_ndglywwl008_mx1Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl008_mx1_bll.InsertUC_SB_NDGLYWWL008MX1(uc_sb_ndglywwl008_mx1Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl008_mx1_bll.DeleteUC_SB_NDGLYWWL008MX1(uc_sb_ndglywwl008_mx1Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl008_mx1_bll.UpdateUC_SB_NDGLYWWL008MX1(uc_sb_ndglywwl008_mx1Entity);
                                break;
                        }
                    }
                }


                //008MX2
                List<UC_SB_NDGLYWWL008MX2Entity> listUC_SB_NDGLYWWL008MX2Entity = listReport.listUC_SB_NDGLYWWL008MX2;
                // Same three-way switch for 008MX2.
                if (listUC_SB_NDGLYWWL008MX2Entity != null)
                {
                    UC_SB_NDGLYWWL008MX2BLL uc_sb_ndglywwl008_mx2_bll = new UC_SB_NDGLYWWL008MX2BLL();
                    foreach (UC_SB_NDGLYWWL008MX2Entity uc_sb_ndglywwl008_mx2Entity in listUC_SB_NDGLYWWL008MX2Entity)
                    {
                        switch (uc_sb_ndglywwl008_mx2Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl008_mx2_bll.InsertUC_SB_NDGLYWWL008MX2(uc_sb_ndglywwl008_mx2Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl008_mx2_bll.DeleteUC_SB_NDGLYWWL008MX2(uc_sb_ndglywwl008_mx2Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl008_mx2_bll.UpdateUC_SB_NDGLYWWL008MX2(uc_sb_ndglywwl008_mx2Entity);
                                break;
                        }
                    }
                }

                //008MX3
                List<UC_SB_NDGLYWWL008MX3Entity> listUC_SB_NDGLYWWL008MX3Entity = listReport.listUC_SB_NDGLYWWL008MX3;
                // Same three-way switch for 008MX3.
                if (listUC_SB_NDGLYWWL008MX3Entity != null)
                {
                    UC_SB_NDGLYWWL008MX3BLL uc_sb_ndglywwl008_mx3_bll = new UC_SB_NDGLYWWL008MX3BLL();
                    foreach (UC_SB_NDGLYWWL008MX3Entity uc_sb_ndglywwl008_mx3Entity in listUC_SB_NDGLYWWL008MX3Entity)
                    {
                        switch (uc_sb_ndglywwl008_mx3Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl008_mx3_bll.InsertUC_SB_NDGLYWWL008MX3(uc_sb_ndglywwl008_mx3Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl008_mx3_bll.DeleteUC_SB_NDGLYWWL008MX3(uc_sb_ndglywwl008_mx3Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl008_mx3_bll.UpdateUC_SB_NDGLYWWL008MX3(uc_sb_ndglywwl008_mx3Entity);
                                break;
                        }
                    }
                }


                //008MX4
                List<UC_SB_NDGLYWWL008MX4Entity> listUC_SB_NDGLYWWL008MX4Entity = listReport.listUC_SB_NDGLYWWL008MX4;
                // Same three-way switch for 008MX4.
                if (listUC_SB_NDGLYWWL008MX4Entity != null)
                {
                    UC_SB_NDGLYWWL008MX4BLL uc_sb_ndglywwl008_mx4_bll = new UC_SB_NDGLYWWL008MX4BLL();
                    foreach (UC_SB_NDGLYWWL008MX4Entity uc_sb_ndglywwl008_mx4Entity in listUC_SB_NDGLYWWL008MX4Entity)
                    {
                        switch (uc_sb_ndglywwl008_mx4Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl008_mx4_bll.InsertUC_SB_NDGLYWWL008MX4(uc_sb_ndglywwl008_mx4Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl008_mx4_bll.DeleteUC_SB_NDGLYWWL008MX4(uc_sb_ndglywwl008_mx4Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl008_mx4_bll.UpdateUC_SB_NDGLYWWL008MX4(uc_sb_ndglywwl008_mx4Entity);
                                break;
                        }
                    }
                }

                //009
                List<UC_SB_NDGLYWWL009Entity> listUC_SB_NDGLYWWL009Entity = listReport.listUC_SB_NDGLYWWL009;
                // The 009 rows come before 009QZ and 009HJ, the last two lists of this method.
                if (listUC_SB_NDGLYWWL009Entity != null)
                {
                    UC_SB_NDGLYWWL009BLL uc_sb_ndglywwl009_bll = new UC_SB_NDGLYWWL009BLL();
                    foreach (UC_SB_NDGLYWWL009Entity uc_sb_ndglywwl009Entity in listUC_SB_NDGLYWWL009Entity)
                    {
                        switch (uc_sb_ndglywwl009Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl009_bll.InsertUC_SB_NDGLYWWL009(uc_sb_ndglywwl009Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl009_bll.DeleteUC_SB_NDGLYWWL009(uc_sb_ndglywwl009Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl009_bll.UpdateUC_SB_NDGLYWWL009(uc_sb_ndglywwl009Entity);
                                break;
                        }
                    }
                }

                //009QZ
                List<UC_SB_NDGLYWWL009QZEntity> listUC_SB_NDGLYWWL009QZEntity = listReport.listUC_SB_NDGLYWWL009QZ;
                // Same three-way switch for 009QZ.
                if (listUC_SB_NDGLYWWL009QZEntity != null)
                {
                    UC_SB_NDGLYWWL009QZBLL uc_sb_ndglywwl009_qz_bll = new UC_SB_NDGLYWWL009QZBLL();
                    foreach (UC_SB_NDGLYWWL009QZEntity uc_sb_ndglywwl009_qzEntity in listUC_SB_NDGLYWWL009QZEntity)
                    {
                        switch (uc_sb_ndglywwl009_qzEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl009_qz_bll.InsertUC_SB_NDGLYWWL009QZ(uc_sb_ndglywwl009_qzEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl009_qz_bll.DeleteUC_SB_NDGLYWWL009QZ(uc_sb_ndglywwl009_qzEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl009_qz_bll.UpdateUC_SB_NDGLYWWL009QZ(uc_sb_ndglywwl009_qzEntity);
                                break;
                        }
                    }
                }

                //009HJ
                List<UC_SB_NDGLYWWL009HJEntity> listUC_SB_NDGLYWWL009HJEntity = listReport.listUC_SB_NDGLYWWL009HJ;
                // Last list before Commit; same three-way switch.
                if (listUC_SB_NDGLYWWL009HJEntity != null)
                {
                    UC_SB_NDGLYWWL009HJBLL uc_sb_ndglywwl009_hj_bll = new UC_SB_NDGLYWWL009HJBLL();
                    foreach (UC_SB_NDGLYWWL009HJEntity uc_sb_ndglywwl009_hjEntity in listUC_SB_NDGLYWWL009HJEntity)
                    {
                        switch (uc_sb_ndglywwl009_hjEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_ndglywwl009_hj_bll.InsertUC_SB_NDGLYWWL009HJ(uc_sb_ndglywwl009_hjEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_ndglywwl009_hj_bll.DeleteUC_SB_NDGLYWWL009HJ(uc_sb_ndglywwl009_hjEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_ndglywwl009_hj_bll.UpdateUC_SB_NDGLYWWL009HJ(uc_sb_ndglywwl009_hjEntity);
                                break;
                        }
                    }
                }
                // Reached only when every list above was handled without an exception.
                Commit();
                // Returns the CZWDBH held by the header entity object at this point.
                return listReport.uc_sb_ndglywwlbtEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Any exception from the header write, a list or Commit comes here.
                Rollback();
                // The exception goes back to the caller after Rollback.
                throw ex;
            }
        }
        #endregion

        #region 分支机构企业所得税年度纳税申报表（A类，2014版）保存方法
        /// <summary>
        /// 保存分支机构企业所得税年度纳税申报表（A类，2014版）集成数据
        /// </summary>
        /// <param name="listReport">集成数据</param>
        /// <param name="isFirstSave">首次保存标志(true：首次保存；false：非首次保存)</param>
        public string SaveAnnualIncomeTaxFZJGReport(UC_SaveAnnualIncomeTaxFZJGReportEntity listReport, bool isFirstSave)
        {
            // Saves the branch-office annual return bundle. Its shape matches the related-party
            // save: the header depends on isFirstSave, then three lists are dispatched through the
            // same three-way switch on BES.
            try
            {
                // Opens the transaction closed by Commit below or by Rollback in the catch.
                BeginTransaction();
                // The flag decides insert versus update for the header; the three lists run the
                // same either way.
                if (isFirstSave == true)//首次保存
                {
                    //申报综表
                    UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                    // The summary entity goes to insert on every first save, with neither the null
                    // check of the other two methods nor the ZJ lookup of the annual return save.
                    uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);

                    //分支机构企业所得税年度纳税申报表（2014版，A类）BT
                    UC_SB_QYSDSNB_FZJG_2014_BTBLL uc_sb_qysdsnb_fzjg_2014_bt_bll = new UC_SB_QYSDSNB_FZJG_2014_BTBLL();
                    // The branch header is inserted after the summary row and before the 01, 02
                    // and ZB lists.
                    uc_sb_qysdsnb_fzjg_2014_bt_bll.InsertUC_SB_QYSDSNB_FZJG_2014_BT(listReport.uc_sb_qysdsnb_fzjg_2014_btEntity);
                }
                else
                {
                    UC_SB_QYSDSNB_FZJG_2014_BTBLL uc_sb_qysdsnb_fzjg_2014_bt_bll = new UC_SB_QYSDSNB_FZJG_2014_BTBLL();
                    // On later saves only the branch header is updated; the summary entity is not
                    // read.
                    uc_sb_qysdsnb_fzjg_2014_bt_bll.UpdateUC_SB_QYSDSNB_FZJG_2014_BT(listReport.uc_sb_qysdsnb_fzjg_2014_btEntity);
                }

                //分支机构企业所得税年度纳税申报表（2014版，A类）01表
                List<UC_SB_QYSDSNB_FZJG_2014_01Entity> listUC_SB_QYSDSNB_FZJG_2014_01Entity = listReport.listUC_SB_QYSDSNB_FZJG_2014_01;
                // Null skips the block and an empty list makes no call; otherwise each row is
                // dispatched in list order.
                if (listUC_SB_QYSDSNB_FZJG_2014_01Entity != null)
                {
                    UC_SB_QYSDSNB_FZJG_2014_01BLL uc_sb_qysdsnb_fzjg_2014_01_bll = new UC_SB_QYSDSNB_FZJG_2014_01BLL();
                    foreach (UC_SB_QYSDSNB_FZJG_2014_01Entity uc_sb_qysdsnb_fzjg_2014_01Entity in listUC_SB_QYSDSNB_FZJG_2014_01Entity)
                    {
                        // Insert inserts, Delete deletes by ZJ, and Modify updates; any other
                        // state makes no call. Rows [Delete, Modify] give a delete then an update.
                        switch (uc_sb_qysdsnb_fzjg_2014_01Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_qysdsnb_fzjg_2014_01_bll.InsertUC_SB_QYSDSNB_FZJG_2014_01(uc_sb_qysdsnb_fzjg_2014_01Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_qysdsnb_fzjg_2014_01_bll.DeleteUC_SB_QYSDSNB_FZJG_2014_01(uc_sb_qysdsnb_fzjg_2014_01Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_qysdsnb_fzjg_2014_01_bll.UpdateUC_SB_QYSDSNB_FZJG_2014_01(uc_sb_qysdsnb_fzjg_2014_01Entity);
                                break;
                        }
                    }
                }

                //分支机构企业所得税年度纳税申报表（2014版，A类）02表：
                List<UC_SB_QYSDSNB_FZJG_2014_02Entity> listUC_SB_QYSDSNB_FZJG_2014_02Entity = listReport.listUC_SB_QYSDSNB_FZJG_2014_02;
                // Same three-way switch as the 01 list, run after it.
                if (listUC_SB_QYSDSNB_FZJG_2014_02Entity != null)
                {
                    UC_SB_QYSDSNB_FZJG_2014_02BLL uc_sb_qysdsnb_fzjg_2014_02_bll = new UC_SB_QYSDSNB_FZJG_2014_02BLL();
                    foreach (UC_SB_QYSDSNB_FZJG_2014_02Entity uc_sb_qysdsnb_fzjg_2014_02Entity in listUC_SB_QYSDSNB_FZJG_2014_02Entity)
                    {
                        switch (uc_sb_qysdsnb_fzjg_2014_02Entity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_qysdsnb_fzjg_2014_02_bll.InsertUC_SB_QYSDSNB_FZJG_2014_02(uc_sb_qysdsnb_fzjg_2014_02Entity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_qysdsnb_fzjg_2014_02_bll.DeleteUC_SB_QYSDSNB_FZJG_2014_02(uc_sb_qysdsnb_fzjg_2014_02Entity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_qysdsnb_fzjg_2014_02_bll.UpdateUC_SB_QYSDSNB_FZJG_2014_02(uc_sb_qysdsnb_fzjg_2014_02Entity);
                                break;
                        }
                    }
                }

                //分支机构企业所得税年度纳税申报表（2014版，A类）ZB：
                List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> listUC_SB_QYSDSNB_FZJG_2014_ZBEntity = listReport.listUC_SB_QYSDSNB_FZJG_2014_ZB;
                // Same three-way switch; this ZB list is the last before Commit.
                if (listUC_SB_QYSDSNB_FZJG_2014_ZBEntity != null)
                {
                    UC_SB_QYSDSNB_FZJG_2014_ZBBLL uc_sb_qysdsnb_fzjg_2014_2_zb_bll = new UC_SB_QYSDSNB_FZJG_2014_ZBBLL();
                    foreach (UC_SB_QYSDSNB_FZJG_2014_ZBEntity uc_sb_qysdsnb_fzjg_2014_zbEntity in listUC_SB_QYSDSNB_FZJG_2014_ZBEntity)
                    {
                        switch (uc_sb_qysdsnb_fzjg_2014_zbEntity.BES)
                        {
                            case BaseEntity.BaseEntityState.Insert:
                                uc_sb_qysdsnb_fzjg_2014_2_zb_bll.InsertUC_SB_QYSDSNB_FZJG_2014_ZB(uc_sb_qysdsnb_fzjg_2014_zbEntity);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc_sb_qysdsnb_fzjg_2014_2_zb_bll.DeleteUC_SB_QYSDSNB_FZJG_2014_ZB(uc_sb_qysdsnb_fzjg_2014_zbEntity.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Modify:
                                uc_sb_qysdsnb_fzjg_2014_2_zb_bll.UpdateUC_SB_QYSDSNB_FZJG_2014_ZB(uc_sb_qysdsnb_fzjg_2014_zbEntity);
                                break;
                        }
                    }
                }


                // Reached only when all three lists were handled without an exception.
                Commit();

                // Returns the CZWDBH held by the branch header entity object.
                return listReport.uc_sb_qysdsnb_fzjg_2014_btEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Any exception in the try, including one from the summary insert, leads here.
                Rollback();
                // Passes the exception on after Rollback, so the caller gets no CZWDBH.
                throw ex;
            }
        }
        #endregion
    }
}
