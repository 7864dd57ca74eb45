/*
 * Saves the annual income tax report and returns the stored declaration number. SaveReport shows a
 * loading window and works out reportStatus from which tabs are visible. When the main report
 * applies, it checks the small and micro enterprise relief against the A107040 relief rows, then
 * writes the chosen amounts into the grids. It then saves to Access, Oracle or both, chosen by a
 * per-control storage setting, and on success resets the state of every loaded grid's entities.
 * IsOtherReliefRow defines the A107040 rows counted as other relief, for both summing and
 * clearing, and MarkEntitiesUnchanged performs the state reset.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {

        /// <summary>
        /// Returns the declaration number from storage, "ISXW" when the small-micro rule blocks the
        /// save, or null when storage yields no number; exceptions are rethrown after the loading
        /// window is closed.
        /// </summary>
        private string SaveReport()
        {
            try
            {
                #region
                // The window is kept in the ldwindow field so that every exit path below,
                // including the catch, can close it.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                #endregion

                #region 小型微利企业减免
                if (MainReportTab.Visibility == Visibility.Collapsed)
                {
                    reportStatus = "-2";
                }
                // Checked after the main tab, so when both tabs are collapsed "-1" wins; when
                // neither is collapsed, reportStatus keeps whatever value it already had.
                if (BasicInfoTab.Visibility == Visibility.Collapsed)
                {
                    reportStatus = "-1";
                }
                // The relief logic only runs for a full report with ReportGrid created; "-1" and
                // "-2" go straight to saving.
                if (reportStatus != "-2" && reportStatus != "-1" && ReportGrid != null)
                {
                    bool isSmallMicro = IsSmallMicroEnterprise();
                    // A qualifying enterprise that has not ticked A107040 after loading finished
                    // gets a message and the save is abandoned with "ISXW", so nothing is stored.
                    if (isSmallMicro && Form107040Radio.IsChecked != true && IsLoadingOver)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "您企业可享受小型微利企业所得税优惠政策！请填写《A107040》减免所得税优惠明细表！");
                        ((Window)ldwindow).Close();
                        return "ISXW";
                    }
                    if (Form107040Radio.IsChecked == true && IsLoadingOver)
                    {
                        // Taxable income is read from the ReportGrid cell addressed by "4", "22";
                        // it feeds both amount arguments of the relief calculation.
                        double taxableIncome = Convert.ToDouble(ReportGrid.GetCellValue("4", "22", false));
                        bool applySmallMicro = false;
                        double smallMicroRelief = 0d;
                        double smallMicroReliefSecond = 0d;
                        decimal reliefValue = 0;
                        decimal reliefValueSecond = 0;
                        if (isSmallMicro)
                        {
                            // GetAccountSmallVal returns its two results through the ref decimals,
                            // which become the amounts for A107040 rows 0 and 1.
                            Common.GetAccountSmallVal(NDYNSDSE, Convert.ToDecimal(taxableIncome.ToString()), Convert.ToDecimal(taxableIncome.ToString()), Convert.ToDateTime(App.SelectedQYXX.BYZD_4), ref reliefValue, ref reliefValueSecond);
                            smallMicroRelief = Convert.ToDouble(reliefValue.ToString());
                            smallMicroReliefSecond = Convert.ToDouble(reliefValueSecond.ToString());
                            double otherRelief = 0d;
                            // Walks A107040 rows 3 to 46, skipping rows IsOtherReliefRow rejects,
                            // to total the other reliefs already claimed.
                            for (int row = 3; row < 47; row++)
                            {
                                if (!IsOtherReliefRow(row))
                                {
                                    continue;
                                }
                                string je = GridA107040.DataSource[row].JE;
                                // Blank, non-numeric, or amounts that round to zero at two
                                // decimals are skipped; each counted amount is rounded before
                                // adding.
                                if (!string.IsNullOrEmpty(je) && ReportHelper.IsNumerical(je) && Math.Round(Convert.ToDecimal(je), 2, MidpointRounding.AwayFromZero) != 0)
                                {
                                    otherRelief += Math.Round(Convert.ToDouble(je), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            double roundedSmallMicro = Math.Round(smallMicroRelief, 2, MidpointRounding.AwayFromZero);
                            double roundedOther = Math.Round(otherRelief, 2, MidpointRounding.AwayFromZero);
                            // Example: small-micro 5000.00 and other 3000.00 asks the user;
                            // 5000.00 and 0 applies small-micro without asking; 2000.00 and
                            // 3000.00 keeps the other reliefs.
                            if (roundedSmallMicro >= roundedOther && roundedOther != 0d)
                            {
                                ButtonMessage buttons = new ButtonMessage() { yesMessage = "确定", noMessage = "取消" };
                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人，您享受的小微企业减免比其他税收减免更为优惠，点击“确定”执行小微企业减免优惠，点击“取消”执行其他减免优惠", "提示", MibetoMessageButtonType.YesNo, buttons) == MibetoMessageResult.Yes)
                                {
                                    applySmallMicro = true;
                                }
                            }
                            else if (roundedSmallMicro > 0d && roundedOther == 0d)
                            {
                                applySmallMicro = true;
                            }
                        }
                        // applySmallMicro stays false when the enterprise does not qualify, the
                        // user picks 取消, or the other reliefs are larger.
                        if (applySmallMicro)
                        {
                            string message = "尊敬的纳税人：";
                            // Uses the unrounded relief; if applySmallMicro is set but this is not
                            // positive, neither this branch nor the else writes anything.
                            if (smallMicroRelief > 0d)
                            {
                                message = message + Environment.NewLine + "       您已享受小微企业减免：" + smallMicroRelief.ToString("N2") + "元，系统会自动将小微减免数据赋值到《A107040》第1行和第2行";
                                Common.ShowMesssgeBoxMibeto(message);
                                // Also zeroes the GridA107041 cell at column "3", row "25" when
                                // small-micro relief is applied.
                                GridA107041.SetCellValue("0", "3", "25", true, true);
                                // Zeroes every other-relief row so the two kinds of relief are not
                                // both claimed; the same row set as the summing loop is used.
                                for (int row = 3; row < 47; row++)
                                {
                                    if (!IsOtherReliefRow(row))
                                    {
                                        continue;
                                    }
                                    GridA107040.SetCellValue("0", "3", row.ToString(), true, true);
                                    if (row != 3 && row != 4)
                                    {
                                        // Rows 3 and 4 are left out of this SetCellIsReadOnly call
                                        // with false; every other zeroed row gets it.
                                        GridA107040.SetCellIsReadOnly("3", row.ToString(), false);
                                    }
                                }
                                // Rows 0 and 1 of column "3" receive the first and second relief
                                // amounts.
                                GridA107040.SetCellValue(smallMicroRelief.ToString(), "3", "0", true, true);
                                GridA107040.SetCellValue(smallMicroReliefSecond.ToString(), "3", "1", true, true);
                            }
                        }
                        else
                        {
                            // Without small-micro relief, rows 0 and 1 are cleared so no earlier
                            // relief figure survives.
                            GridA107040.SetCellValue("0", "3", "0", true, true);
                            GridA107040.SetCellValue("0", "3", "1", true, true);
                        }
                    }
                }
                #endregion

                #region 保存报表
                string czwdbh = null;
                #region 储存位置
                // The storage mode is looked up by this control's full type name: 1 saves to
                // Access only, 2 to Oracle only, 3 to Oracle then Access; any other value leaves
                // czwdbh null.
                int? sLocation = App.dStorageLocation[this.GetType().FullName];
                switch (sLocation)
                {
                    case 1:
                        // Access alone gets null here, while in mode 3 it is given the number
                        // Oracle returned.
                        czwdbh = SaveReportToAccess(null);
                        break;
                    case 2:
                        czwdbh = SaveReportToOracle();
                        break;
                    case 3:
                        czwdbh = SaveReportToOracle();
                        // Access is only written when Oracle produced a number, so a failed Oracle
                        // save stops mode 3 early.
                        if (!string.IsNullOrEmpty(czwdbh))
                        {
                            czwdbh = SaveReportToAccess(czwdbh);
                        }
                        break;
                }
                #endregion
                #region 储存状态
                // Entity states are reset only after a successful save; on failure they stay as
                // they were, keeping the edits pending for the next save.
                if (!string.IsNullOrEmpty(czwdbh))
                {
                    // These two grids, shareholderGrid and profitGrid are marked without a null
                    // check, so they must exist whenever a save succeeds.
                    MarkEntitiesUnchanged(ShareholderGrid.DataSource);
                    MarkEntitiesUnchanged(InvestmentGrid.DataSource);
                    if (ReportGrid != null) MarkEntitiesUnchanged(ReportGrid.DataSource);
                    if (rdgM_SB_SDSNBA101010 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA101010.DataSource);
                    if (rdgM_SB_SDSNBA101020 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA101020.DataSource);
                    if (rdgM_SB_SDSNBA102010 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA102010.DataSource);
                    if (rdgM_SB_SDSNBA102020 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA102020.DataSource);
                    if (rdgM_SB_SDSNBA103000 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA103000.DataSource);
                    if (rdgM_SB_SDSNBA104000 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA104000.DataSource);
                    if (rdgM_SB_SDSNBA105000 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105000.DataSource);
                    if (rdgM_SB_SDSNBA105010 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105010.DataSource);
                    if (rdgM_SB_SDSNBA105020 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105020.DataSource);
                    if (rdgM_SB_SDSNBA105030 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105030.DataSource);
                    if (rdgM_SB_SDSNBA105040 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105040.DataSource);
                    if (rdgM_SB_SDSNBA105050 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105050.DataSource);
                    if (rdgM_SB_SDSNBA105060 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105060.DataSource);
                    if (rdgM_SB_SDSNBA105070 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105070.DataSource);
                    if (Form105070Grid != null) MarkEntitiesUnchanged(Form105070Grid.DataSource);
                    if (Form105080Grid != null) MarkEntitiesUnchanged(Form105080Grid.DataSource);
                    if (Form105081Grid != null) MarkEntitiesUnchanged(Form105081Grid.DataSource);
                    if (rdgM_SB_SDSNBA105090 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105090.DataSource);
                    if (rdgM_SB_SDSNBA105091MX1 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105091MX1.DataSource);
                    if (rdgM_SB_SDSNBA105091MX2 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105091MX2.DataSource);
                    if (rdgM_SB_SDSNBA105091MX3 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105091MX3.DataSource);
                    if (rdgM_SB_SDSNBA105091MX4 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105091MX4.DataSource);
                    if (rdgM_SB_SDSNBA105091MX5 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105091MX5.DataSource);
                    if (secondReportGrid != null) MarkEntitiesUnchanged(secondReportGrid.DataSource);
                    if (rdgM_SB_SDSNBA105110 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105110.DataSource);
                    if (rdgM_SB_SDSNBA105120 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA105120.DataSource);
                    if (rdgM_SB_SDSNBA106000 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA106000.DataSource);
                    if (rdgM_SB_SDSNBA107010 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA107010.DataSource);
                    if (rdgM_SB_SDSNBA107011 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA107011.DataSource);
                    if (rdgM_SB_SDSNBA107012 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA107012.DataSource);
                    if (rdgM_SB_SDSNBA107013 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA107013.DataSource);
                    if (rdgM_SB_SDSNBA107014 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA107014.DataSource);
                    if (rdgM_SB_SDSNBA107020 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA107020.DataSource);
                    if (rdgM_SB_2016SDSNBA107030 != null) MarkEntitiesUnchanged(rdgM_SB_2016SDSNBA107030.DataSource);
                    if (GridA107040 != null) MarkEntitiesUnchanged(GridA107040.DataSource);
                    if (GridA107041 != null) MarkEntitiesUnchanged(GridA107041.DataSource);
                    if (GridA107042 != null) MarkEntitiesUnchanged(GridA107042.DataSource);
                    if (GridA107050 != null) MarkEntitiesUnchanged(GridA107050.DataSource);
                    if (GridA108000 != null) MarkEntitiesUnchanged(GridA108000.DataSource);
                    if (rdgM_SB_SDSNBA108010 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA108010.DataSource);
                    if (rdgM_SB_SDSNBA108020 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA108020.DataSource);
                    if (rdgM_SB_SDSNBA108030 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA108030.DataSource);
                    if (rdgM_SB_SDSNBA109000 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA109000.DataSource);
                    if (taxCreditGrid != null) MarkEntitiesUnchanged(taxCreditGrid.DataSource);
                    if (rdgM_SB_SDSNBA109010MX2 != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA109010MX2.DataSource);
                    if (rdgM_SB_SDSNBA_CZ_TZMXB != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA_CZ_TZMXB.DataSource);
                    if (assetSummaryGrid != null) MarkEntitiesUnchanged(assetSummaryGrid.DataSource);
                    if (rdgM_SB_SDSNBA_CZ_ZCHZ_HCF != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.DataSource);
                    if (rdgM_SB_SDSNBA_CZ_ZCHZ_HRF != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.DataSource);
                    if (rdgM_SB_SDSNBAHZNSYBAYHXXQD != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBAHZNSYBAYHXXQD.DataSource);
                    if (rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB != null) MarkEntitiesUnchanged(rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.DataSource);
                    if (DevelopmentExpenseGrid != null) MarkEntitiesUnchanged(DevelopmentExpenseGrid.DataSource);
                    MarkEntitiesUnchanged(shareholderGrid.DataSource);
                    MarkEntitiesUnchanged(profitGrid.DataSource);
                    // Kept in declarationNo so later operations have the number of the last
                    // successful save.
                    declarationNo = czwdbh;
                    ((Window)ldwindow).Close();
                    return czwdbh;
                }
                else
                {
                    ((Window)ldwindow).Close();
                }
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                ((Window)ldwindow).Close();
                // The exception goes back to the caller once the loading window is closed.
                throw ex;
            }
            // Reached only when storage returned a null or empty number.
            return null;
        }

        /// <summary>
        /// True for A107040 rows that hold other reliefs. Rows 5, 6, 10, 25 and 28, rows 14 to 21
        /// and rows 40 to 42 are excluded. Example: row 3 gives true, row 15 and row 41 give false.
        /// </summary>
        private static bool IsOtherReliefRow(int row)
        {
            if (row == 5 || row == 6 || row == 10 || row == 25 || row == 28)
            {
                return false;
            }
            if (row > 13 && row < 22)
            {
                return false;
            }
            if (row > 39 && row < 43)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets every entity to UnChanged except those in the Invalid state, which keep it; a null
        /// sequence throws on enumeration.
        /// </summary>
        private static void MarkEntitiesUnchanged(IEnumerable<BaseEntity> entities)
        {
            foreach (BaseEntity item in entities)
            {
                if (item.BES != BaseEntity.BaseEntityState.Invalid)
                {
                    item.BES = BaseEntity.BaseEntityState.UnChanged;
                }
            }
        }

    }
}
