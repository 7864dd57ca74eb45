/*
 * Checks the data entered in a multi-table form before it is accepted, and returns either the
 * first rule that fails, as a Chinese message, or the string "0" when every rule passes. Each
 * table's checks run only when that table's tab item is Visible. Grid-backed tables are read from
 * their bound entity lists, and rows in state BES_DELETENEW are skipped. The checks cover required
 * cells, mutually exclusive columns, start/end dates, decimal places, an upper cap, cell-to-cell
 * inequalities and one column sum. The method only reads the controls and changes nothing, so
 * calling it more than once gives the same result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using System.Windows;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// Interaction logic for UCYearConnectionTax.xaml
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        #region
       /// <summary>
        /// 填写校验
        /// </summary>
        private string VerificationForm()
        {
            // The tables are checked in the order 1, 3, 4, 7, 5, 9, and the first failure returns
            // at once, so a user sees one message at a time in that order; reordering the blocks
            // changes which error appears first.
            try
            {
                #region Test
                // One counter is shared by the row loops of tables 1, 3, 4 and the later table 7
                // checks; each for statement resets it to 0, so no loop depends on the value the
                // previous one left behind.
                int intindex;
                // A hidden tab means the table does not apply, so its possibly stale grid content
                // is never validated.
                if (tiM_SB_NDGLYWWL001.Visibility == System.Windows.Visibility.Visible)
                {
                    // Rows marked BES_DELETENEW are dropped before counting, so the 1-based row
                    // number shown in a message is the row's position among the kept rows only.
                    List<M_SB_NDGLYWWL001Entity> l_M_SB_NDGLYWWL001 = (rdgM_SB_NDGLYWWL001.DataSource as List<M_SB_NDGLYWWL001Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    // Within a row the fields are checked in a fixed order, and only the first
                    // empty one is reported; e.g. a row missing both NSRSBH and DZ reports only
                    // NSRSBH.
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL001.Count; intindex++)
                    {
                        // Common.CheckNullCellForCommon decides what counts as empty for each
                        // required cell, and every required-field check in this method goes
                        // through it.
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL001[intindex].NSRSBH))
                        {
                            return "不符合规则：" + Environment.NewLine + "关联关系表（表一）的第" + (intindex + 1).ToString() + "行“纳税人识别号”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL001[intindex].GLFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "关联关系表（表一）的第" + (intindex + 1).ToString() + "行“关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL001[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "关联关系表（表一）的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL001[intindex].DZ))
                        {
                            return "不符合规则：" + Environment.NewLine + "关联关系表（表一）的第" + (intindex + 1).ToString() + "行“地址”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL001[intindex].FDDBR))
                        {
                            return "不符合规则：" + Environment.NewLine + "关联关系表（表一）的第" + (intindex + 1).ToString() + "行“法定代表人”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL001[intindex].GLGXLX))
                        {
                            return "不符合规则：" + Environment.NewLine + "关联关系表（表一）的第" + (intindex + 1).ToString() + "行“关联关系类型”必填";
                        }
                    }
                }

                // The visibility of the MX1 tab item gates the checks on the MX3 to MX6 grids, so
                // all four sub-grids are checked together or not at all.
                if (tiM_SB_NDGLYWWL003MX1.Visibility == System.Windows.Visibility.Visible)
                {
                    // MX3 and MX5 (related parties) need name, country/region, amount and pricing
                    // method; MX4 and MX6 (non-related parties) need the same fields except the
                    // pricing method.
                    List<M_SB_NDGLYWWL003MX3Entity> l_M_SB_NDGLYWWL003MX3 = (rdgM_SB_NDGLYWWL003MX3.DataSource as List<M_SB_NDGLYWWL003MX3Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL003MX3.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX3[intindex].JWGLFFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“境外关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX3[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX3[intindex].JYJE))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“交易金额”必填";
                        }
                        // The pricing method is read from PriceFunctionValue, so a row counts as
                        // filled only when that property is non-empty, whatever the grid displays.
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX3[intindex].PriceFunctionValue))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“定价方法”必填";
                        }
                    }
                    // The non-related rows keep the name in FJWGLFFMC, not JWGLFFMC, so the two
                    // sub-grids cannot share one field list.
                    List<M_SB_NDGLYWWL003MX4Entity> l_M_SB_NDGLYWWL003MX4 = (rdgM_SB_NDGLYWWL003MX4.DataSource as List<M_SB_NDGLYWWL003MX4Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL003MX4.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX4[intindex].FJWGLFFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行“境外关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX4[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX4[intindex].JYJE))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行“交易金额”必填";
                        }
                    }
                    // MX5 and MX6 repeat the MX3/MX4 pattern for the import-purchase section, and
                    // only the section text in the message differs.
                    List<M_SB_NDGLYWWL003MX5Entity> l_M_SB_NDGLYWWL003MX5 = (rdgM_SB_NDGLYWWL003MX5.DataSource as List<M_SB_NDGLYWWL003MX5Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL003MX5.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX5[intindex].JWGLFFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“境外关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX5[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX5[intindex].JYJE))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“交易金额”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX5[intindex].PriceFunctionValue))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“定价方法”必填";
                        }
                    }
                    // A failure here returns before table 4 is looked at, even if table 4 also has
                    // errors.
                    List<M_SB_NDGLYWWL003MX6Entity> l_M_SB_NDGLYWWL003MX6 = (rdgM_SB_NDGLYWWL003MX6.DataSource as List<M_SB_NDGLYWWL003MX6Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL003MX6.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX6[intindex].FJWGLFFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行“境外关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX6[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL003MX6[intindex].JYJE))
                        {
                            return "不符合规则：" + Environment.NewLine + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行“交易金额”必填";
                        }
                    }
                }
                // As with table 3, the MX1 tab item's visibility controls the MX2 to MX5 grids of
                // table 4.
                if (tiM_SB_NDGLYWWL004MX1.Visibility == System.Windows.Visibility.Visible)
                {
                    // MX2 and MX4 are the related-party grids, for service income and expenditure,
                    // and need a pricing method; MX3 and MX5 are the non-related grids and do not.
                    List<M_SB_NDGLYWWL004MX2Entity> l_M_SB_NDGLYWWL004MX2 = (rdgM_SB_NDGLYWWL004MX2.DataSource as List<M_SB_NDGLYWWL004MX2Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL004MX2.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX2[intindex].JWGLFFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“境外关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX2[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX2[intindex].JYJE))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“交易金额”必填";
                        }
                        // The pricing-method rule for table 4 is tested last in the row, after
                        // name, region and amount.
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX2[intindex].PriceFunctionValue))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“定价方法”必填";
                        }
                    }
                    // Service-income non-related rows are identified by FJWGLFFMC, the same field
                    // name as the table 3 non-related grids.
                    List<M_SB_NDGLYWWL004MX3Entity> l_M_SB_NDGLYWWL004MX3 = (rdgM_SB_NDGLYWWL004MX3.DataSource as List<M_SB_NDGLYWWL004MX3Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL004MX3.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX3[intindex].FJWGLFFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行“境外关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX3[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX3[intindex].JYJE))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行“交易金额”必填";
                        }
                    }
                    // The service-expenditure related rows use the same four required fields as
                    // MX2.
                    List<M_SB_NDGLYWWL004MX4Entity> l_M_SB_NDGLYWWL004MX4 = (rdgM_SB_NDGLYWWL004MX4.DataSource as List<M_SB_NDGLYWWL004MX4Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL004MX4.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX4[intindex].JWGLFFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“境外关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX4[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX4[intindex].JYJE))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“交易金额”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX4[intindex].PriceFunctionValue))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (intindex + 1).ToString() + "行“定价方法”必填";
                        }
                    }
                    // Only three required fields apply to the last non-related expenditure grid.
                    List<M_SB_NDGLYWWL004MX5Entity> l_M_SB_NDGLYWWL004MX5 = (rdgM_SB_NDGLYWWL004MX5.DataSource as List<M_SB_NDGLYWWL004MX5Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL004MX5.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX5[intindex].FJWGLFFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行“境外关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX5[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL004MX5[intindex].JYJE))
                        {
                            return "不符合规则：" + Environment.NewLine + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (intindex + 1).ToString() + "行“交易金额”必填";
                        }
                    }
                }

                // Table 7 runs four kinds of check in sequence: decimal places of the ratio text
                // box, borrowed/lent columns that must not both be filled, the ratio cap, and then
                // per-row required fields with a start-not-after-end date check.
                if (tiM_SB_NDGLYWWL007MX1.Visibility == System.Windows.Visibility.Visible)
                {
                    
                    // The raw Text of the ratio box is used, so the check sees exactly what the
                    // user typed, before any numeric conversion.
                    string strTest = tb_qycqgljsdzqxtzyqydqyxtzdbl.Text;

                    if (strTest != null || strTest!="0")
                    {
                        // Only text containing a decimal point is measured; an integer entry such
                        // as "12" skips the decimal check.
                        if (strTest.Contains("."))
                        {
                            // Substring starts at the first dot and keeps the dot itself, so ".25"
                            // has length 3 (two decimals, accepted) and ".255" has length 4 (three
                            // decimals, rejected); e.g. "1.234" fails.
                            int indexTest = strTest.IndexOf(".");
                            string strTest2 = strTest.Substring(indexTest);
                            if (strTest2.Length > 3)
                            {
                                return "不符合规则：" + Environment.NewLine + "融通资金表（表七）”企业从其联方接受的债权投资与企业接受的权益性投资的比例“只能是两位小数";
                            }
                        }

                    }
                    // intIndex1 starts at 1 and moves in step with i, so it is always i + 1 and
                    // gives the 1-based row number for the message.
                    int intIndex1 = 1;
                    List<M_SB_NDGLYWWL007MX1Entity> l_M_SB_NDGLYWWL007MX1M_SB_NDGLYWWL007MX1 = (rdgM_SB_NDGLYWWL007MX1.DataSource as List<M_SB_NDGLYWWL007MX1Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (int i = 0; i < l_M_SB_NDGLYWWL007MX1M_SB_NDGLYWWL007MX1.Count; i++)
                    {
                        // A row may hold a borrowed amount (RRJE) or a lent amount (RCJE), but not
                        // both; a row with both empty passes this check and is handled by the
                        // required-field loop further down.
                        if ((!Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX1M_SB_NDGLYWWL007MX1[i].RRJE))
                            && (!Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX1M_SB_NDGLYWWL007MX1[i].RCJE)))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）的“境外关联”第" + intIndex1.ToString() + "行的融入、融出不得填在同一行";
                        }
                        intIndex1++;
                    }

                    // The counter is reset so that row numbers for the MX3 grid start again at 1.
                    intIndex1 = 1;
                    List<M_SB_NDGLYWWL007MX3Entity> l_M_SB_NDGLYWWL007MX3M_SB_NDGLYWWL007MX3 = (rdgM_SB_NDGLYWWL007MX3.DataSource as List<M_SB_NDGLYWWL007MX3Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (int i = 0; i < l_M_SB_NDGLYWWL007MX3M_SB_NDGLYWWL007MX3.Count; i++)
                    {
                        
                        // The same rule on RRJE and RCJE applies to the MX3 grid.
                        if ((!Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX3M_SB_NDGLYWWL007MX3[i].RRJE))
                            && (!Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX3M_SB_NDGLYWWL007MX3[i].RCJE)))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）的“境外关联”第" + intIndex1.ToString() + "行的融入、融出不得填在同一行";
                        }
                        intIndex1++;
                    }

                    // The cap is tested after the decimal check; e.g. "10000" converts to 10000.0,
                    // which is above 9999.999999 and is reported, while an empty box skips the
                    // test through IsNullOrEmpty.
                    if (!string.IsNullOrEmpty(tb_qycqgljsdzqxtzyqydqyxtzdbl.Text) && Convert.ToDouble(tb_qycqgljsdzqxtzyqydqyxtzdbl.Text) > 9999.999999)
                    {
                        return "不符合规则：" + Environment.NewLine + "融通资金表（表七）的“境外关联”的“企业从其关联方接受的债权性投资与企业接受的权益性投资的比例”不能大于\u30009999.999999";
                    }

                    // The MX1 list is filtered again here, separately from the list used for the
                    // RRJE/RCJE check, with the same BES_DELETENEW filter, so both passes see the
                    // same rows.
                    List<M_SB_NDGLYWWL007MX1Entity> l_M_SB_NDGLYWWL007MX1 = (rdgM_SB_NDGLYWWL007MX1.DataSource as List<M_SB_NDGLYWWL007MX1Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL007MX1.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX1[intindex].JWGLFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境外关联”的第" + (intindex + 1).ToString() + "行“境外关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX1[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境外关联”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX1[intindex].RZQZSJ_Q))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境外关联”的第" + (intindex + 1).ToString() + "行9列“融资起止时间”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX1[intindex].RZQZSJ_Z))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境外关联”的第" + (intindex + 1).ToString() + "行10列“融资起止时间”必填";
                        }

                        // Both dates are confirmed non-empty just above, so Convert.ToDateTime
                        // gets a value; a start date later than the end date is rejected, and
                        // equal dates pass.
                        if (Convert.ToDateTime(l_M_SB_NDGLYWWL007MX1[intindex].RZQZSJ_Q)
                            > Convert.ToDateTime(l_M_SB_NDGLYWWL007MX1[intindex].RZQZSJ_Z))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境外关联”的第" + (intindex + 1).ToString()
                                + "行9列“融资起止时间”填写错误";
                        }
                        
                    }

                    // MX3 is labelled as the domestic (境内) section in these messages, and it
                    // follows the same name, region, two-date and ordering checks as MX1.
                    List<M_SB_NDGLYWWL007MX3Entity> l_M_SB_NDGLYWWL007MX3 = (rdgM_SB_NDGLYWWL007MX3.DataSource as List<M_SB_NDGLYWWL007MX3Entity>).Where(p => p.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (intindex = 0; intindex < l_M_SB_NDGLYWWL007MX3.Count; intindex++)
                    {
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX3[intindex].JWGLFMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境内关联”的第" + (intindex + 1).ToString() + "行“境内关联方名称”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX3[intindex].GJDQ))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境内关联”的第" + (intindex + 1).ToString() + "行国家（地区）必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX3[intindex].RZQZSJ_Q))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境内关联”的第" + (intindex + 1).ToString() + "行9列“融资起止时间”必填";
                        }
                        if (Common.CheckNullCellForCommon(l_M_SB_NDGLYWWL007MX3[intindex].RZQZSJ_Z))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境内关联”的第" + (intindex + 1).ToString() + "行10列“融资起止时间”必填";
                        }
                        // The ordering check uses a strict greater-than, so a financing that
                        // starts and ends on the same day is accepted.
                        if (Convert.ToDateTime(l_M_SB_NDGLYWWL007MX3[intindex].RZQZSJ_Q)
                            > Convert.ToDateTime(l_M_SB_NDGLYWWL007MX3[intindex].RZQZSJ_Z))
                        {
                            return "不符合规则：" + Environment.NewLine + "融通资金表（表七）“境内关联”的第" + (intindex + 1).ToString()
                                + "行9列“融资起止时间”填写错误";
                        }
                    }

                }
                // Table 5 is a fixed grid and is read cell by cell through GetCellValue, not
                // through a bound entity list.
                if (tiM_SB_NDGLYWWL005.Visibility == System.Windows.Visibility.Visible)
                {
                    // The first GetCellValue argument walks keys 4 to 13 and the message shows i -
                    // 3, so column key 4 is reported as column 1 and key 13 as column 10.
                    for (int i = 4; i < 14; i++)
                    {
                        // For each column, the value at row key "6" must not exceed the value at
                        // row key "5"; e.g. row 5 = 100 and row 6 = 120 fails, and row 6 = 100
                        // passes.
                        double dcmInitiativePrice = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL005.GetCellValue(i.ToString(), "6"));
                        double dcmBuyPrice = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL005.GetCellValue(i.ToString(), "5"));

                        // Values are compared as doubles after
                        // Common.ChangeCellqTONumericForCommon converts the cell text.
                        if (dcmBuyPrice < dcmInitiativePrice)
                        {
                            return "不符合规则：" + Environment.NewLine + "无形资产表（表五）第" + (i - 3).ToString() + "列使用权的“其中”行应该小于等于“其他”行！";
                        }

                        // Row keys "12" and "13" hold the second pair (ownership) and follow the
                        // same rule: the later row must not exceed the earlier one.
                        double dcmInitiativePrice2 = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL005.GetCellValue(i.ToString(), "13"));
                        double dcmBuyPrice2 = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL005.GetCellValue(i.ToString(), "12"));

                        if (dcmBuyPrice2 < dcmInitiativePrice2)
                        {
                            return "不符合规则：" + Environment.NewLine + "无形资产表（表五）第" + (i - 3).ToString() + "列所有权的“其中”行应该小于等于“其他”行！";
                        }
                    }
                }

                // Table 9 runs four checks: per-row amount ordering on the main grid, the same
                // ordering on the supplementary QZ grid, the column sums against main-grid row 18,
                // and the royalty split.
                if (tiM_SB_NDGLYWWL009.Visibility == System.Windows.Visibility.Visible)
                {
                    // Row keys 0 to 18 are inclusive, so 19 rows of the main grid are checked;
                    // column key "1" is only read to build the message text.
                    for (int i = 0; i <= 18; i++)
                    {
                        double dcmApplicationAmount = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL009.GetCellValue("2", i.ToString()));
                        double dcmTotalAmount = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL009.GetCellValue("3", i.ToString()));

                        // Column "3" (the related-party part) must not exceed column "2" (the
                        // total); e.g. total 50 with related 60 fails.
                        if (dcmApplicationAmount < dcmTotalAmount)
                        {
                            return "不符合规则：" + Environment.NewLine + "《对外支付款项情况表（表九）》" +
                                rdgM_SB_NDGLYWWL009.GetCellValue("1", i.ToString()).Trim() +
                                "“其中：向境外关联企业支付款项金额”应小于等于“本年度向境外支付款项金额”。";
                        }
                    }
                    
                    // The QZ DataSource is cast directly, and its count after filtering sets how
                    // many grid rows are read by position i.
                    List<M_SB_NDGLYWWL009QZEntity> l_M_SB_NDGLYWWL009QZDatasource = ((List<M_SB_NDGLYWWL009QZEntity>)rdgM_SB_NDGLYWWL009QZ.DataSource).Where(q => q.BES != BaseEntity.BaseEntityState.BES_DELETENEW).ToList();
                    for (int i = 0; i < l_M_SB_NDGLYWWL009QZDatasource.Count(); i++)
                    {
                        // The same rule as the main grid applies, but the message identifies the
                        // row by its 1-based number rather than by a label.
                        double dcmApplicationAmounts = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL009QZ.GetCellValue("2", i.ToString()));
                        double dcmTotalAmounts = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL009QZ.GetCellValue("3", i.ToString()));

                        if (dcmApplicationAmounts < dcmTotalAmounts)
                        {
                            return "不符合规则：" + Environment.NewLine + "《对外支付款项情况表（表九）》第" + (i + 1).ToString()
                                + "行“其中：向境外关联企业支付款项金额”应小于等于“本年度向境外支付款项金额”。";
                        }
                        
                    }

                    #region 其他的校验
                    //index从2开始
                    for (int index = 2; index < 5; index++)
                    {
                        // For each of column keys 2, 3 and 4, the main grid's row "18" must equal
                        // the sum of that column over the QZ rows; e.g. row 18 = 100 with QZ rows
                        // 60 and 40 passes.
                        double dcmSum = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL009.GetCellValue(index.ToString(), "18")); // 主栏最后一列
                        double dcmSum2 = 0.0;
                        // This loop takes its bound from the QZ DataSource count with no BES
                        // filter, and reads each row by position j.
                        for (int j = 0; j < ((IEnumerable<M_SB_NDGLYWWL009QZEntity>)rdgM_SB_NDGLYWWL009QZ.DataSource).Count(); j++)
                        {
                            dcmSum2 += Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL009QZ.GetCellValue(index.ToString(), j.ToString()));
                        }

                        // The totals are compared with exact double equality after conversion, and
                        // the message names the column through GetTitleValue(index, 0).
                        if (dcmSum2 != dcmSum)
                        {
                            return "不符合规则：" + Environment.NewLine + "对外支付款项情况表（表九）第17行 " +
                                "“其他-" + rdgM_SB_NDGLYWWL009.GetTitleValue(index, 0) + "“与 " +
                                "“其中-" + rdgM_SB_NDGLYWWL009.GetTitleValue(index, 0) + "”" + "列之和不相等，请检查" +
                                "报表重新填写。";
                        }
                    }
                    #endregion

                    for (int index = 2; index < 5; index++)
                    {
                        // Within each of column keys 2 to 4, the cell at row "3" must be at least
                        // the sum of the cells at rows "4" and "5".
                        double dcmTemp1 = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL009.GetCellValue(index.ToString(), "4")); //商标费
                        double dcmTemp2 = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL009.GetCellValue(index.ToString(), "5")); //技术费
                        double dcmTemp3 = Common.ChangeCellqTONumericForCommon(rdgM_SB_NDGLYWWL009.GetCellValue(index.ToString(), "3")); //特许权使用费

                        // For example, rows 4 = 3 and 5 = 6 give 9; a row 3 value of 8 fails and 9
                        // passes.
                        if ((dcmTemp3 < (dcmTemp1 + dcmTemp2)))
                        {
                            return "不符合规则：" + Environment.NewLine + "对外支付款项情况表（表九）"
                                + index.ToString() +
                                "列“商标费”+“技术使用费”应小于等于“特许权使用费”！";
                        }
                    }
                }
                #endregion

                // "0" is the only value that means success; every failure path returns a message
                // that begins with 不符合规则.
                return "0";
            }
            catch (Exception ex)
            {
                // Exceptions, e.g. from a number or date conversion, are not turned into messages
                // but passed to the caller; throw ex restarts the stack trace at this line.
                throw ex;
            }
        }
        #endregion 
    }
}
