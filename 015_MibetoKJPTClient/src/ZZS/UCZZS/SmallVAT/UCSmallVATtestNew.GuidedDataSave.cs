/*
 * Builds the list of SB_SMALL_ZNSBEntity rows that saves the small-scale VAT return for one
 * declaration key, or returns null when the tiSmallZNBS tab is hidden. Each fixed section of the
 * main table and of the first schedule works the same way. It looks up the stored row for that
 * section's BBLXDM code through ScreenSB_SMALL_ZNSB, compares the result with the section's
 * checkbox (and, in three sections, a nonzero deduction amount) to pick a state code and key, then
 * fills the row from the matching text boxes. The three detail sections (codes 12, 13 and 15) are
 * replaced wholesale: every stored row is queued as Deleted, then each current grid or list item
 * is queued as Added. The caller gets one flat list in which every row carries its own
 * BaseEntityState, so the kind and order of rows decide what is written.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using NPOI.HSSF.UserModel;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        #region 增值税小规模申报

        /// <summary>
        /// 保存增值税小规模第一部分的文本
        /// </summary>
        private List<SB_SMALL_ZNSBEntity> SaveZNSB(string CZWNDH)
        {
            // Any exception thrown while building the list reaches the catch at the end and is
            // rethrown, so the caller never receives a partly built list.
            try
            {
                // Rows are built only while the small-scale tab is visible. A hidden tab yields
                // null rather than an empty list, so the caller must tell "nothing to save" apart
                // from "no rows".
                if (tiSmallZNBS.Visibility == Visibility.Visible)
                {
                    // col holds the state code for the current section and is reset to 0 before
                    // each one. 0 means nothing is queued; 1 means the section is selected and has
                    // no stored row; 2 means it is not selected but a stored row exists; 3 means
                    // it is selected and a stored row exists. The number is cast straight to
                    // BaseEntityState, so these values must match that enum's numeric members.
                    int col = 0;
                    // isColl records whether the section should be written in full. Only the
                    // sections whose trigger also looks at a deduction amount use it; the others
                    // test their checkbox again instead.
                    bool isColl = false;
                    List<SB_SMALL_ZNSBEntity> sList = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH });
                    // listZNSB is the returned list. Rows are appended in section order: fixed
                    // sections first, then the detail deletions, each followed by its additions.
                    List<SB_SMALL_ZNSBEntity> listZNSB = new List<SB_SMALL_ZNSBEntity>();
                    SB_SMALL_ZNSBEntity sbZnsb = new SB_SMALL_ZNSBEntity();

                    #region 增值税纳税申报表(小规模纳税人适用)

                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Looks up stored main-table rows for this declaration with section code 1.
                    // The code treats null as "no stored row", and from a non-null list it only
                    // ever uses element 0.
                    List<SB_SMALL_ZNSBEntity> zysbzList = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 1 });

                    #region 销售类

                    //3%销售客户
                    isColl = false;
                    // The section counts as selected if its checkbox is ticked or the deduction
                    // box holds a nonzero amount. A nonzero deduction alone is therefore enough.
                    // Example: box unticked and deduction "120" gives isColl true; with a stored
                    // row present, col becomes 3 and that row's key is reused.
                    if (CheckSalesInvoicedGoods3.IsChecked == true || (!string.IsNullOrEmpty(SalesGoodsDeductionAmount.Text)
                        && Common.DataConvertTodouble(SalesGoodsDeductionAmount.Text) != 0))
                    {
                        isColl = true;
                        if (zysbzList == null)
                        {
                            col = 1;
                            // A new row gets a fresh key: a GUID in "N" format, which is 32 hex
                            // digits without hyphens, upper-cased.
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            // Reusing the stored key makes this row write over the existing one
                            // for the section instead of adding a second row with the same code.
                            sbZnsb.ZJ = zysbzList[0].ZJ;
                        }
                    }
                    else
                    {
                        // Not selected: if a row was saved earlier, col 2 queues that stored row
                        // by its key. If nothing was saved, col stays 0 and no row is queued for
                        // this section.
                        if (zysbzList != null)
                        {
                            col = 2;
                        }
                    }

                    #endregion

                    #region 主表

                    if (col == 2)
                    {
                        // A col 2 row carries only its state, the stored key and the invoice
                        // amount. All other fields are left unset.
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = zysbzList[0].ZJ;
                        sbZnsb.SJ = SalesGoodsInvoiceAmount.Text;
                        listZNSB.Add(sbZnsb);
                    }

                    // This block runs only when col is 1 or 3. Because col 2 requires isColl to be
                    // false, a section is never queued by both this block and the one above.
                    if (isColl)//只有选择税控发票才会添加
                    {
                        // GetSave is applied to the entity first. Every field assigned after it
                        // overwrites anything it may have set for that field.
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "销售类";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 1;
                        sbZnsb.SJLX = 0;
                        // SJ, SJ1 and SJ2 take the invoice, deduction and other amounts as raw
                        // text. The code here does not parse or validate them.
                        sbZnsb.SJ = SalesGoodsInvoiceAmount.Text;
                        sbZnsb.SJ1 = (col == 2) ? (DBNull.Value).ToString() : SalesGoodsDeductionAmount.Text;
                        sbZnsb.SJ2 = (col == 2) ? (DBNull.Value).ToString() : SalesGoodsOtherAmount.Text;
                        // BES is assigned last, from col, so the state is the final field written
                        // before the row is queued.
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    //重新赋值重用
                    #region 销售使用过的固定资产（3%征收率)

                    col = 0;//列值重置为0
                    // Each section starts from a fresh entity. Later sections therefore never
                    // change rows that are already in listZNSB.
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 2, the 3% used fixed-asset sales.
                    List<SB_SMALL_ZNSBEntity> sykdgzcList = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 2 });
                    // This section is triggered by its checkbox alone, with no amount test.
                    // Example: box ticked and no stored row gives col 1, a new key, and one
                    // Added-state row with BBLXDM 2.
                    if (CheckSalesFixedAssets3.IsChecked == true)
                    {
                        if (sykdgzcList == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = sykdgzcList[0].ZJ;
                        }
                    }
                    else
                    {
                        if (sykdgzcList != null)
                        {
                            col = 2;
                        }
                    }
                    // Box unticked while a stored code 2 row exists: that row is queued by key
                    // with state 2 and no amounts.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = sykdgzcList[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    // Repeats the trigger test from above, so this block runs exactly in the col 1
                    // and col 3 cases.
                    if (CheckSalesFixedAssets3.IsChecked == true)
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "销售使用过的固定资产（3%征收率)";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 2;
                        sbZnsb.SJLX = 0;
                        // This section has no deduction field. SJ holds the invoice amount and SJ1
                        // the other amount.
                        sbZnsb.SJ = FixedAssetInvoiceAmount3.Text;
                        sbZnsb.SJ1 = FixedAssetOtherAmount3.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    #region 服务类（3%）

                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 3, the 3% services.
                    List<SB_SMALL_ZNSBEntity> fwb3List = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 3 });
                    //3%销售客户
                    isColl = false;
                    // Same trigger as the goods section: a ticked box or a nonzero 3% deduction
                    // amount.
                    if (CheckServiceRealEstate3.IsChecked == true || (!string.IsNullOrEmpty(RealEstateDeductionAmount3.Text)
                        && Common.DataConvertTodouble(RealEstateDeductionAmount3.Text) != 0))
                    {
                        isColl = true;
                        if (fwb3List == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = fwb3List[0].ZJ;
                        }
                    }
                    else
                    {
                        if (fwb3List != null)
                        {
                            col = 2;
                        }
                    }
                    #endregion

                    #region 主表

                    // Unselected 3% services with a stored row: only the state and the stored key
                    // are queued.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = fwb3List[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    // Selected 3% services. This fills invoice, deduction and other amounts in SJ,
                    // SJ1 and SJ2.
                    if (isColl)//只有选择税控发票才会添加
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "服务类（3%）";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 3;
                        sbZnsb.SJLX = 0;
                        sbZnsb.SJ = RealEstateInvoiceAmount3.Text;
                        sbZnsb.SJ1 = (col == 2) ? (DBNull.Value).ToString() : RealEstateDeductionAmount3.Text;
                        sbZnsb.SJ2 = (col == 2) ? (DBNull.Value).ToString() : RealEstateOtherAmount3.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    //重新赋值重用
                    #region 服务类（5%）

                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 4, the 5% services.
                    List<SB_SMALL_ZNSBEntity> fwb5List = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 4 });

                    // The 5% services use the same trigger pattern as the 3% ones, checking the 5%
                    // checkbox and the 5% deduction box.
                    isColl = false;
                    //5%销售客户
                    if (CheckServiceRealEstate5.IsChecked == true || (!string.IsNullOrEmpty(RealEstateDeductionAmount5.Text)
                        && Common.DataConvertTodouble(RealEstateDeductionAmount5.Text) != 0))
                    {
                        isColl = true;
                        if (fwb5List == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = fwb5List[0].ZJ;
                        }
                    }
                    else
                    {
                        if (fwb5List != null)
                        {
                            col = 2;
                        }
                    }
                    #endregion

                    #region 主表
                    // Unselected 5% services with a stored row: only the state and the stored key
                    // are queued.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = fwb5List[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    // Selected 5% services. This fills the three amounts from the 5% text boxes.
                    if (isColl)//只有选择税控发票才会添加
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "服务类（5%）";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 4;
                        sbZnsb.SJLX = 0;
                        sbZnsb.SJ = RealEstateInvoiceAmount5.Text;
                        sbZnsb.SJ1 = (col == 2) ? (DBNull.Value).ToString() : RealEstateDeductionAmount5.Text;
                        sbZnsb.SJ2 = (col == 2) ? (DBNull.Value).ToString() : RealEstateOtherAmount5.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    //重新赋值重用
                    #region 免税货物类

                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 5. This section and every one after it up to
                    // code 11 is triggered by its checkbox only.
                    List<SB_SMALL_ZNSBEntity> xsmshwList = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 5 });
                    // Ticked gives col 1 or 3, depending on whether a code 5 row is stored.
                    if (CheckSalesExemptService.IsChecked == true)
                    {
                        if (xsmshwList == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = xsmshwList[0].ZJ;
                        }
                    }
                    else
                    {
                        if (xsmshwList != null)
                        {
                            col = 2;
                        }
                    }

                    // Unticked with a stored code 5 row: that row is queued by key with state 2.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = xsmshwList[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    if (CheckSalesExemptService.IsChecked == true)
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "免税货物类";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 5;
                        sbZnsb.SJLX = 0;
                        // This section stores a single amount, in SJ.
                        sbZnsb.SJ = SalesExemptGoodsAmount.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    #region 免税服务类（3%）

                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 6, the 3% exempt services.
                    List<SB_SMALL_ZNSBEntity> tgmsfw3List = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 6 });
                    if (CheckTransferExemptService3.IsChecked == true)
                    {
                        if (tgmsfw3List == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = tgmsfw3List[0].ZJ;
                        }
                    }
                    else
                    {
                        if (tgmsfw3List != null)
                        {
                            col = 2;
                        }
                    }

                    // Unticked with a stored code 6 row: that row is queued by key with state 2.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = tgmsfw3List[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    if (CheckTransferExemptService3.IsChecked == true)
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "免税服务类（3%）";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 6;
                        sbZnsb.SJLX = 0;
                        // A single amount, in SJ.
                        sbZnsb.SJ = TransferExemptServiceAmount3.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    //重新赋值重用
                    #region 免税服务类（5%）

                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 7, the 5% exempt services.
                    List<SB_SMALL_ZNSBEntity> tgmsfw5List = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 7 });
                    if (CheckTransferExemptService5.IsChecked == true)
                    {
                        if (tgmsfw5List == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = tgmsfw5List[0].ZJ;
                        }
                    }
                    else
                    {
                        if (tgmsfw5List != null)
                        {
                            col = 2;
                        }
                    }

                    // Unticked with a stored code 7 row: that row is queued by key with state 2.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = tgmsfw5List[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    if (CheckTransferExemptService5.IsChecked == true)
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "免税服务类（5%）";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 7;
                        sbZnsb.SJLX = 0;
                        // A single amount, in SJ.
                        sbZnsb.SJ = TransferExemptServiceAmount5.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    #region 免税销售额

                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 8.
                    List<SB_SMALL_ZNSBEntity> tgckhwList = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 8 });
                    // CheckSalesExportGoods drives code 8. Ticked gives col 1 or 3, depending on
                    // whether a code 8 row is stored.
                    if (CheckSalesExportGoods.IsChecked == true)
                    {
                        if (tgckhwList == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = tgckhwList[0].ZJ;
                        }
                    }
                    else
                    {
                        if (tgckhwList != null)
                        {
                            col = 2;
                        }
                    }
                    #region 主表

                    // Unticked with a stored code 8 row: that row is queued by key with state 2.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = tgckhwList[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    if (CheckSalesExportGoods.IsChecked == true)
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "免税货物类";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 8;
                        sbZnsb.SJLX = 0;

                        // SJ holds the invoice amount and SJ1 the other amount.
                        sbZnsb.SJ = TransferExportGoodsInvoiceAmount.Text;
                        sbZnsb.SJ1 = (col == 2) ? (DBNull.Value).ToString() : TransferExportGoodsOtherAmount.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion
                    #endregion

                    #region 出口免税销售额(3%)

                    //重新赋值重用
                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 9.
                    List<SB_SMALL_ZNSBEntity> tgckfw3List = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 9 });
                    if (CheckTransferExportService.IsChecked == true)
                    {
                        if (tgckfw3List == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = tgckfw3List[0].ZJ;
                        }
                    }
                    else
                    {
                        if (tgckfw3List != null)
                        {
                            col = 2;
                        }
                    }

                    // Unticked with a stored code 9 row: that row is queued by key with state 2.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = tgckfw3List[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    if (CheckTransferExportService.IsChecked == true)
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "出口服务类（3%）";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 9;
                        sbZnsb.SJLX = 0;
                        // SJ holds the invoice amount and SJ1 the other amount, both from the 3%
                        // export service boxes.
                        sbZnsb.SJ = TransferExportServiceInvoiceAmount.Text;
                        sbZnsb.SJ1 = (col == 2) ? (DBNull.Value).ToString() : TransferExportServiceOtherAmount.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    #region 出口免税销售额(5%)

                    //重新赋值重用
                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // This section uses code 14. Codes 12, 13 and 15 belong to the detail sections
                    // further down, so every section must keep a distinct code or its lookups and
                    // deletions would touch another section's rows.
                    List<SB_SMALL_ZNSBEntity> tgckfw5List = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 14 });
                    if (CheckTransferExportService5.IsChecked == true)
                    {
                        if (tgckfw5List == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = tgckfw5List[0].ZJ;
                        }
                    }
                    else
                    {
                        if (tgckfw5List != null)
                        {
                            col = 2;
                        }
                    }

                    // Unticked with a stored code 14 row: that row is queued by key with state 2.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = tgckfw5List[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    if (CheckTransferExportService5.IsChecked == true)
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "出口服务类（3%）";
                        sbZnsb.BBLX = "主表";
                        sbZnsb.BBLXDM = 14;
                        sbZnsb.SJLX = 0;
                        // The amounts come from the 5% export service boxes.
                        sbZnsb.SJ = TransferExportServiceInvoiceAmount5.Text;
                        sbZnsb.SJ1 = (col == 2) ? (DBNull.Value).ToString() : TransferExportServiceOtherAmount5.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }
                    #endregion

                    #region 差额征税服务类（3%）

                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 10. This row and code 11 belong to the first
                    // schedule rather than the main table.
                    List<SB_SMALL_ZNSBEntity> zslcekcxm3List = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 10 });

                    // Ticked gives col 1 or 3, depending on whether a code 10 row is stored.
                    if (CheckDeductibleBalanceItem3.IsChecked == true)
                    {
                        if (zslcekcxm3List == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = zslcekcxm3List[0].ZJ;
                        }
                    }
                    else
                    {
                        if (zslcekcxm3List != null)
                        {
                            col = 2;
                        }
                    }

                    // Unticked with a stored code 10 row: that row is queued by key with state 2.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = zslcekcxm3List[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    if (CheckDeductibleBalanceItem3.IsChecked == true)
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "差额征税服务类（3%）";
                        sbZnsb.BBLX = "附表一";
                        sbZnsb.BBLXDM = 10;
                        sbZnsb.SJLX = 0;
                        // SJ through SJ3 take the prior-period, opening-balance, current and
                        // current-deducted amounts as text, in that order.
                        sbZnsb.SJ = DeductibleItemPriorPeriodAmount3.Text;
                        sbZnsb.SJ1 = DeductibleItemOpeningBalance3.Text;
                        sbZnsb.SJ2 = DeductibleItemCurrentAmount3.Text;
                        sbZnsb.SJ3 = DeductibleItemCurrentDeductedAmount3.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    #region 差额征税服务类（5%）

                    //重新赋值重用
                    col = 0;//列值重置为0
                    sbZnsb = new SB_SMALL_ZNSBEntity();
                    // Stored rows for section code 11, the 5% balance-taxed services.
                    List<SB_SMALL_ZNSBEntity> zslcekcxm5List = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 11 });
                    if (CheckDeductibleBalanceItem5.IsChecked == true)
                    {
                        if (zslcekcxm5List == null)
                        {
                            col = 1;
                            sbZnsb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            col = 3;
                            sbZnsb.ZJ = zslcekcxm5List[0].ZJ;
                        }
                    }
                    else
                    {
                        if (zslcekcxm5List != null)
                        {
                            col = 2;
                        }
                    }

                    // Unticked with a stored code 11 row: that row is queued by key with state 2.
                    if (col == 2)
                    {
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态

                        sbZnsb.ZJ = zslcekcxm5List[0].ZJ;
                        listZNSB.Add(sbZnsb);
                    }
                    if (CheckDeductibleBalanceItem5.IsChecked == true)
                    {
                        GetSave(sbZnsb, CZWNDH);
                        sbZnsb.BBMC = "差额征税服务类（5%）";
                        sbZnsb.BBLX = "附表一";
                        sbZnsb.BBLXDM = 11;
                        sbZnsb.SJLX = 0;
                        // The same four amount fields as code 10, read from the 5% boxes.
                        sbZnsb.SJ = DeductibleItemPriorPeriodAmount5.Text;
                        sbZnsb.SJ1 = DeductibleItemOpeningBalance5.Text;
                        sbZnsb.SJ2 = DeductibleItemCurrentAmount5.Text;
                        sbZnsb.SJ3 = DeductibleItemCurrentDeductedAmount5.Text;
                        sbZnsb.BES = (BaseEntity.BaseEntityState)col;//修改状态
                        listZNSB.Add(sbZnsb);
                    }

                    #endregion

                    #endregion

                    #region 减免明细表_减税优惠项目（删除原有记录）

                    // Every stored code 12 row is queued as Deleted whatever the checkbox shows.
                    // Unticking the box therefore clears the section, and ticking it rebuilds the
                    // section from the grid.
                    List<SB_SMALL_ZNSBEntity> jmList = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 12 });
                    if (jmList != null)
                    {
                        // All rows in the list are marked, not just element 0, unlike the fixed
                        // sections.
                        for (int i = 0; i < jmList.Count; i++)
                        {
                            jmList[i].BES = BaseEntity.BaseEntityState.Deleted;
                            listZNSB.Add(jmList[i]);
                        }
                    }

                    #endregion

                    #region 减免明细表_减税优惠项目

                    // Only a ticked box adds rows back. Because they come after the deletions, the
                    // delete entries for code 12 always come earlier in listZNSB than the add
                    // entries.
                    if (CheckTaxReductionItem.IsChecked == true)
                    {
                        // foreach casts each grid item to M_SMALLZNBS_JSXMEntity, so any other
                        // item type in DataSource throws and the whole save fails.
                        foreach (M_SMALLZNBS_JSXMEntity entity in ExemptionDetailOnlineGrid.DataSource)
                        {
                            sbZnsb = new SB_SMALL_ZNSBEntity();
                            sbZnsb.CZWDBH = CZWNDH;
                            // Detail rows keep the key the grid entity already has; no new GUID is
                            // made here.
                            sbZnsb.ZJ = entity.ZJ;
                            sbZnsb.BBLXDM = 12;
                            sbZnsb.BBMC = "免税优惠项目";
                            sbZnsb.BBLX = "减免明细表";
                            // GXR and GXSJ stamp each detail row with the logged-in user's Guid
                            // and the current local time.
                            sbZnsb.GXR = App.loginResultEntity.userEntity.Guid;
                            sbZnsb.GXSJ = DateTime.Now;
                            // The grid shows "— —" and "*" as placeholder cells. These are
                            // skipped, so the field is left unset rather than storing the
                            // placeholder. Example: JSXZDM "*" leaves SJ unset while the other
                            // fields are still copied.
                            if (!string.IsNullOrEmpty(entity.JSXZDM) && !entity.JSXZDM.Equals("— —")&&!entity.JSXZDM.Equals("*"))
                            {
                                sbZnsb.SJ = entity.JSXZDM;
                            }
                            if (!string.IsNullOrEmpty(entity.JSXZMC) && !entity.JSXZMC.Equals("— —") && !entity.JSXZMC.Equals("*"))
                            {
                                sbZnsb.SJ1 = entity.JSXZMC;
                            }
                            // QCYE, BQFSE and BQSJDJSE map to SJ2, SJ3 and BY1 under the same
                            // placeholder rule.
                            if (!string.IsNullOrEmpty(entity.QCYE) && !entity.QCYE.Equals("— —") && !entity.QCYE.Equals("*"))
                            {
                                sbZnsb.SJ2 = entity.QCYE;
                            }
                            if (!string.IsNullOrEmpty(entity.BQFSE) && !entity.BQFSE.Equals("— —") && !entity.BQFSE.Equals("*"))
                            {
                                sbZnsb.SJ3 = entity.BQFSE;
                            }
                            if (!string.IsNullOrEmpty(entity.BQSJDJSE) && !entity.BQSJDJSE.Equals("— —") && !entity.BQSJDJSE.Equals("*"))
                            {
                                sbZnsb.BY1 = entity.BQSJDJSE;
                            }
                            // CZWDXH comes from ID through Convert.ToInt16. A value outside the
                            // Int16 range throws OverflowException, which aborts the whole list
                            // through the catch below.
                            if (!string.IsNullOrEmpty(entity.ID.ToString()))
                                if(!entity.ID.Equals("— —"))
                                    if(!entity.ID .Equals("*"))
                                        sbZnsb.CZWDXH = Convert.ToInt16(entity.ID);
                            // Every grid row is queued as a new row. Existing rows were already
                            // queued for deletion above, so the net effect is a full replacement.
                            sbZnsb.BES = BaseEntity.BaseEntityState.Added;
                            listZNSB.Add(sbZnsb);
                        }
                    }

                    #endregion

                    #region 减免明细表_免税优惠项目（删除原有记录）

                    // The same delete-then-add pattern for code 13. All stored rows are queued as
                    // Deleted first.
                    List<SB_SMALL_ZNSBEntity> jmjj = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 13 });
                    if (jmjj != null)
                    {
                        for (int i = 0; i < jmjj.Count; i++)
                        {
                            jmjj[i].BES = BaseEntity.BaseEntityState.Deleted;
                            listZNSB.Add(jmjj[i]);
                        }
                    }

                    #endregion

                    #region 减免明细表_免税优惠项目

                    // Rows come back only when the exemption checkbox is ticked.
                    if (CheckTaxExemptionItem.IsChecked == true)
                    {
                        // Each item of ExemptionGridMSXMMX1Znsb.DataSource is cast to
                        // M_SMALLZNBS_MSXMEntity.
                        foreach (M_SMALLZNBS_MSXMEntity entity in ExemptionGridMSXMMX1Znsb.DataSource)
                        {
                            sbZnsb = new SB_SMALL_ZNSBEntity();
                            sbZnsb.CZWDBH = CZWNDH;
                            sbZnsb.ZJ = entity.ZJ;
                            sbZnsb.BBLXDM = 13;
                            sbZnsb.BBMC = "减税优惠项目";
                            sbZnsb.BBLX = "减免明细表";
                            sbZnsb.GXR = App.loginResultEntity.userEntity.Guid;
                            sbZnsb.GXSJ = DateTime.Now;
                            // MSXZDM, MSXZMC, MZXSE, SJKCJE and MSE map to SJ, SJ1, SJ2, SJ3 and
                            // BY1. Placeholder values "— —" and "*" are skipped.
                            if (!string.IsNullOrEmpty(entity.MSXZDM) && !entity.MSXZDM.Equals("— —") && !entity.MSXZDM.Equals("*"))
                            {
                                sbZnsb.SJ = entity.MSXZDM;
                            }
                            if (!string.IsNullOrEmpty(entity.MSXZMC) && !entity.MSXZMC.Equals("— —") && !entity.MSXZMC.Equals("*"))
                            {
                                sbZnsb.SJ1 = entity.MSXZMC;
                            }
                            if (!string.IsNullOrEmpty(entity.MZXSE) && !entity.MZXSE.Equals("— —") && !entity.MZXSE.Equals("*"))
                            {
                                sbZnsb.SJ2 = entity.MZXSE;
                            }
                            if (!string.IsNullOrEmpty(entity.SJKCJE) && !entity.SJKCJE.Equals("— —") && !entity.SJKCJE.Equals("*"))
                            {
                                sbZnsb.SJ3 = entity.SJKCJE;
                            }
                            if (!string.IsNullOrEmpty(entity.MSE) && !entity.MSE.Equals("— —") && !entity.MSE.Equals("*"))
                            {
                                sbZnsb.BY1 = entity.MSE;
                            }
                            // Same Int16 conversion of ID as in code 12, with the same overflow
                            // behaviour.
                            if (!string.IsNullOrEmpty(entity.ID.ToString()))
                                if (!entity.ID.Equals("— —"))
                                    if (!entity.ID.Equals("*"))
                                        sbZnsb.CZWDXH = Convert.ToInt16(entity.ID);
                            sbZnsb.BES = BaseEntity.BaseEntityState.Added;
                            listZNSB.Add(sbZnsb);
                        }
                    }

                    #endregion

                    #region 税控设备减税优惠项目（删除原有记录）

                    // The same delete-then-add pattern for code 15. Every stored row is queued as
                    // Deleted.
                    List<SB_SMALL_ZNSBEntity> jmJsybl = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 15 });
                    if (jmJsybl != null)
                    {
                        for (int i = 0; i < jmJsybl.Count; i++)
                        {
                            jmJsybl[i].BES = BaseEntity.BaseEntityState.Deleted;
                            listZNSB.Add(jmJsybl[i]);
                        }
                    }

                    #endregion

                    #region 税控设备税控设备及技术维护费抵减增值税额及附加税抵减优惠项目

                    // Code 15 rows come from the field listM_SMALLZNBS_JSXMsk rather than from a
                    // grid, so that list must be filled before this method runs if the box is
                    // ticked.
                    if (ckSKSBJSYHXM.IsChecked == true)
                    {
                        foreach (M_SMALLZNBS_JSXMEntity entity in listM_SMALLZNBS_JSXMsk)
                        {
                            sbZnsb = new SB_SMALL_ZNSBEntity();
                            sbZnsb.CZWDBH = CZWNDH;
                            sbZnsb.ZJ = entity.ZJ;
                            sbZnsb.BBLXDM = 15;
                            sbZnsb.BBMC = "税控设备减税优惠项目";
                            sbZnsb.BBLX = "税控设备减税优惠项目";
                            sbZnsb.GXR = App.loginResultEntity.userEntity.Guid;
                            sbZnsb.GXSJ = DateTime.Now;
                            // Same field mapping and placeholder rule as the code 12 detail rows.
                            if (!string.IsNullOrEmpty(entity.JSXZDM) && !entity.JSXZDM.Equals("— —") && !entity.JSXZDM.Equals("*"))
                            {
                                sbZnsb.SJ = entity.JSXZDM;
                            }
                            if (!string.IsNullOrEmpty(entity.JSXZMC) && !entity.JSXZMC.Equals("— —") && !entity.JSXZMC.Equals("*"))
                            {
                                sbZnsb.SJ1 = entity.JSXZMC;
                            }
                            if (!string.IsNullOrEmpty(entity.QCYE) && !entity.QCYE.Equals("— —") && !entity.QCYE.Equals("*"))
                            {
                                sbZnsb.SJ2 = entity.QCYE;
                            }
                            if (!string.IsNullOrEmpty(entity.BQFSE) && !entity.BQFSE.Equals("— —") && !entity.BQFSE.Equals("*"))
                            {
                                sbZnsb.SJ3 = entity.BQFSE;
                            }
                            if (!string.IsNullOrEmpty(entity.BQSJDJSE) && !entity.BQSJDJSE.Equals("— —") && !entity.BQSJDJSE.Equals("*"))
                            {
                                sbZnsb.BY1 = entity.BQSJDJSE;
                            }
                            // ID is converted to Int16 as in the other detail sections.
                            if (!string.IsNullOrEmpty(entity.ID.ToString()))
                                if (!entity.ID.Equals("— —"))
                                    if (!entity.ID.Equals("*"))
                                        sbZnsb.CZWDXH = Convert.ToInt16(entity.ID);
                            sbZnsb.BES = BaseEntity.BaseEntityState.Added;
                            listZNSB.Add(sbZnsb);
                        }
                    }

                    #endregion

                    // The list can be empty when no section is selected and nothing was stored
                    // before. It is still returned, unlike the null returned for a hidden tab.
                    return listZNSB;
                }
                else
                {
                    // Hidden tab: nothing is built and no lookups run.
                    return null;
                }

            }
            catch (Exception ex)
            {

                // The exception is passed on to the caller; no partial result or logging happens
                // here.
                throw ex;
            }

        }



        #endregion
    }
}
