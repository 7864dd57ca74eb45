/*
 * Sets explanatory display text on the declaration report. It sets the tax-authority box tooltip
 * from the selected enterprise record, strips commas from the YGSL values of enterpriseInfoGrid
 * rows, and adds tooltips to a FinancingGrid footer cell and to checkbox cells of both
 * owner-capital grids. Each later grid step runs only when that grid is not null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.AssetReport
{
    public partial class DeclarationReportControl : UserControl
    {
        private void SetSFMXBFootToolTip()
        {
            try
            {
                this.ParentTaxAuthorityBox.ToolTip = App.SelectedQYXX.SWJGMC;
                for (int i = 0; i < enterpriseInfoGrid.DataSource.Count; i++)
                {
                    string YGSL= enterpriseInfoGrid.DataSource[i].YGSL;
                    // Only values longer than four characters change, so "1,234" becomes "1234"
                    // while "999" stays as it is.
                    if (YGSL != null && YGSL.Length > 4)
                    {
                        enterpriseInfoGrid.DataSource[i].YGSL = YGSL.Replace(",", "");
                    }
                }
                if (FinancingGrid != null)
                {
                    // The footer cell at column "8", row "0" explains that column's total: the sum
                    // over rows of column 4 times column 5, divided by 365.
                    this.FinancingGrid.SetFooterCellTooltip("8", "0", "“关联融入资金（全部）合计行第8列=∑第i行第4列×第i行第5列÷365”");

                }
                if (ownerCapitalGrid != null)
                {
                    // Columns 4 through 16 of every row get the tooltip, thirteen cells per row,
                    // with indexes passed as strings.
                    for (int i = 0; i < ownerCapitalGrid.DataSource.Count; i++)
                        for(int j=4;j<17;j++)
                    {
                        this.ownerCapitalGrid.SetCellTooltip(j.ToString(), i.ToString(), "勾选代表“是”，不勾选代表“否”");
                    }
                }
                if (ownerCapitalDetailGrid != null)
                {
                    for (int i = 0; i < ownerCapitalDetailGrid.DataSource.Count; i++)
                        for (int j = 4; j < 17; j++)
                    {
                        this.ownerCapitalDetailGrid.SetCellTooltip(j.ToString(), i.ToString(), "勾选代表“是”，不勾选代表“否”");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
    }
}
