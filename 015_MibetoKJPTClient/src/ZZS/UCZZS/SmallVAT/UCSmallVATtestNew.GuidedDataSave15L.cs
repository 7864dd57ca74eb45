/*
 * Builds, for one return identified by CZWNDH, the list of SB_CWBB_GY_15LEntity rows the caller
 * should save, by comparing what the user has ticked or typed on the tiSmallZNBS tab with rows
 * already stored on the server. For each category code in L5 it queries the server for a stored
 * row. It then picks one of three actions: insert under a fresh key, rewrite under the stored key,
 * or send a key-only row when the category is no longer selected. Every result goes into one
 * shared list. After the fixed categories, that list passes through FillExemptionItems and
 * FillReductionItems, and the L5 "15" rows are rebuilt from listM_SMALLZNBS_JSXMsk.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Resources.Messages;
using Mibeto.KJPT.Client.Server.MHGL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL.Commons;
using Mibeto.KJPT.Client.Resources.BLL;
using Mibeto.KJPT.Client.Commons.MsgBox;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.CWBBService;
using BaseEntity = Mibeto.KJPT.Client.Server.CWBBService.BaseEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtestNew : UserControl
    {

		/// <summary>
		/// Returns the rows to persist in this order: categories 1 to 9, then 14, 10 and 11, then
		/// anything the two Fill helpers append, then deleted L5 "15" rows, then new L5 "15" rows.
		/// Returns null when the tab is hidden.
		/// </summary>
		private List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_15LEntity> SaveZNSBNEW(string CZWNDH)
        {
            try
            {
                    // With the tab hidden, no server query runs and the method falls through to
                    // return null.
                    if (tiSmallZNBS.Visibility == System.Windows.Visibility.Visible)
                    {
                        // flag encodes the action for the current category: 0 means neither
                        // selected nor stored, so nothing is added. 1 means selected with no
                        // stored row, 3 means selected with a stored row, and 2 means stored but
                        // no longer selected. It is cast straight to BaseEntityState, so these
                        // numbers must match the enum's underlying values.
                        int flag = 0;
                        // firstSave is needed only for categories 1, 3 and 4, where selection also
                        // depends on a deduction amount and not just on a checkbox.
                        bool firstSave = false;
                        List<SB_CWBB_GY_15LEntity> ZNSBModelList = new List<SB_CWBB_GY_15LEntity>();
                        // This single list collects the output of every category and later step,
                        // and is the value returned.
                        List<SB_CWBB_GY_15LEntity> ZNSBModelListsave = new List<SB_CWBB_GY_15LEntity>();
                        SB_CWBB_GY_15LEntity modelZNSB = new SB_CWBB_GY_15LEntity();
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        // A null result is read as "no stored row for this category". When a list
                        // comes back, only element [0] is used, for its ZJ key.
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "1" });


                            firstSave = false;
                        // && binds tighter than ||, so this reads as checkbox ticked OR (text
                        // present AND converted value nonzero). Example: unticked with "120.5"
                        // selects the category, while unticked with "0" or "" does not.
                        if (CheckSalesInvoicedGoods3.IsChecked == true || !string.IsNullOrEmpty(SalesGoodsDeductionAmount.Text) && Common.DataConvertTodouble(SalesGoodsDeductionAmount.Text) != 0)
                            {
                                firstSave = true;
                                // With no stored row, a new key is made; Guid format "N" gives 32
                                // hex digits without hyphens, here upper-cased.
                                if (ZNSBModelList == null)
                                {
                                    flag = 1;
                                    modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                                }
                                else
                                {
                                    // A stored row exists, so the saved row reuses its ZJ and
                                    // carries state 3.
                                    flag = 3;
                                    modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                                }
                            }
                            else if (ZNSBModelList != null)
                            {
                                // Not selected but stored gives flag 2. If neither holds, flag
                                // stays 0 and this category adds nothing to the list.
                                flag = 2;
                            }
                        
                            // flag 2 and firstSave cannot both be true, so each category adds at
                            // most one row.
                            if (flag == 2)
                            {
                                // The flag-2 row carries only the key and state, plus L2 for this
                                // first category alone.
                                modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                                modelZNSB.L2 = SalesGoodsInvoiceAmount.Text;
                                ZNSBModelListsave.Add(modelZNSB);
                            }
                            // Text box contents are copied as raw strings without parsing, so
                            // empty or non-numeric text is sent as typed.
                            if (firstSave == true)
                            {
                                //增加税额
                                modelZNSB.CZWDBH = CZWNDH;
                                modelZNSB.MBMC = "销售类";
                                modelZNSB.L4 = "主表";
                                modelZNSB.L5 = "1";
                                modelZNSB.L6 = "0";
                                modelZNSB.L2 = SalesGoodsInvoiceAmount.Text;
                                modelZNSB.L7 = SalesGoodsDeductionAmount.Text;
                                modelZNSB.L8 = SalesGoodsOtherAmount.Text;
                                // BES is 1 or 3 here, depending on whether a stored row was found.
                                modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                                ZNSBModelListsave.Add(modelZNSB);
                            }


                        // Each category starts from a fresh entity because the save list holds a
                        // reference to the previous one; reusing it would overwrite a row already
                        // added.
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "2" });
                        // This category is selected by its checkbox alone; no amount field is
                        // considered.
                        if (CheckSalesFixedAssets3.IsChecked == true)
                        {
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        // The key-only row sent here carries just ZJ and BES.
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (CheckSalesFixedAssets3.IsChecked == true)
                        {
                            //增加税额
                            modelZNSB.CZWDBH = CZWNDH;
                            modelZNSB.MBMC = "销售使用过的固定资产";
                            modelZNSB.L4 = "主表";
                            modelZNSB.L5 = "2";
                            modelZNSB.L6 = "0";
                            // This category fills L2 and L7 only; L8 stays unset.
                            modelZNSB.L2 = FixedAssetInvoiceAmount3.Text;
                            modelZNSB.L7 = FixedAssetOtherAmount3.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }

                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "3" });

                        // Reset so the selection made for category 1 does not carry into category
                        // 3.
                        firstSave = false;
                        // Same rule as category 1, using RealEstateDeductionAmount3 as the amount
                        // that can select the category on its own.
                        if (CheckServiceRealEstate3.IsChecked == true || !string.IsNullOrEmpty(RealEstateDeductionAmount3.Text) && Common.DataConvertTodouble(RealEstateDeductionAmount3.Text) != 0)
                        {
                            firstSave = true;
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (firstSave == true)
                        {

                            //增加税额
                            modelZNSB.CZWDBH = CZWNDH;
                            // L2, L7 and L8 hold the invoice, deduction and other amounts, as in
                            // category 1.
                            modelZNSB.MBMC = "服务类（3%）";
                            modelZNSB.L4 = "主表";
                            modelZNSB.L5 = "3";
                            modelZNSB.L6 = "0";
                            modelZNSB.L2 = RealEstateInvoiceAmount3.Text;
                            modelZNSB.L7 = RealEstateDeductionAmount3.Text;
                            modelZNSB.L8 = RealEstateOtherAmount3.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        // Category 4 repeats the category 3 logic with the 5% controls.
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "4" });

                        firstSave = false;
                        // Selected by the checkbox or by a nonzero RealEstateDeductionAmount5
                        // value.
                        if (CheckServiceRealEstate5.IsChecked == true || !string.IsNullOrEmpty(RealEstateDeductionAmount5.Text) && Common.DataConvertTodouble(RealEstateDeductionAmount5.Text) != 0)
                        {
                            firstSave = true;
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (firstSave == true)
                        {
                            //增加税额
                            modelZNSB.CZWDBH = CZWNDH;
                            modelZNSB.MBMC = "服务类（5%）";
                            modelZNSB.L4 = "主表";
                            modelZNSB.L5 = "4";
                            modelZNSB.L6 = "0";
                            modelZNSB.L2 = RealEstateInvoiceAmount5.Text;
                            modelZNSB.L7 = RealEstateDeductionAmount5.Text;
                            modelZNSB.L8 = RealEstateOtherAmount5.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }

                        // Category 5 is selected by checkbox alone.
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "5" });
                        if (CheckSalesExemptService.IsChecked == true)
                        {
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (CheckSalesExemptService.IsChecked == true)
                        {
                            //增加税额
                            modelZNSB.CZWDBH = CZWNDH;
                            modelZNSB.MBMC = "免税货物类";
                            modelZNSB.L4 = "主表";
                            modelZNSB.L5 = "5";
                            modelZNSB.L6 = "0";
                            // Only L2 is filled for this category.
                            modelZNSB.L2 = SalesExemptGoodsAmount.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }




                        // Category 6 follows the same checkbox-only pattern.
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "6" });
                        if (CheckTransferExemptService3.IsChecked == true)
                        {
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (CheckTransferExemptService3.IsChecked == true)
                        {
                            //增加税额
                            modelZNSB.CZWDBH = CZWNDH;
                            modelZNSB.MBMC = "免税服务类（3%）";
                            modelZNSB.L4 = "主表";
                            modelZNSB.L5 = "6";
                            modelZNSB.L6 = "0";
                            modelZNSB.L2 = TransferExemptServiceAmount3.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }


                        // Category 7 follows the same checkbox-only pattern.
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "7" });
                        if (CheckTransferExemptService5.IsChecked == true)
                        {
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (CheckTransferExemptService5.IsChecked == true)
                        {
                            //增加税额
                            modelZNSB.CZWDBH = CZWNDH;
                            modelZNSB.MBMC = "免税服务类（5%）";
                            modelZNSB.L4 = "主表";
                            modelZNSB.L5 = "7";
                            modelZNSB.L6 = "0";
                            modelZNSB.L2 = TransferExemptServiceAmount5.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }


                        // Category 8 follows the same checkbox-only pattern.
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "8" });
                        if (CheckSalesExportGoods.IsChecked == true)
                        {
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (CheckSalesExportGoods.IsChecked == true)
                        {
                            //增加税额
                            modelZNSB.CZWDBH = CZWNDH;
                            modelZNSB.MBMC = "免税货物类";
                            modelZNSB.L4 = "主表";
                            modelZNSB.L5 = "8";
                            // CZWDXH is set only for categories 8, 9 and 14 and for the L5 "15"
                            // rows; the other categories leave it at the entity's default.
                            modelZNSB.CZWDXH = 1;
                            modelZNSB.L6 = "0";
                            modelZNSB.L2 = TransferExportGoodsInvoiceAmount.Text;
                            modelZNSB.L7 = TransferExportGoodsOtherAmount.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }


                        // Category 9 follows the same checkbox-only pattern.
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "9" });
                        if (CheckTransferExportService.IsChecked == true)
                        {
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (CheckTransferExportService.IsChecked == true)
                        {
                            //增加税额
                            modelZNSB.CZWDXH = 1;
                            modelZNSB.CZWDBH = CZWNDH;
                            modelZNSB.MBMC = "出口服务类（3%）";
                            modelZNSB.L4 = "主表";
                            modelZNSB.L5 = "9";
                            modelZNSB.L6 = "0";
                            modelZNSB.L2 = TransferExportServiceInvoiceAmount.Text;
                            modelZNSB.L7 = TransferExportServiceOtherAmount.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        // Code "14" is handled between 9 and 10, so its row lands before
                        // categories 10 and 11 in the returned list.
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "14" });
                        if (CheckTransferExportService5.IsChecked == true)
                        {
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (CheckTransferExportService5.IsChecked == true)
                        {
                            //增加税额
                            modelZNSB.CZWDXH = 2;
                            modelZNSB.CZWDBH = CZWNDH;
                            modelZNSB.MBMC = "出口服务类（3%）";
                            modelZNSB.L4 = "主表";
                            modelZNSB.L5 = "14";
                            modelZNSB.L6 = "0";
                            modelZNSB.L2 = TransferExportServiceInvoiceAmount5.Text;
                            modelZNSB.L7 = TransferExportServiceOtherAmount5.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }



                        // Categories 10 and 11 are filed under L4 "附表一" rather than "主表".
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "10" });
                        if (CheckDeductibleBalanceItem3.IsChecked == true)
                        {
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (CheckDeductibleBalanceItem3.IsChecked == true)
                        {
                            //增加税额

                            modelZNSB.CZWDBH = CZWNDH;
                            // These rows carry four amounts: L2 prior period, L7 opening balance,
                            // L8 current amount and L9 current deducted amount, all taken from the
                            // text boxes.
                            modelZNSB.MBMC = "差额征税服务类（3%）";
                            modelZNSB.L4 = "附表一";
                            modelZNSB.L5 = "10";
                            modelZNSB.L6 = "0";
                            modelZNSB.L2 = DeductibleItemPriorPeriodAmount3.Text;
                            modelZNSB.L7 = DeductibleItemOpeningBalance3.Text;
                            modelZNSB.L8 = DeductibleItemCurrentAmount3.Text;
                            modelZNSB.L9 = DeductibleItemCurrentDeductedAmount3.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }

                        // Category 11 repeats category 10 with the 5% controls.
                        flag = 0;
                        modelZNSB = new SB_CWBB_GY_15LEntity();
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "11" });
                        if (CheckDeductibleBalanceItem5.IsChecked == true)
                        {
                            if (ZNSBModelList == null)
                            {
                                flag = 1;
                                modelZNSB.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            }
                            else
                            {
                                flag = 3;
                                modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            }
                        }
                        else if (ZNSBModelList != null)
                        {
                            flag = 2;
                        }
                        if (flag == 2)
                        {
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            modelZNSB.ZJ = ZNSBModelList[0].ZJ;
                            ZNSBModelListsave.Add(modelZNSB);
                        }
                        if (CheckDeductibleBalanceItem5.IsChecked == true)
                        {
                            //增加税额

                            modelZNSB.CZWDBH = CZWNDH;
                            modelZNSB.MBMC = "差额征税服务类（5%）";
                            modelZNSB.L4 = "附表一";
                            modelZNSB.L5 = "11";
                            modelZNSB.L6 = "0";
                            modelZNSB.L2 = DeductibleItemPriorPeriodAmount5.Text;
                            modelZNSB.L7 = DeductibleItemOpeningBalance5.Text;
                            modelZNSB.L8 = DeductibleItemCurrentAmount5.Text;
                            modelZNSB.L9 = DeductibleItemCurrentDeductedAmount5.Text;
                            modelZNSB.BES = (BaseEntity.BaseEntityState)flag;
                            ZNSBModelListsave.Add(modelZNSB);
                        }

                        // num is passed by value, so this local stays 1 after both calls, whatever
                        // the helpers do with their copy.
                        int num = 1;
                        // ZNSBModelList still holds the L5 "11" query result when both helpers
                        // receive it. The save list is passed as the same object, so anything they
                        // append precedes the L5 "15" rows.
                        FillExemptionItems(ZNSBModelList, CZWNDH, num, ZNSBModelListsave);
                        FillReductionItems(ZNSBModelList, CZWNDH, num, ZNSBModelListsave);


                        ZNSBModelList = new List<SB_CWBB_GY_15LEntity>();
                        // Unlike the fixed categories, every stored L5 "15" row is used here, not
                        // only element [0].
                        ZNSBModelList = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity() { CZWDBH = CZWNDH, L5 = "15" });

                        // When the option is unticked or its item list is empty, every stored L5
                        // "15" row is marked Deleted and queued.
                        if (ckSKSBJSYHXM.IsChecked == false || listM_SMALLZNBS_JSXMsk.Count == 0)
                        {
                            //不保存税控设备减税优惠项目


                            if (ZNSBModelList != null)
                            {
                                for (int j = 0; j < ZNSBModelList.Count; j++)
                                {
                                    ZNSBModelList[j].BES = BaseEntity.BaseEntityState.Deleted;
                                    ZNSBModelListsave.Add(ZNSBModelList[j]);
                                }
                            }
                        }

                        // Numbering continues after the rows in ExemptionDetailOnlineGrid.
                        // Example: with 3 grid rows num becomes 4, so new items get CZWDXH 4, 5,
                        // 6; with an empty grid num stays 1.
                        if (ExemptionDetailOnlineGrid.DataSource.Count != 0)
                        {
                            num = ExemptionDetailOnlineGrid.DataSource.Count + 1;
                        }

                        // This runs whether or not the option is ticked, so stored L5 "15" rows
                        // are always marked Deleted before any new ones are added. When the branch
                        // above also ran, the same objects appear in the list twice, both with
                        // state Deleted.
                        if (ZNSBModelList != null)
                        {
                            for (int j = 0; j < ZNSBModelList.Count; j++)
                            {
                                ZNSBModelList[j].BES = BaseEntity.BaseEntityState.Deleted;
                                ZNSBModelListsave.Add(ZNSBModelList[j]);
                            }
                        }
                        // If the option is ticked but listM_SMALLZNBS_JSXMsk is empty, no rows are
                        // added and only the deletions remain.
                        if (ckSKSBJSYHXM.IsChecked == true)
                        {
                            foreach (M_SMALLZNBS_JSXMEntity item in listM_SMALLZNBS_JSXMsk)
                            {
                                modelZNSB = new SB_CWBB_GY_15LEntity();
                                modelZNSB.CZWDBH = CZWNDH;
                                // Convert.ToInt16 throws OverflowException once num passes 32767;
                                // the catch below rethrows it.
                                modelZNSB.CZWDXH = Convert.ToInt16(num);
                                // Each item gets a fresh key. Because every stored L5 "15" row has
                                // been queued for deletion, no earlier key is reused.
                                modelZNSB.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                                modelZNSB.L5 = "15";
                                modelZNSB.MBMC = "税控设备减税优惠项目";
                                modelZNSB.L4 = "税控设备减税优惠项目";
                                // A null or empty value, or the placeholders "— —" and "*", leaves
                                // the field unset. JSXZDM maps to L2, JSXZMC to L1, QCYE to L8,
                                // BQFSE to L9 and BQSJDJSE to L10.
                                if (!string.IsNullOrEmpty(item.JSXZDM) && !item.JSXZDM.Equals("— —") && !item.JSXZDM.Equals("*")) modelZNSB.L2 = item.JSXZDM; //减税类型代码
                                if (!string.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —") && !item.JSXZMC.Equals("*")) modelZNSB.L1 = item.JSXZMC; //减税项目名称
                                if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —") && !item.QCYE.Equals("*")) modelZNSB.L8 = item.QCYE;
                                if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*")) modelZNSB.L9 = item.BQFSE;
                                if (!string.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —") && !item.BQSJDJSE.Equals("*")) modelZNSB.L10 = item.BQSJDJSE;

                                // Every item is sent as a new row (state 1, as flag uses for a new
                                // key), because it carries a fresh key.
                                modelZNSB.BES = (BaseEntity.BaseEntityState)1;
                                ZNSBModelListsave.Add(modelZNSB);
                                // Advancing num after each item gives the L5 "15" rows consecutive
                                // CZWDXH values.
                                num++;
                            }
                        }


                        // The list may be empty when nothing is selected and nothing is stored.
                        return ZNSBModelListsave;
                    }

                // Reached only when tiSmallZNBS is not visible, so callers must treat null
                // differently from an empty list.
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions from the server queries, conversions or Fill helpers propagate to the
                // caller; throw ex restarts the stack trace at this line.
                throw ex;
            }
        }

    }
}
