/*
 * Exercises two static rule helpers. VatSchedule1Rule.ReadOnlyCells returns a colon-separated cell
 * list and reports a message and a tint flag. VatHznsAllocation.Allocate splits a return's tax
 * between a head office and its branches by their sales.
 */
using System.Linq;
using Mibeto.KJPT.Client.Vat.GeneralReport;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class VatGeneralReportRuleTests
    {
        [Fact]
        public void ScheduleOneLocksRowsByTaxCategoryAndRailwayFlags()
        {
            string message;
            bool tint;
            // 混征企业：13b、13c 行不能填，13c 第 4 列着色
            string cells = VatSchedule1Rule.ReadOnlyCells("22", "Y", "N", "N", out message, out tint);
            Assert.Equal("当前为混征增值税企业，不能填写13b,13c行。", message);
            Assert.True(tint);
            Assert.Contains("4,14", cells.Split(':'));
            // 跨省合资铁路分配登记时 13b 仍锁定，13c 可填
            cells = VatSchedule1Rule.ReadOnlyCells("22", "Y", "N", "Y", out message, out tint);
            Assert.False(tint);
            Assert.DoesNotContain("4,14", cells.Split(':'));
            // 其他税种类别不锁定
            Assert.Null(VatSchedule1Rule.ReadOnlyCells("01", "N", "Y", "Y", out message, out tint));
            Assert.Null(message);
        }

        [Fact]
        public void AllocationRatiosMakeOneAndTaxesMakeTheReturnsTax()
        {
            // 总机构与两个分支机构，一般货物及劳务与应税服务各有销售收入，即征即退没有
            VatHznsAllocation a = VatHznsAllocation.Allocate(
                new[] { 100m, 0m, 50m, 0m },
                new[] { new[] { 200m, 0m, 0m, 0m }, new[] { 33.33m, 0m, 25m, 0m } },
                1000m, 0m, null);
            // 408.33 is all sales added up: 100 + 50 for the head office, 200 for the first branch
            // and 33.33 + 25 for the second.
            Assert.Equal(408.33m, a.TotalSales);
            Assert.Equal(1m, a.HeadRatio[0] + a.BranchRatio.Sum(b => b[0]));
            Assert.Equal(1m, a.HeadRatio[2] + a.BranchRatio.Sum(b => b[2]));
            Assert.Equal(1000m, a.HeadTax[0] + a.HeadTax[2] + a.BranchTax.Sum(b => b[0] + b[2]));
            Assert.Equal(0m, a.HeadRatio[1]);
            Assert.Equal(0m, a.BranchTax.Sum(b => b[1] + b[3]));
            // 总机构固定分配比例：总机构取该比例，其余按分支机构销售收入分
            a = VatHznsAllocation.Allocate(new[] { 100m, 0m, 0m, 0m }, new[] { new[] { 300m, 0m, 0m, 0m }, new[] { 100m, 0m, 0m, 0m } }, 100m, 0m, 0.2m);
            // With a fixed head ratio of 0.2, the remaining 0.8 is split by branch sales of 300
            // and 100. The first branch gets 0.8 × 300 / 400 = 0.6 and 60 of the 100 tax.
            Assert.Equal(0.2m, a.HeadRatio[0]);
            Assert.Equal(0.6m, a.BranchRatio[0][0]);
            Assert.Equal(60m, a.BranchTax[0][0]);
            Assert.Equal(20m, a.HeadTax[0]);
        }
    }
}
