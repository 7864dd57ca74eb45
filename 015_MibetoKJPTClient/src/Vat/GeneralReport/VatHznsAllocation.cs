/*
 * Splits the payable VAT of a consolidated taxpayer between the head office and its branches,
 * across four sales categories. Allocate totals each category's sales and calls SplitGroup to
 * divide the general tax between categories 0 and 2 and the immediate-refund tax between
 * categories 1 and 3. It then gives each branch a share of every category's tax, by sales or under
 * a fixed head-office ratio. Branch figures are rounded, and whatever rounding leaves goes to the
 * head office.
 */
using System;
using System.Linq;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// 汇总纳税企业增值税分配表的分配：四类销售收入（0 一般货物及劳务、1 货物及劳务即征即退、2 应税服务、3 应税服务即征即退），
    /// 一般项目的应纳税额分给 0、2 两类，即征即退的分给 1、3 两类，每类先按该类销售收入占本组的比例分得税额，
    /// 再按总机构与各分支机构在该类的销售收入分配（有总机构固定分配比例时总机构取该比例，其余按分支机构销售收入分）；
    /// 比例保留 6 位、税额保留 2 位，尾差归总机构，使每类比例之和为 1、每组税额之和等于应纳税额（申报表校验即按此核对）
    /// </summary>
    public class VatHznsAllocation
    {
        /// <summary>
        /// Sum of all four category totals, with head office and branches together.
        /// </summary>
        public decimal TotalSales;
        /// <summary>
        /// Indexed by category 0 to 3 and filled as remainders, so a category with no sales keeps
        /// 0.
        /// </summary>
        public decimal[] HeadRatio = new decimal[4];
        public decimal[] HeadTax = new decimal[4];
        /// <summary>
        /// Outer index follows the order of branchSales; inner index is the category 0 to 3.
        /// </summary>
        public decimal[][] BranchRatio;
        public decimal[][] BranchTax;

        /// <summary>
        /// headSales and each branchSales row need four entries. An empty branchSales gives the
        /// head office ratio 1 and all the tax of every category that has sales.
        /// </summary>
        public static VatHznsAllocation Allocate(decimal[] headSales, decimal[][] branchSales, decimal generalTax, decimal refundTax, decimal? headFixedRatio)
        {
            VatHznsAllocation result = new VatHznsAllocation();
            int n = branchSales.Length;
            result.BranchRatio = new decimal[n][];
            result.BranchTax = new decimal[n][];
            for (int i = 0; i < n; i++)
            {
                result.BranchRatio[i] = new decimal[4];
                result.BranchTax[i] = new decimal[4];
            }
            decimal[] categoryTotal = new decimal[4];
            for (int c = 0; c < 4; c++)
            {
                categoryTotal[c] = headSales[c] + branchSales.Sum(b => b[c]);
            }
            result.TotalSales = categoryTotal.Sum();
            decimal[] categoryTax = new decimal[4];
            // Category tax must exist before the per-branch loop, because every branch share below
            // is a fraction of categoryTax[c].
            SplitGroup(generalTax, categoryTotal, 0, 2, categoryTax);
            SplitGroup(refundTax, categoryTotal, 1, 3, categoryTax);
            for (int c = 0; c < 4; c++)
            {
                // Categories without sales keep zeros for the head office and every branch.
                if (categoryTotal[c] == 0)
                {
                    continue;
                }
                decimal branchTotal = branchSales.Sum(b => b[c]);
                decimal ratioSum = 0, taxSum = 0;
                for (int i = 0; i < n; i++)
                {
                    decimal ratio;
                    if (headFixedRatio.HasValue)
                    {
                        // With fixed ratio 0.4 and branch sales 30 and 70, the ratios are 0.18 and
                        // 0.42, which leaves 0.4 to the head office. If no branch has sales here,
                        // each branch gets 0 and the head ratio becomes 1.
                        ratio = branchTotal == 0 ? 0 : (1 - headFixedRatio.Value) * branchSales[i][c] / branchTotal;
                    }
                    else
                    {
                        // Without a fixed ratio the share is of the whole category. Example: head
                        // 100, two branches of 100, and tax 100 give each branch 0.333333 and
                        // 33.33.
                        ratio = branchSales[i][c] / categoryTotal[c];
                    }
                    ratio = Math.Round(ratio, 6, MidpointRounding.AwayFromZero);
                    result.BranchRatio[i][c] = ratio;
                    result.BranchTax[i][c] = Math.Round(categoryTax[c] * ratio, 2, MidpointRounding.AwayFromZero);
                    ratioSum += ratio;
                    taxSum += result.BranchTax[i][c];
                }
                // The head office takes what rounding leaves; in that example that is 0.333334 and
                // 33.34.
                result.HeadRatio[c] = 1 - ratioSum;
                result.HeadTax[c] = categoryTax[c] - taxSum;
            }
            return result;
        }

        /// <summary>
        /// 把一组的税额按两类的销售收入分给两类，尾差归第二类；两类都没有销售收入时都为 0
        /// </summary>
        private static void SplitGroup(decimal tax, decimal[] categoryTotal, int first, int second, decimal[] categoryTax)
        {
            decimal groupSales = categoryTotal[first] + categoryTotal[second];
            if (groupSales == 0)
            {
                // Both entries then keep what the caller's array holds, which is 0 for a new
                // array.
                return;
            }
            categoryTax[first] = Math.Round(tax * categoryTotal[first] / groupSales, 2, MidpointRounding.AwayFromZero);
            // Example: tax 100 with sales 1 and 2 gives 33.33 and 66.67. The pair always sums to
            // the tax.
            categoryTax[second] = tax - categoryTax[first];
        }
    }
}
