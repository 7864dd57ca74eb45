/*
 * Builds the list of detail-form records to save for two groups of items, L5 code "12" and L5 code
 * "13", by comparing records already stored for the document number CZWNDH with the rows shown in
 * a grid. Both methods follow the same path. They fetch the stored records through
 * ServerConfigManager with userEntity, then choose a case from a check box and the grid's row
 * count. Finally they append entities to the caller's listSB_SMALL_ZNSB, either marked Delete or
 * carrying the grid row's own BES state. FillReductionItems picks its starting sequence number
 * from the row counts of ExemptionDetailOnlineGrid and listM_SMALLZNBS_JSXMsk, so its CZWDXH
 * values follow those rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using System.Windows;
using Mibeto.KJPT.Client.Server.Logger;
using Mibeto.KJPT.Client.Server.CWBBService;
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// Handles the "12" group, using ExemptionDetailOnlineGrid and CheckTaxReductionItem. The
        /// listSB_SMALL_ZNSBs argument is replaced by the fetch and num is a local copy, so the
        /// caller sees neither change. Only listSB_SMALL_ZNSB is modified, and it must not be null.
        /// </summary>
        public void FillExemptionItems(List<SB_CWBB_GY_15LEntity> listSB_SMALL_ZNSBs, string CZWNDH, int num, List<SB_CWBB_GY_15LEntity> listSB_SMALL_ZNSB)
        {


            try
            {
                SB_CWBB_GY_15LEntity sB_SMALL_ZNSBEntity = new SB_CWBB_GY_15LEntity();
                listSB_SMALL_ZNSBs = new List<SB_CWBB_GY_15LEntity>();
                // A null result from this fetch counts as no stored records, so no Delete records
                // are produced for this group.
                listSB_SMALL_ZNSBs = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity
                {
                    CZWDBH = CZWNDH,
                    L5 = "12",
                });
                // IsChecked is a nullable bool. If it is null while the grid has rows, neither
                // this branch nor the next one runs and nothing is appended.
                if (CheckTaxReductionItem.IsChecked == false || this.ExemptionDetailOnlineGrid.DataSource.Count == 0)
                {

                    if (listSB_SMALL_ZNSBs != null)
                    {
                        for (int i = 0; i < listSB_SMALL_ZNSBs.Count; i++)
                        {
                            // Each stored record object is appended as fetched, with only its
                            // state changed to Delete. Every stored record of this group is
                            // therefore in the list marked Delete.
                            listSB_SMALL_ZNSBs[i].BES = Mibeto.KJPT.Client.Server.CWBBService.BaseEntity.BaseEntityState.Delete;
                            listSB_SMALL_ZNSBs[i].ZJ = listSB_SMALL_ZNSBs[i].ZJ;
                            listSB_SMALL_ZNSB.Add(listSB_SMALL_ZNSBs[i]);
                        }
                    }
                }
                // Runs only when the box is checked and the grid has rows.
                else if (CheckTaxReductionItem.IsChecked == true)
                {


                    // This path is taken only when more records are saved than are shown, meaning
                    // rows were removed on screen. Every grid row is then rebuilt in the block
                    // below.
                    if (listSB_SMALL_ZNSBs != null && listSB_SMALL_ZNSBs.Count > this.ExemptionDetailOnlineGrid.DataSource.Count)
                    {

                        // A Delete record is appended for each saved record that no grid row
                        // matches. num is kept for the grid rows below.
                        for (int i = 0; i < listSB_SMALL_ZNSBs.Count; i++)
                        {
                            // Tracks whether any grid row carries the same ZJ as stored record i;
                            // it is reset for each stored record.
                            bool kept = false;
                            // The entity is rebuilt on every grid row. It is appended only when no
                            // grid row matches saved record i.
                            foreach (var item in this.ExemptionDetailOnlineGrid.DataSource)
                            {
                                // A grid row whose ZJ is null never counts as a match for any
                                // stored record.
                                if (listSB_SMALL_ZNSBs[i].ZJ != item.ZJ || item.ZJ == null)
                                {
                                    // The Delete copy keeps the stored record's own CZWDBH and its
                                    // L1, L2, L8, L9 and L10 values. It takes the current num,
                                    // which does not advance in this loop, so with num 5 every
                                    // Delete record gets CZWDXH 5.
                                    sB_SMALL_ZNSBEntity = new SB_CWBB_GY_15LEntity();
                                    sB_SMALL_ZNSBEntity.CZWDBH = listSB_SMALL_ZNSBs[i].CZWDBH;
                                    sB_SMALL_ZNSBEntity.CZWDXH = Convert.ToInt16(num);
                                    sB_SMALL_ZNSBEntity.ZJ = listSB_SMALL_ZNSBs[i].ZJ;
                                    sB_SMALL_ZNSBEntity.L5 = "12";
                                    sB_SMALL_ZNSBEntity.MBMC = "免税优惠项目";
                                    sB_SMALL_ZNSBEntity.L4 = "减免明细表";
                                    sB_SMALL_ZNSBEntity.L2 = listSB_SMALL_ZNSBs[i].L2;
                                    sB_SMALL_ZNSBEntity.L1 = listSB_SMALL_ZNSBs[i].L1;
                                    sB_SMALL_ZNSBEntity.L8 = listSB_SMALL_ZNSBs[i].L8;
                                    sB_SMALL_ZNSBEntity.L9 = listSB_SMALL_ZNSBs[i].L9;
                                    sB_SMALL_ZNSBEntity.L10 = listSB_SMALL_ZNSBs[i].L10;
                                    sB_SMALL_ZNSBEntity.BES = Mibeto.KJPT.Client.Server.CWBBService.BaseEntity.BaseEntityState.Delete;
                                }
                                else
                                {  //修改自身
                                    sB_SMALL_ZNSBEntity = new SB_CWBB_GY_15LEntity();
                                    sB_SMALL_ZNSBEntity.CZWDBH = CZWNDH;
                                    sB_SMALL_ZNSBEntity.CZWDXH = Convert.ToInt16(num);
                                    sB_SMALL_ZNSBEntity.ZJ = item.ZJ;
                                    sB_SMALL_ZNSBEntity.L5 = "12";
                                    sB_SMALL_ZNSBEntity.MBMC = "免税优惠项目";
                                    sB_SMALL_ZNSBEntity.L4 = "减免明细表";
                                    if (!string.IsNullOrEmpty(item.JSXZDM) && !item.JSXZDM.Equals("— —") && !item.JSXZDM.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L2 = item.JSXZDM;
                                    }
                                    if (!string.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —") && !item.JSXZMC.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L1 = item.JSXZMC;
                                    }
                                    if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —") && !item.QCYE.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L8 = item.QCYE;
                                    }

                                    if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L9 = item.BQFSE;
                                    }

                                    if (!string.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —") && !item.BQSJDJSE.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L10 = item.BQSJDJSE;
                                    }
                                    sB_SMALL_ZNSBEntity.BES = item.BES;
                                    // A match on ZJ only flags record i as kept. The grid row
                                    // itself is appended by the block below.
                                    kept = true;
                                }
                            }
                            // This branch guarantees the grid has at least one row, so the inner
                            // loop ran at least once. When nothing matched, the entity here is
                            // therefore the Delete copy of record i built on the last comparison.
                            if (!kept)
                            {
                                listSB_SMALL_ZNSB.Add(sB_SMALL_ZNSBEntity);
                            }
                        }
                    }
                    {
                        // Runs whether or not the deletion pass ran. When there are no more stored
                        // records than grid rows, no Delete records are made and only grid rows
                        // are appended.
                        foreach (var item in this.ExemptionDetailOnlineGrid.DataSource)
                        {
                            sB_SMALL_ZNSBEntity = new SB_CWBB_GY_15LEntity();
                            sB_SMALL_ZNSBEntity.CZWDBH = CZWNDH;
                            // Rows get consecutive sequence numbers starting at num: with num 5
                            // and three rows, CZWDXH is 5, 6, 7. Convert.ToInt16 throws
                            // OverflowException once num exceeds 32767.
                            sB_SMALL_ZNSBEntity.CZWDXH = Convert.ToInt16(num);
                            sB_SMALL_ZNSBEntity.ZJ = item.ZJ;
                            sB_SMALL_ZNSBEntity.L5 = "12";
                            sB_SMALL_ZNSBEntity.MBMC = "免税优惠项目";
                            sB_SMALL_ZNSBEntity.L4 = "减免明细表";
                            // Each display value is copied only when it is non-empty and is
                            // neither "— —" nor "*". Otherwise the field keeps the entity's
                            // default.
                            if (!string.IsNullOrEmpty(item.JSXZDM) && !item.JSXZDM.Equals("— —") && !item.JSXZDM.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L2 = item.JSXZDM;
                            }
                            if (!string.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —") && !item.JSXZMC.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L1 = item.JSXZMC;
                            }
                            if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —") && !item.QCYE.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L8 = item.QCYE;
                            }

                            if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L9 = item.BQFSE;
                            }

                            if (!string.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —") && !item.BQSJDJSE.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L10 = item.BQSJDJSE;
                            }
                            // The row's own BES state is carried over unchanged rather than set
                            // here.
                            sB_SMALL_ZNSBEntity.BES = item.BES;
                            listSB_SMALL_ZNSB.Add(sB_SMALL_ZNSBEntity);
                            num++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller, whether from the fetch, a null grid source or
                // the Int16 conversion. Records appended before the failure stay in
                // listSB_SMALL_ZNSB.
                throw ex;
            }

        }
        /// <summary>
        /// Handles the "13" group by the same procedure, using ExemptionGridMSXMMX1Znsb and
        /// CheckTaxExemptionItem. The row values MSXZDM, MSXZMC, MZXSE, SJKCJE and MSE map to L2,
        /// L1, L8, L9 and L10.
        /// </summary>
        public void FillReductionItems(List<SB_CWBB_GY_15LEntity> listSB_SMALL_ZNSBs, string CZWNDH, int num, List<SB_CWBB_GY_15LEntity> listSB_SMALL_ZNSB)
        {
            try
            {
                SB_CWBB_GY_15LEntity sB_SMALL_ZNSBEntity = new SB_CWBB_GY_15LEntity();
                // The passed num is overridden here so that this group's numbers continue after
                // the rows counted below. With 3 rows in ExemptionDetailOnlineGrid and 2 in
                // listM_SMALLZNBS_JSXMsk, num becomes 4 and then 6. When the detail grid is empty,
                // the caller's num is the base instead.
                if (this.ExemptionDetailOnlineGrid.DataSource.Count != 0)
                {

                    num = this.ExemptionDetailOnlineGrid.DataSource.Count + 1;
                }

                if (this.listM_SMALLZNBS_JSXMsk.Count != 0)
                {

                    // Adds the count to whichever base was chosen above. With an empty detail
                    // grid, a passed num of 1 and 2 items, num becomes 3.
                    num = this.listM_SMALLZNBS_JSXMsk.Count + num;
                }
                listSB_SMALL_ZNSBs = new List<SB_CWBB_GY_15LEntity>();
                // Fetches the stored "13" records for the same document number; a null result
                // yields no Delete records.
                listSB_SMALL_ZNSBs = ServerConfigManager.ScreenSB_CWBB_GY_15L(userEntity, new SB_CWBB_GY_15LEntity
                {
                    CZWDBH = CZWNDH,
                    L5 = "13",
                });
                // As in the "12" group, a null IsChecked with a non-empty grid skips both branches
                // and appends nothing.
                if (CheckTaxExemptionItem.IsChecked == false || this.ExemptionGridMSXMMX1Znsb.DataSource.Count == 0)
                {
                    if (listSB_SMALL_ZNSBs != null)
                    {
                        for (int i = 0; i < listSB_SMALL_ZNSBs.Count; i++)
                        {
                            // Stored records are appended as fetched objects with their state set
                            // to Delete; no field is rebuilt.
                            listSB_SMALL_ZNSBs[i].BES = Mibeto.KJPT.Client.Server.CWBBService.BaseEntity.BaseEntityState.Delete;
                            listSB_SMALL_ZNSB.Add(listSB_SMALL_ZNSBs[i]);
                        }
                    }
                }
                else if (CheckTaxExemptionItem.IsChecked == true)
                {

                    // Taken only when more records are saved than rows are shown. Every grid row
                    // is then rebuilt in the block below.
                    if (listSB_SMALL_ZNSBs != null && listSB_SMALL_ZNSBs.Count > this.ExemptionGridMSXMMX1Znsb.DataSource.Count)
                    {


                        for (int i = 0; i < listSB_SMALL_ZNSBs.Count; i++)
                        {
                            // Reset for each stored record; it becomes true when any grid row has
                            // the same ZJ.
                            bool kept = false;
                            foreach (var item in this.ExemptionGridMSXMMX1Znsb.DataSource)
                            {
                                // A grid row whose ZJ is null never matches, and a mismatch
                                // rebuilds the Delete copy on each comparison.
                                if (listSB_SMALL_ZNSBs[i].ZJ != item.ZJ || item.ZJ == null)
                                {
                                    // The record built here is appended after the comparisons only
                                    // if no grid row matches.
                                    sB_SMALL_ZNSBEntity = new SB_CWBB_GY_15LEntity();
                                    sB_SMALL_ZNSBEntity.CZWDBH = listSB_SMALL_ZNSBs[i].CZWDBH;
                                    // All Delete copies take the num computed at the top, because
                                    // num only advances in the row block below.
                                    sB_SMALL_ZNSBEntity.CZWDXH = Convert.ToInt16(num);
                                    sB_SMALL_ZNSBEntity.ZJ = listSB_SMALL_ZNSBs[i].ZJ;
                                    sB_SMALL_ZNSBEntity.L5 = "13";
                                    sB_SMALL_ZNSBEntity.MBMC = "减税优惠项目";
                                    sB_SMALL_ZNSBEntity.L4 = "减免明细表";
                                    sB_SMALL_ZNSBEntity.L2 = listSB_SMALL_ZNSBs[i].L2;
                                    sB_SMALL_ZNSBEntity.L1 = listSB_SMALL_ZNSBs[i].L1;
                                    sB_SMALL_ZNSBEntity.L8 = listSB_SMALL_ZNSBs[i].L8;
                                    sB_SMALL_ZNSBEntity.L9 = listSB_SMALL_ZNSBs[i].L9;
                                    sB_SMALL_ZNSBEntity.L10 = listSB_SMALL_ZNSBs[i].L10;
                                    sB_SMALL_ZNSBEntity.BES = Mibeto.KJPT.Client.Server.CWBBService.BaseEntity.BaseEntityState.Delete;
                                }
                                else
                                {  //修改自身
                                    // A matching pair marks the saved record as kept. The grid row
                                    // itself is appended with the other rows below.
                                    sB_SMALL_ZNSBEntity = new SB_CWBB_GY_15LEntity();
                                    sB_SMALL_ZNSBEntity.CZWDBH = CZWNDH;
                                    sB_SMALL_ZNSBEntity.CZWDXH = Convert.ToInt16(num);
                                    sB_SMALL_ZNSBEntity.ZJ = item.ZJ;
                                    sB_SMALL_ZNSBEntity.L5 = "13";
                                    sB_SMALL_ZNSBEntity.MBMC = "减税优惠项目";
                                    sB_SMALL_ZNSBEntity.L4 = "减免明细表";
                                    if (!string.IsNullOrEmpty(item.MSXZDM) && !item.MSXZDM.Equals("— —") && !item.MSXZDM.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L2 = item.MSXZDM;
                                    }
                                    if (!string.IsNullOrEmpty(item.MSXZMC) && !item.MSXZMC.Equals("— —") && !item.MSXZMC.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L1 = item.MSXZMC;
                                    }
                                    if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —") && !item.MZXSE.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L8 = item.MZXSE;
                                    }

                                    if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —") && !item.SJKCJE.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L9 = item.SJKCJE;
                                    }

                                    if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —") && !item.MSE.Equals("*"))
                                    {
                                        sB_SMALL_ZNSBEntity.L10 = item.MSE;
                                    }
                                    sB_SMALL_ZNSBEntity.BES = item.BES;
                                    kept = true;
                                }
                            }
                            // The grid is non-empty in this branch, so an unmatched record always
                            // leaves its Delete copy in the entity appended here.
                            if (!kept)
                            {
                                listSB_SMALL_ZNSB.Add(sB_SMALL_ZNSBEntity);
                            }
                        }
                    }
                    {
                        // Runs in every checked, non-empty case, whether or not stored records
                        // outnumber grid rows.
                        foreach (var item in this.ExemptionGridMSXMMX1Znsb.DataSource)
                        {
                            sB_SMALL_ZNSBEntity = new SB_CWBB_GY_15LEntity();
                            sB_SMALL_ZNSBEntity.CZWDBH = CZWNDH;
                            // With num 6 and two rows, CZWDXH is 6 and 7. Values above 32767 make
                            // Convert.ToInt16 throw.
                            sB_SMALL_ZNSBEntity.CZWDXH = Convert.ToInt16(num);
                            sB_SMALL_ZNSBEntity.ZJ = item.ZJ;
                            sB_SMALL_ZNSBEntity.L5 = "13";
                            sB_SMALL_ZNSBEntity.MBMC = "减税优惠项目";
                            sB_SMALL_ZNSBEntity.L4 = "减免明细表";
                            // Placeholder values "— —" and "*" and empty strings are not copied,
                            // so those fields stay at their defaults.
                            if (!string.IsNullOrEmpty(item.MSXZDM) && !item.MSXZDM.Equals("— —") && !item.MSXZDM.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L2 = item.MSXZDM;
                            }
                            if (!string.IsNullOrEmpty(item.MSXZMC) && !item.MSXZMC.Equals("— —") && !item.MSXZMC.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L1 = item.MSXZMC;
                            }
                            if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —") && !item.MZXSE.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L8 = item.MZXSE;
                            }

                            if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —") && !item.SJKCJE.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L9 = item.SJKCJE;
                            }

                            if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —") && !item.MSE.Equals("*"))
                            {
                                sB_SMALL_ZNSBEntity.L10 = item.MSE;
                            }
                            // The row's BES state is passed through unchanged.
                            sB_SMALL_ZNSBEntity.BES = item.BES;
                            listSB_SMALL_ZNSB.Add(sB_SMALL_ZNSBEntity);
                            num++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Failures reach the caller, and entries already appended to listSB_SMALL_ZNSB
                // stay there.
                throw ex;
            }
        }
    }
}
