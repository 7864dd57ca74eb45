/*
 * Adds up the FSE values in annualIncomeGrid's rows and writes the total, with two decimals, into
 * a title cell, but only while AnnualIncomeTab is visible. ReportShow makes that tab visible right
 * after it creates the grid.
 */
using System;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// 研发费用加计扣除（小额填报）表头第 6 行的合计：表中未删除各行发生额之和（同填报界面的 Getjs）
        /// </summary>
        public void Getjs()
        {
            if (AnnualIncomeTab.Visibility == System.Windows.Visibility.Visible)
            {
                double FSE = 0;
                for (int i = 0; i < annualIncomeGrid.DataSource.Count; i++)
                {
                    // Rows marked Deleted, null or empty FSE values and a lone "-" are skipped.
                    // For example, "100.5", "-" and "20" sum to 120.5, which is written as
                    // "120.50".
                    if (annualIncomeGrid.DataSource[i].BES != BaseEntity.BaseEntityState.Deleted
                        && !string.IsNullOrEmpty(annualIncomeGrid.DataSource[i].FSE) && annualIncomeGrid.DataSource[i].FSE != "-")
                    {
                        FSE = FSE + Convert.ToDouble(annualIncomeGrid.DataSource[i].FSE);
                    }
                }
                annualIncomeGrid.SetTitleValue(FSE.ToString("N2"), 2, 0);
            }
        }
    }
}
