/*
 * Checks the visible tabs of a yearly related-party transaction report and returns "0" when every
 * check passes, or a Chinese message naming the first table, row and field that fails. The one
 * method walks the tabs in a fixed order: relationship table, purchase/sales, labor, financing,
 * intangible assets, then payments. It skips any tab whose Visibility is not Visible. Detail grids
 * are first filtered to drop entities marked Deleted. Fixed-layout grids are read cell by cell
 * through GetCellValue and turned into numbers by Common.ChangeCellqTONumericForCommon. Because it
 * returns on the first failure, reordering the blocks changes which message the user sees first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using Microsoft.Win32;
using Application = System.Windows.Application;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.MessageBox;
using TextBox = System.Windows.Controls.TextBox;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// Returns "0" on success, otherwise a message string. Each message starts with "不符合规则："
        /// and a CRLF, followed by the table, the 1-based row or column, and the rule broken.
        /// Callers must compare against "0" instead of testing for null or empty, since success is
        /// a non-empty string.
        /// </summary>
        private string VerificationForm()
        {
            try
            {
                // Starts at the success value so that falling through every visible block without
                // an early return yields "0".
                string retVerificati = "0";
                // Only tabs the user can see are validated, so a hidden tab with incomplete rows
                // never blocks the result.
                if (this.TabRelatedParties.Visibility == Visibility.Visible)
                {
                    // ToList snapshots the non-deleted rows, so the index i and the reported row i
                    // + 1 count only surviving rows. For example, if the second of three rows is
                    // Deleted, the third grid row is reported as row 2.
                    var query001Datas = ReportGrid001.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query001Datas.Count; i++)
                    {
                        // Fields are checked in a fixed order per row: taxpayer id, related-party
                        // name, country/region, address, legal representative, then relation type.
                        // Only the first empty field of the first bad row is reported.
                        if (Common.CheckNullCellForCommon(query001Datas[i].NSRSBH))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "关联关系表（表一）的第" + (i + 1) + "行“纳税人识别号”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query001Datas[i].GLFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "关联关系表（表一）的第" + (i + 1) + "行“关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query001Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "关联关系表（表一）的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query001Datas[i].DZ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "关联关系表（表一）的第" + (i + 1) + "行“地址”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query001Datas[i].FDDBR))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "关联关系表（表一）的第" + (i + 1) + "行“法定代表人”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query001Datas[i].GLGXLX))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "关联关系表（表一）的第" + (i + 1) + "行“关联关系类型”必填";
                            return retVerificati;
                        }
                    }
                }
                // The purchase/sales tab has four detail grids: export related, export
                // non-related, import related, import non-related. They are checked in that order,
                // each grid fully before the next.
                if (this.TabPurchaseSales.Visibility == Visibility.Visible)
                {
                    // Export sales to related parties must have name, country/region, amount and
                    // pricing method. PriceFunctionValue is the field behind the pricing-method
                    // message.
                    var query003Mx1Datas = ReportGrid003Detail3.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query003Mx1Datas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query003Mx1Datas[i].JWGLFFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外关联方”的第" + (i + 1) + "行“境外关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx1Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外关联方”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx1Datas[i].JYJE))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外关联方”的第" + (i + 1) + "行“交易金额”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx1Datas[i].PriceFunctionValue))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外关联方”的第" + (i + 1) + "行“定价方法”必填";
                            return retVerificati;
                        }
                    }
                    // Non-related export rows check name, country/region and amount, but not
                    // pricing method. FJWGLFFMC is the name field for these rows.
                    var query003Mx2Datas = ReportGrid003Detail4.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query003Mx2Datas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query003Mx2Datas[i].FJWGLFFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外非关联方”的第" + (i + 1) + "行“境外关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx2Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外非关联方”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx2Datas[i].JYJE))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占出口销售总额10%以上的境外销售对象及其交易”的“境外非关联方”的第" + (i + 1) + "行“交易金额”必填";
                            return retVerificati;
                        }

                    }

                    // Import purchases from related parties use the same four required fields as
                    // the export related grid, with messages naming the import section.
                    var query003Mx3Datas = ReportGrid003Detail5.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query003Mx3Datas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query003Mx3Datas[i].JWGLFFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外关联方”的第" + (i + 1) + "行“境外关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx3Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外关联方”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx3Datas[i].JYJE))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外关联方”的第" + (i + 1) + "行“交易金额”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx3Datas[i].PriceFunctionValue))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外关联方”的第" + (i + 1) + "行“定价方法”必填";
                            return retVerificati;
                        }
                    }


                    // Import purchases from non-related parties require name, country/region and
                    // amount, matching the export non-related rules.
                    var query003Mx4Datas = ReportGrid003Detail6.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query003Mx4Datas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query003Mx4Datas[i].FJWGLFFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外非关联方”的第" + (i + 1) + "行“境外关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx4Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外非关联方”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query003Mx4Datas[i].JYJE))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "购销表（表三)“占进口采购总额10%以上的境外采购对象及其交易”的“境外非关联方”的第" + (i + 1) + "行“交易金额”必填";
                            return retVerificati;
                        }

                    }
                }
                // The labor tab mirrors the purchase/sales layout with four grids. Income is split
                // into related and non-related, then expenditure into related and non-related.
                // Related rows also require a pricing method.
                if (this.TabReport004Detail1.Visibility == Visibility.Visible)
                {
                    // LaborGridMx2 holds the income rows for related parties; numbering restarts
                    // at 1 for each grid.
                    var query004Mx1Datas = LaborGridMx2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query004Mx1Datas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query004Mx1Datas[i].JWGLFFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (i + 1) + "行“境外关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx1Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx1Datas[i].JYJE))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (i + 1) + "行“交易金额”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx1Datas[i].PriceFunctionValue))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (i + 1) + "行“定价方法”必填";
                            return retVerificati;
                        }
                    }

                    // LaborGridMx3 holds the income rows for non-related parties, so only name,
                    // country/region and amount are required.
                    var query004Mx2Datas = LaborGridMx3.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query004Mx2Datas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query004Mx2Datas[i].FJWGLFFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (i + 1) + "行“境外关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx2Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx2Datas[i].JYJE))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务收入额占劳务收入总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (i + 1) + "行“交易金额”必填";
                            return retVerificati;
                        }
                    }

                    // LaborGridMx4 holds the expenditure rows for related parties, with the
                    // pricing method required as for the income rows.
                    var query004Mx3Datas = LaborGridMx4.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query004Mx3Datas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query004Mx3Datas[i].JWGLFFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (i + 1) + "行“境外关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx3Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx3Datas[i].JYJE))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (i + 1) + "行“交易金额”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx3Datas[i].PriceFunctionValue))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外关联方”的第" + (i + 1) + "行“定价方法”必填";
                            return retVerificati;
                        }
                    }

                    // LaborGridMx5 holds the expenditure rows for non-related parties, with the
                    // same three required fields as LaborGridMx3.
                    var query004Mx4Datas = LaborGridMx5.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query004Mx4Datas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query004Mx4Datas[i].FJWGLFFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (i + 1) + "行“境外关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx4Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query004Mx4Datas[i].JYJE))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "劳务表（表四）“境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易”的“境外非关联方”的第" + (i + 1) + "行“交易金额”必填";
                            return retVerificati;
                        }
                    }
                }
                // The assets tab carries the financing-table checks. Order matters: decimal places
                // of the ratio, then incoming/outgoing amounts in the same row, then the ratio
                // upper bound, then required fields and date order.
                if (this.TabAssets.Visibility == Visibility.Visible)
                {
                    // The raw text of the debt-to-equity ratio box is checked as a string before
                    // any numeric conversion.
                    var qycqgljsdzqxtzyqydqyxtzdbl = EnterpriseAdjustmentRatioBox.Text;
                    if (qycqgljsdzqxtzyqydqyxtzdbl != null || qycqgljsdzqxtzyqydqyxtzdbl != "0")
                    {
                        // Substring from the dot keeps the dot itself, so the length includes it.
                        // "1.23" gives ".23" (length 3) and passes. "1.234" gives ".234" (length
                        // 4) and fails the two-decimal rule.
                        if (qycqgljsdzqxtzyqydqyxtzdbl.Contains("."))
                        {
                            var indexOf = qycqgljsdzqxtzyqydqyxtzdbl.IndexOf(".");
                            var str = qycqgljsdzqxtzyqydqyxtzdbl.Substring(indexOf);
                            if (str.Length > 3)
                            {
                                retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）”企业从其联方接受的债权投资与企业接受的权益性投资的比例“只能是两位小数";
                                return retVerificati;
                            }
                        }
                    }

                    #region 逻辑审核，境外关联和境内关联中融入融出不能同在一行中，只能分别填写

                    // row1 runs in step with i and always equals i + 1. It is reset before the
                    // second grid so both grids report rows from 1.
                    var row1 = 1;
                    var query071Datas = ReportGrid007Detail1.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query071Datas.Count; i++)
                    {
                        // A row fails when both the incoming amount (RRJE) and the outgoing amount
                        // (RCJE) are filled; a row with one or neither passes here. This runs
                        // before the required-field loop below, so such a row is reported for this
                        // rule first.
                        if (!(Common.CheckNullCellForCommon(query071Datas[i].RRJE)) && !(Common.CheckNullCellForCommon(query071Datas[i].RCJE)))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）的“境外关联”第" + row1 + "行的融入、融出不得填在同一行";
                            return retVerificati;
                        }
                        row1 = row1 + 1;
                    }
                    // Applies the same rule to ReportGrid007Detail3, whose messages name the
                    // domestic related section.
                    row1 = 1;
                    var query071XDatas = ReportGrid007Detail3.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query071XDatas.Count; i++)
                    {
                        if (!(Common.CheckNullCellForCommon(query071XDatas[i].RRJE)) && !(Common.CheckNullCellForCommon(query071XDatas[i].RCJE)))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）的“境内关联”第" + row1 + "行的融入、融出不得填在同一行";
                            return retVerificati;
                        }
                        row1 = row1 + 1;
                    }
                    #endregion

                    #region 企业从其关联方接受的债权投资与企业接受的权益性投资的比例不能大于9999.999999

                    // An empty box skips the bound check, so a blank ratio is allowed by this
                    // block.
                    if (!string.IsNullOrEmpty(EnterpriseAdjustmentRatioBox.Text))
                    {

                        if (Convert.ToDouble(EnterpriseAdjustmentRatioBox.Text) > 9999.999999)
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）的“境外关联”的“企业从其关联方接受的债权性投资与企业接受的权益性投资的比例”不能大于\u30009999.999999";
                            return retVerificati;
                        }
                    }
                    #endregion

                    // The non-deleted rows of ReportGrid007Detail1 are queried again for the
                    // required-field pass. Name, country/region, start date and end date are
                    // checked in that order, and then date order.
                    var query071MxDatas = ReportGrid007Detail1.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query071MxDatas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query071MxDatas[i].JWGLFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境外关联”的第" + (i + 1) + "行“境外关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query071MxDatas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境外关联”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query071MxDatas[i].RZQZSJ_Q))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境外关联”的第" + (i + 1) + "行9列“融资起止时间”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query071MxDatas[i].RZQZSJ_Z))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境外关联”的第" + (i + 1) + "行10列“融资起止时间”必填";
                            return retVerificati;
                        }
                        // This runs only after both dates were found non-empty, and
                        // Convert.ToDateTime parses them with the current culture. A start later
                        // than the end fails, and the message points at column 9. Equal dates
                        // pass.
                        if (Convert.ToDateTime(query071MxDatas[i].RZQZSJ_Q) > Convert.ToDateTime(query071MxDatas[i].RZQZSJ_Z))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境外关联”的第" + (i + 1) + "行9列“融资起止时间”填写错误";
                            return retVerificati;
                        }
                    }
                    // The domestic grid goes through the same five checks and reuses the same
                    // entity fields as the foreign grid.
                    var query071Mx1Datas = ReportGrid007Detail3.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < query071Mx1Datas.Count; i++)
                    {

                        if (Common.CheckNullCellForCommon(query071Mx1Datas[i].JWGLFMC))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境内关联”的第" + (i + 1) + "行“境内关联方名称”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query071Mx1Datas[i].GJDQ))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境内关联”的第" + (i + 1) + "行国家（地区）必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query071Mx1Datas[i].RZQZSJ_Q))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境内关联”的第" + (i + 1) + "行9列“融资起止时间”必填";
                            return retVerificati;
                        }
                        if (Common.CheckNullCellForCommon(query071Mx1Datas[i].RZQZSJ_Z))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境内关联”的第" + (i + 1) + "行10列“融资起止时间”必填";
                            return retVerificati;
                        }
                        if (Convert.ToDateTime(query071Mx1Datas[i].RZQZSJ_Q) > Convert.ToDateTime(query071Mx1Datas[i].RZQZSJ_Z))
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "融通资金表（表七）“境内关联”的第" + (i + 1) + "行9列“融资起止时间”填写错误";
                            return retVerificati;
                        }
                    }
                }

                // Under this tab, the rules are checked on IntangibleAssetsGrid, whose first
                // GetCellValue argument is the column. Columns "4" to "13" are read and reported
                // as columns 1 to 10 through i - 3.
                if (this.TabLoans.Visibility == Visibility.Visible)
                {
                    // For column i = 4 the message says column 1; for i = 13 it says column 10.
                    for (int i = 4; i < 14; i++)
                    {
                        // Row "6" is the "其中" (of which) value and row "5" the "其他" (other) value
                        // for the use-right part. A subset larger than its total fails.
                        var dbArv1 =
                                  (double)Common.ChangeCellqTONumericForCommon(
                                      IntangibleAssetsGrid.GetCellValue(i.ToString(), "6"));
                        double dbArv2 =
                            (double)Common.ChangeCellqTONumericForCommon(
                                IntangibleAssetsGrid.GetCellValue(i.ToString(), "5"));
                        // Fails only when the total is strictly smaller, so equal values pass.
                        if (dbArv2 < dbArv1)
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "无形资产表（表五）第" + (i - 3) + "列使用权的“其中”行应该小于等于“其他”行！";
                            return retVerificati;
                        }

                        // The ownership part uses rows "13" (of which) and "12" (other) with the
                        // same rule and the same column numbering.
                        var dbArv3 =
                                (double)Common.ChangeCellqTONumericForCommon(
                                    IntangibleAssetsGrid.GetCellValue(i.ToString(), "13"));
                        double dbArv4 =
                            (double)Common.ChangeCellqTONumericForCommon(
                                IntangibleAssetsGrid.GetCellValue(i.ToString(), "12"));

                        if (dbArv4 < dbArv3)
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "无形资产表（表五）第" + (i - 3) + "列所有权的“其中”行应该小于等于“其他”行！";
                            return retVerificati;
                        }

                    }
                }
                #region  “其中：向境外关联企业支付款项金额”应小于等于“本年度向境外支付款项金额”
                // On the payments tab, column "2" (the year's payments abroad) must be at least
                // column "3" (of which, to related parties). The check runs over the fixed rows 0
                // to 18.
                if (this.PrepaymentTab.Visibility == Visibility.Visible)
                {
                    // Row indexes run from 0 to 18, 19 rows in all, passed to GetCellValue as
                    // strings.
                    for (int i = 0; i < 19; i++)
                    {
                        // The cell text is converted and then cast to double. The comparison fails
                        // only when the total is strictly below the related-party part.
                        var dbArv1 = (double)Common.ChangeCellqTONumericForCommon(ReportGrid009.GetCellValue("2", i.ToString()));
                        double dbArv2 = (double)Common.ChangeCellqTONumericForCommon(ReportGrid009.GetCellValue("3", i.ToString()));
                        if (dbArv1 < dbArv2)
                        {
                            // Column "1" holds the row's label; it is trimmed and placed in the
                            // message in place of a row number.
                            retVerificati = "不符合规则：" + "\r\n" + "《对外支付款项情况表（表九）》" + ReportGrid009.GetCellValue("1", i.ToString()).Trim() + "“其中：向境外关联企业支付款项金额”应小于等于“本年度向境外支付款项金额”。";
                            return retVerificati;
                        }
                    }
                    //单元格前值小于后值报错
                    var query0906Datas =
                                ReportGrid009Qz.DataSource.Where(
                                    q =>
                                        q.BES !=
                                        Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();

                    // The filtered list is used only for its count. Cells are still read from
                    // ReportGrid009Qz by position 0 to count - 1, and the message reports position
                    // + 1.
                    for (int i = 0; i < query0906Datas.Count(); i++)
                    {
                        var dbArv1 = (double)Common.ChangeCellqTONumericForCommon(ReportGrid009Qz.GetCellValue("2", i.ToString()));
                        double dbArv2 = (double)Common.ChangeCellqTONumericForCommon(ReportGrid009Qz.GetCellValue("3", i.ToString()));
                        if (dbArv1 < dbArv2)
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "《对外支付款项情况表（表九）》第" + (i + 1) + "行“其中：向境外关联企业支付款项金额”应小于等于“本年度向境外支付款项金额”。";
                            return retVerificati;
                        }
                    }
                }
                #endregion
                #region  第17行“其他”应等于“其中”各行之和
                // For each amount column 2 to 4, row "18" of the main grid must equal the sum of
                // that column over the detail grid. The message labels this row 17 and takes the
                // column title from GetTitleValue(i, 0).
                if (this.PrepaymentTab.Visibility == Visibility.Visible)
                {
                    // Columns 2, 3 and 4 are compared one at a time, and the first mismatching
                    // column is reported.
                    for (int i = 2; i < 5; i++)
                    {
                        var agr0 = (double)Common.ChangeCellqTONumericForCommon(ReportGrid009.GetCellValue(i.ToString(), "18"));
                        double agr1 = 0;
                        // The loop bound is the count of every entry in DataSource, with no
                        // Deleted filter, so the sum covers every row position up to that count.
                        // With two detail rows of 100 and 50, row "18" must hold exactly 150.
                        for (int n = 0; n < ReportGrid009Qz.DataSource.Count(); n++)
                        {
                            agr1 = agr1 + (double)Common.ChangeCellqTONumericForCommon(ReportGrid009Qz.GetCellValue(i.ToString(), n.ToString()));
                        }
                        // The doubles are compared exactly, so the sums must match to the last
                        // digit.
                        if (agr1 != agr0)
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "对外支付款项情况表（表九）第17行 " + "“其他-" + ReportGrid009.GetTitleValue(i, 0) + "“与 “其中-" + ReportGrid009.GetTitleValue(i, 0) + "”列之和不相等，请检查报表重新填写。";
                            return retVerificati;
                        }
                    }
                }
                #endregion

                #region c4+c5<=c3
                // For each of columns 2 to 4, trademark fees (row "4") plus technology fees (row
                // "5") must not exceed royalties (row "3").
                if (this.PrepaymentTab.Visibility == Visibility.Visible)
                {
                    // The message prints i directly as the column number, so columns 2 to 4 are
                    // reported as 2 to 4.
                    for (int i = 2; i < 5; i++)
                    {
                        var agr1 = Common.ChangeCellqTONumericForCommon(ReportGrid009.GetCellValue(i.ToString(), "4")); //商标费
                        var agr2 = Common.ChangeCellqTONumericForCommon(ReportGrid009.GetCellValue(i.ToString(), "5"));    //技术使用费
                        var agrTotal = Common.ChangeCellqTONumericForCommon(ReportGrid009.GetCellValue(i.ToString(), "3")); //特许权使用费
                        // Equality passes. With royalties 100, trademark 60 and technology 40, the
                        // sum is 100 and the check passes; a technology fee of 41 would fail.
                        if (agrTotal < agr1 + agr2)
                        {
                            retVerificati = "不符合规则：" + "\r\n" + "对外支付款项情况表（表九）" + i + "列“商标费”+“技术使用费”应小于等于“特许权使用费”！";
                            return retVerificati;
                        }
                    }
                }
                #endregion
                // Reached only when no check in any visible tab returned early.
                retVerificati = "0";
                return retVerificati;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
