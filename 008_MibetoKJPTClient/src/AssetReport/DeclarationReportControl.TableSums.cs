/*
 * Fills derived and summary values of a declaration report from its grids. GetG109000 derives
 * column 6 of one equity investment row from columns 3 to 5, and Get10000Sum copies row 12 of that
 * column into EnterpriseAmountBox. GetG1000201 sums day-weighted financing amounts into a footer
 * and BondAmountBox, then divides that by EnterpriseAmountBox. So Get10000Sum should run first for
 * the ratio to be current. Getsum runs the financing total and copies cost-sharing footer totals,
 * or clears those boxes when that grid is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// 计算G109000减免一年内确认部分
        /// </summary>
        public void GetG109000(string row)
        {
            try
            {
                // Cells that are null or hold a placeholder (".", "一 一", "-") count as zero.
                double G109113 = 0;
                double G109123 = 0;
                double G109133 = 0;
                if (this.EquityInvestmentGrid.GetCellValue("3", row) != null && this.EquityInvestmentGrid.GetCellValue("3", row) != "." && this.EquityInvestmentGrid.GetCellValue("3", row) != "一 一"
                    && this.EquityInvestmentGrid.GetCellValue("3", row) != "-")
                {
                    G109113 = Convert.ToDouble(this.EquityInvestmentGrid.GetCellValue("3", row));
                }
                if (this.EquityInvestmentGrid.GetCellValue("4", row) != null && this.EquityInvestmentGrid.GetCellValue("4", row) != "." && this.EquityInvestmentGrid.GetCellValue("4", row) != "一 一"
                    && this.EquityInvestmentGrid.GetCellValue("4", row) != "-")
                {
                    G109123 = Convert.ToDouble(this.EquityInvestmentGrid.GetCellValue("4", row));
                }
                if (this.EquityInvestmentGrid.GetCellValue("5", row) != null && this.EquityInvestmentGrid.GetCellValue("5", row) != "." && this.EquityInvestmentGrid.GetCellValue("5", row) != "一 一"
                    && this.EquityInvestmentGrid.GetCellValue("5", row) != "-")
                {
                    // Only column 5 has commas stripped before parsing; columns 3 and 4 are parsed
                    // as they are.
                    G109133 = Convert.ToDouble(this.EquityInvestmentGrid.GetCellValue("5", row).Replace(",", ""));
                }

                // Example: 100, 30, 20 leaves 50 > 0, and 100 - 30 > 0, so column 6 becomes 100.
                if (G109113 - G109123 - G109133 > 0)
                {
                    if (G109113 - G109123 > 0)
                    {
                        this.EquityInvestmentGrid.SetCellValue(G109113.ToString(), "6", row);
                    }
                    else
                    {
                        this.EquityInvestmentGrid.SetCellValue(G109123.ToString(), "6", row);
                    }
                }
                else
                {
                    // Example: 100, 60, 50 leaves -10, and 50 > 0, so column 6 becomes 60 + 50 =
                    // 110; with column 5 at zero or below it is just 60.
                    if (G109133 > 0)
                    {
                        this.EquityInvestmentGrid.SetCellValue((G109123 + G109133).ToString(), "6", row);
                    }
                    else
                    {
                        this.EquityInvestmentGrid.SetCellValue(G109123.ToString(), "6", row);
                    }
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public void Get10000Sum()
        {
            try
            {
                double rtzjJE = 0;
                // Only null and "." are treated as empty here, unlike the wider placeholder check
                // in GetG109000.
                if (this.EquityInvestmentGrid.GetCellValue("6", "12") != null && this.EquityInvestmentGrid.GetCellValue("6", "12") != ".")
                {
                    rtzjJE = Convert.ToDouble(this.EquityInvestmentGrid.GetCellValue("6", "12"));
                }
                // N2 gives two decimals with group separators, e.g. 1234.5 becomes "1,234.50".
                this.EnterpriseAmountBox.Text = rtzjJE.ToString("N2");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public void GetG100000()
        {
            try
            {
                // Footer row 0 of columns 9, 12 and 15 is copied as text, without parsing or
                // reformatting.
                this.txtG100000CBJE.Text = this.CostSharingMemberGrid.GetFooterCellValue("9", "0");
                this.PaidAmountBox.Text = this.CostSharingMemberGrid.GetFooterCellValue("12", "0");
                this.txtG100000BCJE.Text = this.CostSharingMemberGrid.GetFooterCellValue("15", "0");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public void GetG1000201()
        {
            try
            {
                // Rows marked for deletion are left out so they no longer add to the total.
                List<M_SB_GN2016_RTZJEntity> results = FinancingGrid.DataSource.Where(o => o.BES != BaseEntity.BaseEntityState.Delete).ToList();
                double res = 0;
                for (int i = 0; i < results.Count; i++)
                {
                    double dblTemp1 = !string.IsNullOrEmpty(results[i].JDJE) ? Convert.ToDouble(results[i].JDJE) : 0;
                    double dblTemp2 = !string.IsNullOrEmpty(results[i].SJZYTS) ? Convert.ToDouble(results[i].SJZYTS) : 0;
                    // Each amount is weighted by its days over a 365-day year, e.g. 1000 for 73
                    // days adds 200.
                    res += dblTemp1 * dblTemp2 / 365.0;
                }
                // The sum is rounded to four places but shown with two, and then read back from
                // the footer.
                FinancingGrid.SetFooterCellValue("8", "0", Math.Round(res, 4).ToString("N2"));
                string G108521 = this.FinancingGrid.GetFooterCellValue("8", "0");
                // An empty footer falls back to "0.00" so the parse below has a number.
                if (G108521 != "")
                {
                    this.BondAmountBox.Text = G108521;
                }
                else
                {
                    this.BondAmountBox.Text = "0.00";
                }
                double dblTxt1 = 0;
                double dblTxt2 = 0;
                if (!string.IsNullOrEmpty(this.BondAmountBox.Text))
                {
                    dblTxt1 = Convert.ToDouble(this.BondAmountBox.Text);
                }
                if (!string.IsNullOrEmpty(this.EnterpriseAmountBox.Text))
                {
                    dblTxt2 = Convert.ToDouble(this.EnterpriseAmountBox.Text);
                }
                // A zero on either side gives "0.0000", so there is no division by zero. Example:
                // 200 over 1000 gives "0.2000".
                if (dblTxt1 == 0 || dblTxt2 == 0)
                {
                    this.txtG100000ZZBL.Text = "0.0000";
                }
                else
                {
                    this.txtG100000ZZBL.Text = (dblTxt1 / dblTxt2).ToString("N4");
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// 求和
        /// </summary>
        public void Getsum()
        {
            try
            {
                // The financing total and ratio are computed whether or not the cost-sharing grid
                // exists.
                GetG1000201();
                if (CostSharingMemberGrid != null)
                {
                    GetG100000();
                }
                else
                {
                    this.txtG100000CBJE.Text = "";
                    this.PaidAmountBox.Text = "";
                    this.txtG100000BCJE.Text = "";
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
    }
}
