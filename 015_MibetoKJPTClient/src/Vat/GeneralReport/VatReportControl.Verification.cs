/*
 * Validates the filled-in VAT return held in this control's grids, running a fixed sequence of
 * cross-checks over the master sheet, schedules one to four, the MX detail grids, the reduction
 * and exemption grids, and the row lists for transport deductions, customs payment books and
 * refined oil. Each check reads cell text through GetCellValue, GetFooterCellValue or a grid's
 * DataSource list, converts it to double or decimal, and usually rounds to two decimals before
 * comparing. At the first failure the method returns the entity that Common.NewMessageShow gives
 * for that check's message code, so the order of the regions decides which single problem the user
 * sees. A few checks open a yes/no box instead: NO makes the method return null, and any other
 * answer lets the checks go on. When nothing fails the result is a new entity with XXDM set to
 * "0", and the checks also read control state such as vatBasicData, isQYFDQ, ZB_28_YBHW,
 * ZB_28_JZJT, the period text boxes and App.SelectedQYXX.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// 申报表校验（VerificationForm），从 004 的旧版一般纳税人申报表（VATReportForGeneralTaxpayer_201604_）并入
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// 验证_申报表方法
        /// </summary>
        /// <returns></returns>
        private NewMessageEntity VerificationForm()
        {

            // The two lists are read by fixed position in the first check, so the master list
            // needs at least five rows and schedule 1 at least fifteen; a shorter List throws
            // ArgumentOutOfRangeException.
            List<VATScheduleMasterEntity> vsme = this.rdgVATScheduleMaster.DataSource;
            List<VATSchedule1Entity> vsme1s = this.rdgVATSchedule1.DataSource;

            #region 2.如果“(一般纳税人)填写\申报表附列资料(一)”栏次1、2、3、4、5之和不等于未确认部分的销售额、销项税额。（迁移前：如果“(一般纳税人)填写\申报表主表”栏4减去货物运输业切换免3%征收率开票金额不等于初始化数据[SQZQY_WTYSRDZK]，则提示信息）

            {
            double v1 = 0;
            String sV1 = vsme1s[12].TotalSaleroom;
            if (sV1 != null && sV1 != "")
                v1 = Convert.ToDouble(sV1);

            double v2 = 0;
            String sV2 = vsme1s[13].TotalSaleroom;
            if (sV2 != null && sV2 != "")
                v2 = Convert.ToDouble(sV2);

            //货物运输业机器电子发票
            double v3 = 0;
            String sV3 = vsme1s[14].TotalSaleroom;
            if (sV3 != null && sV3 != "")
                v3 = Convert.ToDouble(sV3);

            // Rounding the sum to two decimals keeps binary floating-point noise out of the
            // equality test. For example, 0.1 + 0.2 gives 0.30000000000000004, which rounds to 0.3
            // and matches a master value of 0.30.
            double vv = Math.Round(v1 + v2 + v3, 2);
            double v4 = 0;
            String s4 = vsme[4].OrdinaryMTD;
            if (s4 != null && s4 != "")
            {
                v4 = (double)Common.ChangeCellqTONumericForCommon(s4);
            }
            // A mismatch is ignored entirely when vatBasicData.IsJYZSWS is true. Otherwise the
            // IsTheBackMTD value of the same master row decides whether the mismatch is reported.
            if (v4 != vv && !this.vatBasicData.IsJYZSWS)
            {
                //同时，征管方式为“查帐征收”并且“一般项目--本年累计”等于0并且“即征即退项目--本年累计”等于0税额才显示信息。
                string s5 = vsme[4].IsTheBackMTD;
                // Unlike s4, s5 is passed to the conversion helper without an empty-text guard.
                double v5 = (double)Common.ChangeCellqTONumericForCommon(s5);
                // The mismatch is reported only if one of the two master values is non-zero. For
                // example, v4 = 0 and v5 = 0 pass even when the schedule sum vv is 500.00; v4 =
                // 300 against vv = 500 gives message 11021115.
                if (Convert.ToDouble(v4) != 0 || Convert.ToDouble(v5) != 0)
                    return Common.NewMessageShow("11021115");
            }
            }

            #endregion

            #region 3.如果“(一般纳税人)填写\申报表附列资料(二)MX1”栏次5不等于栏次3和栏次5之和

            // This try/catch pattern repeats through most regions. The catch rethrows the caught
            // exception object, so a FormatException from an unreadable cell still ends the whole
            // validation instead of skipping just this check.
            try
            {
                string v3 = rdgVATScheduleMaster.GetCellValue("4", "11", false);
                string v5 = rdgVATScheduleMaster.GetCellValue("6", "11", false);
                string v11 = rdgVATSchedule2_MX1.GetCellValue("5", "11", false);
                // Both sides are rounded to two decimals before the strict inequality test. For
                // example, master parts 1200.004 and 300 give 1500.00, which equals an MX1 value
                // of 1500.00.
                if (Math.Round(Convert.ToDouble(v3) + Convert.ToDouble(v5), 2) != Math.Round(Convert.ToDouble(v11), 2))
                    return Common.NewMessageShow("11021000");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 4.如果“(一般纳税人)填写\申报表附列资料(二)MX2” 栏次1不等于栏次2和栏次3之和
            try
            {
                // This region follows the same pattern as the one before it, but compares index
                // "13" of master rows "4" and "6" with the MX2 cell ("3", "0").
                string v2 = rdgVATScheduleMaster.GetCellValue("4", "13", false);
                string v3 = rdgVATScheduleMaster.GetCellValue("6", "13", false);
                string v1 = rdgVATSchedule2_MX2.GetCellValue("3", "0", false);
                if (Math.Round(Convert.ToDouble(v2) + Convert.ToDouble(v3), 2) != Math.Round(Convert.ToDouble(v1), 2))
                    return Common.NewMessageShow("11021001");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 5.如果填写了“(一般纳税人)填写\申报表附列资料(二)MX2”栏次4-1“辅导期一般项目” 大于“(一般纳税人)填写\附列资料(一)销项332小计”栏次1+栏次2+栏次3+栏次4+栏次5+栏次6之和

            try
            {
                // The bound on v15 is built from five cells of schedule 1 row "13" (indices 0 to
                // 4) plus one MX2 cell ("3", "6"). Only an excess is rejected; a master value
                // equal to or below the six-cell sum passes.
                string v15 = rdgVATScheduleMaster.GetCellValue("4", "15", false);
                string v1 = rdgVATSchedule1.GetCellValue("13", "0", false);
                string v2 = rdgVATSchedule1.GetCellValue("13", "1", false);
                string v3 = rdgVATSchedule1.GetCellValue("13", "2", false);
                string v4 = rdgVATSchedule1.GetCellValue("13", "3", false);
                string v5 = rdgVATSchedule1.GetCellValue("13", "4", false);
                string v6 = rdgVATSchedule2_MX2.GetCellValue("3", "6", false);

                // For example, if the six cells sum to 1000.00, then v15 = 1000.00 passes and v15
                // = 1000.01 returns message 11021002.
                if (Math.Round(Convert.ToDouble(v15), 2) > Math.Round(Convert.ToDouble(v1) + Convert.ToDouble(v2) + Convert.ToDouble(v3) + Convert.ToDouble(v4) + Convert.ToDouble(v5) + Convert.ToDouble(v6), 2))
                    return Common.NewMessageShow("11021002");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 8. 如果“(一般纳税人)填写\申报表附列资料(四)栏次1”不等于零并且大于“(一般纳税人)填写\申报表主表”[起征点以下免缴企业所得税 \企业所得税减征（民政部门举办的福利企业）] 栏次18+栏次20之和，则系统弹出错误信息：第1行目的数 不应大于其他异常行次

            try
            {
                // The schedule 4 cell ("6", "0") is tested against the sum of master indices "18"
                // and "20" from both rows "4" and "6".
                string v1 = rdgVATSchedule4.GetCellValue("6", "0", false);
                string v2 = rdgVATScheduleMaster.GetCellValue("4", "18", false);
                string v3 = rdgVATScheduleMaster.GetCellValue("4", "20", false);
                string v4 = rdgVATScheduleMaster.GetCellValue("6", "18", false);
                string v5 = rdgVATScheduleMaster.GetCellValue("6", "20", false);
                // Three conditions must all hold to fail: the four-cell sum is positive, v1 is
                // non-zero, and v1 exceeds the sum. For example, a sum of 0 never fails, whatever
                // v1 holds; sum 200 with v1 250 fails, and sum 200 with v1 150 passes.
                if (Math.Round(Convert.ToDouble(v2) + Convert.ToDouble(v3) + Convert.ToDouble(v4) + Convert.ToDouble(v5), 2) > 0 && Math.Round(Convert.ToDouble(v1), 2) != 0 && Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v2) + Convert.ToDouble(v3) + Convert.ToDouble(v4) + Convert.ToDouble(v5), 2))
                    return Common.NewMessageShow("11021003");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 9. 如果“(一般纳税人)填写\申报表主表”[起征点以下免缴企业所得税 \分支机构交的增值税]栏次23大于 [起征点以下免缴企业所得税 \企业所得税减征（民政部门举办的福利企业）]栏次18+栏次20之和，则系统弹出错误信息：第23行目的数 不应大于其他异常行次

            try
            {
                // This check covers master row "4" only; the next region repeats it for row "6".
                // In each, index "22" must not exceed the sum of indices "18" and "20" on the same
                // row.
                string v1 = rdgVATScheduleMaster.GetCellValue("4", "22", false);
                string v2 = rdgVATScheduleMaster.GetCellValue("4", "18", false);
                string v3 = rdgVATScheduleMaster.GetCellValue("4", "20", false);
                if (Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v2) + Convert.ToDouble(v3), 2))
                    return Common.NewMessageShow("11021004");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 10. 如果“(一般纳税人)填写\申报表主表”[本年数 \分支机构交的增值税]栏次23 大于 “(一般纳税人)填写\税款缴纳\增值税本期数”栏次1，则系统提示

            try
            {
                // This is the same rule as the previous region, applied to master row "6" with
                // message 11021005.
                string v1 = rdgVATScheduleMaster.GetCellValue("6", "22", false);
                string v2 = rdgVATScheduleMaster.GetCellValue("6", "18", false);
                string v3 = rdgVATScheduleMaster.GetCellValue("6", "20", false);
                if (Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v2) + Convert.ToDouble(v3), 2))
                    return Common.NewMessageShow("11021005");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 11.如果“(一般纳税人)填写\申报表主表”[本月数\货物及劳务以及应税服务]栏次22 +栏次24 不等于 “(一般纳税人)填写\附列资料(五)”栏次1  ，则系统提示

            try
            {
                // Index "22" from both master rows must sum exactly, after rounding, to the footer
                // of reductionDetailGrid at ("6", "0"). That is a footer total, not a single data
                // row.
                string v1 = rdgVATScheduleMaster.GetCellValue("4", "22", false);
                string v2 = rdgVATScheduleMaster.GetCellValue("6", "22", false);
                // GetFooterCellValue reads a footer cell, which is why the grid's data rows are
                // not summed here.
                string v3 = reductionDetailGrid.GetFooterCellValue("6", "0", false);
                if (Math.Round(Convert.ToDouble(v1) + Convert.ToDouble(v2), 2) != Math.Round(Convert.ToDouble(v3), 2))
                    return Common.NewMessageShow("11021006");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 13.如果“(一般纳税人)填写\申报表主表”[货物及劳务以及应税服务]栏次22 +栏次24 小于 “(一般纳税人)填写\申报表附]列资料(四)”栏次1，则系统提示

            try
            {
                // The same two master cells as the previous check are used again, but here they
                // only need to reach at least schedule 4's ("6", "0"). For example, sums 80 + 20 =
                // 100 against 100 pass, and against 100.01 fail.
                string v1 = rdgVATScheduleMaster.GetCellValue("4", "22", false);
                string v2 = rdgVATScheduleMaster.GetCellValue("6", "22", false);
                string v3 = rdgVATSchedule4.GetCellValue("6", "0", false);
                if (Math.Round(Convert.ToDouble(v1) + Convert.ToDouble(v2), 2) < Math.Round(Convert.ToDouble(v3), 2))
                    return Common.NewMessageShow("11021008");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 14.“(一般纳税人)填写\申报表主表”[征管方式为“查帐征收” 的本月数\已缴增值税]栏次25 不大于  “(一般纳税人)填写\税款缴纳\增值税本期数”栏次18

            // This region has no try/catch, but an unreadable cell still throws out of the method
            // the same way.
            string v25 = rdgVATScheduleMaster.GetCellValue("4", "27", false);
            string v27 = rdgVATScheduleMaster.GetCellValue("6", "27", false);
            double v25_27 = Math.Round(Convert.ToDouble(v25) + Convert.ToDouble(v27), 2);

            // The limit comes from the control's ZB_28_YBHW and ZB_28_JZJT values rather than from
            // a grid cell. Both are summed and rounded to two decimals before the comparison.
            double v26 = Math.Round(Convert.ToDouble(ZB_28_YBHW) + Convert.ToDouble(ZB_28_JZJT), 2);
            // The two rounded sums are passed to the message as parameters in this order: the
            // limit first, then the master total.
            if (v26 < v25_27)
                return Common.NewMessageShow("11021009", new object[] { v26, v25_27 });


            #endregion

            #region 18.“(一般纳税人)填写\申报表主表”[征管方式为“查帐征收” 的本月数  \应纳税额中 \期末未缴税额（多缴为负）]栏次31 不小于负的(起征点以下免缴企业所得税 \本年就地预缴份额（分支机构填列）)       

            try
            {
                // The master cell at index "32" of row "4" must not be negative after rounding. A
                // value of -0.004 rounds to 0 and passes, while -0.01 fails.
                string v31 = rdgVATScheduleMaster.GetCellValue("4", "32", false);
                if (Math.Round(Convert.ToDouble(v31), 2) < 0)
                    return Common.NewMessageShow("11021011");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }


            #endregion

            #region 19.“(一般纳税人)填写\申报表主表”[征管方式不为“查帐征收” 的本月数 \应纳税额\期末未缴税额（多缴为负）]栏次31 不小于负的(起征点以下免缴企业所得税 \本年就地预缴份额（分支机构填列）)     

            try
            {
                // This is the same non-negative rule as the previous region, applied to master row
                // "6" with message 11021012.
                string v31 = rdgVATScheduleMaster.GetCellValue("6", "32", false);
                if (Math.Round(Convert.ToDouble(v31), 2) < 0)
                    return Common.NewMessageShow("11021012");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 20.“(一般纳税人)填写\附列资料(一)销项332系列栏次5 ，(江油)不能大于0

            // The rule runs only when a company is selected and its SWJGBM starts with the five
            // characters "15101". The code must be at least five characters long, since
            // Substring(0, 5) throws on shorter text.
            if (App.SelectedQYXX != null
                && !string.IsNullOrEmpty(App.SelectedQYXX.SWJGBM)
                && App.SelectedQYXX.SWJGBM.Substring(0, 5).Equals("15101"))
            {
                // Every schedule 1 row is scanned in order, and the first negative value found
                // ends the validation.
                for (int i = 0; i < rdgVATSchedule1.DataSource.Count; i++)
                {
                    if (!string.IsNullOrEmpty(rdgVATSchedule1.DataSource[i].NoSaleroom)
                        && !rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —")
                        && Convert.ToDouble(rdgVATSchedule1.DataSource[i].NoSaleroom) < 0)
                    {
                        // The row's Project5 text is passed as the message parameter, so the user
                        // sees which line failed rather than an index.
                        return Common.NewMessageShow("11021013", new[] { rdgVATSchedule1.DataSource[i].Project5 });
                    }
                    else if (!string.IsNullOrEmpty(rdgVATSchedule1.DataSource[i].NoSalesTax)
                        && !rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —")
                        && Convert.ToDouble(rdgVATSchedule1.DataSource[i].NoSalesTax) < 0)
                    {
                        return Common.NewMessageShow("11021105", new[] { rdgVATSchedule1.DataSource[i].Project5 });
                    }
                }

            }
            #endregion

            #region 21.附列资料(三)”栏次1（来自于附列资料1的第17项次的开具税控系统专用发票的本期含税金额）≠(一般纳税人)填写\附列资料(三)销项开票情况统计 栏次1（来自于附列资料1的第17项次的开具税控系统专用发票的本期含税金额）

            try
            {
                // This region starts a run of equality checks between schedule 1 row "17" and
                // schedule 3 row "6". Here index "1" of schedule 1 is paired with index "0" of
                // schedule 3.
                string v1 = rdgVATSchedule1.GetCellValue("17", "1", false);
                string v1_1 = rdgVATSchedule3.GetCellValue("6", "0", false);
                if (Math.Round(Convert.ToDouble(v1), 2) != Math.Round(Convert.ToDouble(v1_1), 2))
                    return Common.NewMessageShow("11021014");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 22.附列资料(三)”栏次2(来自于附列资料1的第17项次的开具税控系统专用发票的本期销项税额)≠(一般纳税人)填写\附列资料(三)销项开票情况统计 栏次2 （来自于附列资料1的第17项次的开具税控系统专用发票的本期销项税额）
            try
            {
                // Index "3" of schedule 1 row "17" is paired with index "1" of schedule 3 row "6";
                // a mismatch after rounding returns 11021015.
                string v2 = rdgVATSchedule1.GetCellValue("17", "3", false);
                string v2_1 = rdgVATSchedule3.GetCellValue("6", "1", false);
                if (Math.Round(Convert.ToDouble(v2), 2) != Math.Round(Convert.ToDouble(v2_1), 2))
                    return Common.NewMessageShow("11021015");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 23.附列资料(三)”栏次3-2开开具税控系统专用发票(即增值税防伪税控系统)的销项合计（来自于附列资料1的第17项次的开具税控系统专用发票的销项（应纳）税额+销项（应纳）税核对-2行次）
            try
            {
                // Index "4" of schedule 1 row "17" is paired with schedule 3's index "2", giving
                // message 11021016.
                string v3_2 = rdgVATSchedule1.GetCellValue("17", "4", false);
                string v3_2_1 = rdgVATSchedule3.GetCellValue("6", "2", false);
                if (Math.Round(Convert.ToDouble(v3_2), 2) != Math.Round(Convert.ToDouble(v3_2_1), 2))
                    return Common.NewMessageShow("11021016");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 25.附列资料(三)”栏次3-4开具税控系统专用发票(即增值税防伪税控系统)的累计开票合计（来自于附列资料1的第17项次的开具税控系统专用发票的累计本月销项合计）

            try
            {
                // Index "11" of schedule 1 row "17" is paired with schedule 3's index "3", giving
                // message 11021017.
                string v3_4 = rdgVATSchedule1.GetCellValue("17", "11", false);
                string v3_4_1 = rdgVATSchedule3.GetCellValue("6", "3", false);
                if (Math.Round(Convert.ToDouble(v3_4), 2) != Math.Round(Convert.ToDouble(v3_4_1), 2))
                    return Common.NewMessageShow("11021017");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 28.附列资料(三)”栏次7 月非协议开具的销项合计（来自于附列资料1的第17项次的非防伪税控系统开具的7%、13%、17%销项及7%、13%的核对项-2行次）

            try
            {
                // Indices "18" and "20" of schedule 1 row "17" are paired with schedule 3's
                // indices "4" and "5" in this and the next region, giving messages 11021018 and
                // 11021019.
                string v7 = rdgVATSchedule1.GetCellValue("17", "18", false);
                string v7_1 = rdgVATSchedule3.GetCellValue("6", "4", false);
                if (Math.Round(Convert.ToDouble(v7), 2) != Math.Round(Convert.ToDouble(v7_1), 2))
                    return Common.NewMessageShow("11021018");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }


            #endregion

            #region 31.附列资料(三)”栏次9 本年非协议开具的销项累计（来自于附列资料1的第17项次的非防伪税控系统开具的7%、13%、17%销项及7%、13%的核对项-2行次）
            try
            {
                string v9 = rdgVATSchedule1.GetCellValue("17", "20", false);
                string v9_1 = rdgVATSchedule3.GetCellValue("6", "5", false);
                if (Math.Round(Convert.ToDouble(v9), 2) != Math.Round(Convert.ToDouble(v9_1), 2))
                    return Common.NewMessageShow("11021019");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 34.如果填写的了附列资料(一) 一般项目13%销货清单-本期（销售额、销项（应纳）税额、价税合计、差额扣除项目未全部为空）销售额不等于零，销项（应纳）税额、价税合计、差额扣除项目未全部为空，则附列资料（一）栏次13%的销售额、销项（应纳）税额、价税合计、差额扣除等于也不能为空或者都为0

            try
            {
                // This region and the next five compare rows "15", "17" and "19" of schedule 1 at
                // the same index: "1", "3", "4" and "6" here, then "11" and "16" after the
                // deduction checks.
                string v1_2 = rdgVATSchedule1.GetCellValue("15", "1", false);
                string v1 = rdgVATSchedule1.GetCellValue("17", "1", false);
                string v1_1 = rdgVATSchedule1.GetCellValue("19", "1", false);
                // The check applies only when the row "17" value rounds to zero; then rows "15"
                // and "19" must be equal. For example, v1 = 0, v1_2 = 100 and v1_1 = 80 fail with
                // 11021020. If v1 is 5, the other two are not compared at all.
                if (Math.Round(Convert.ToDouble(v1), 2) == 0 && (Math.Round(Convert.ToDouble(v1_2), 2) != Math.Round(Convert.ToDouble(v1_1), 2)))
                    return Common.NewMessageShow("11021020");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 35.如果填写的了附列资料(一) 一般项目17%销货清单-本期（销售额、销项（应纳）税额、价税合计、差额扣除项目未全部为空）销售额不等于零，销项（应纳）税额、价税合计、差额扣除项目未全部为空，则附列资料（一）栏次17%的销售额、销项（应纳）税额、价税合计、差额扣除等于也不能为空或者都为0
            try
            {
                string v2_2 = rdgVATSchedule1.GetCellValue("15", "3", false);
                string v2 = rdgVATSchedule1.GetCellValue("17", "3", false);
                string v2_1 = rdgVATSchedule1.GetCellValue("19", "3", false);
                if (Math.Round(Convert.ToDouble(v2), 2) == 0 && (Math.Round(Convert.ToDouble(v2_2), 2) != Math.Round(Convert.ToDouble(v2_1), 2)))
                    return Common.NewMessageShow("11021021");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion


            #region 36.如果填写的了附列资料(一) 一般项目6%销货清单-本期（销售额、销项（应纳）税额、价税合计、差额扣除项目未全部为空）销售额不等于零，销项（应纳）税额、价税合计、差额扣除项目未全部为空，则附列资料（一）栏次6%的销售额、销项（应纳）税额、价税合计、差额扣除等于也不能为空或者都为0

            try
            {
                string v3_2 = rdgVATSchedule1.GetCellValue("15", "4", false);
                string v3 = rdgVATSchedule1.GetCellValue("17", "4", false);
                string v3_1 = rdgVATSchedule1.GetCellValue("19", "4", false);
                if (Math.Round(Convert.ToDouble(v3), 2) == 0 && (Math.Round(Convert.ToDouble(v3_2), 2) != Math.Round(Convert.ToDouble(v3_1), 2)))
                    return Common.NewMessageShow("11021022");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 37.如果填写的了附列资料(一) 一般项目3%销货清单-本期（销售额、销项（应纳）税额、价税合计、差额扣除项目未全部为空）销售额不等于零，销项（应纳）税额、价税合计、差额扣除项目未全部为空，则附列资料（一）栏次3%的销售额、销项（应纳）税额、价税合计、差额扣除等于也不能为空或者都为0
            try
            {
                string v4_2 = rdgVATSchedule1.GetCellValue("15", "6", false);
                string v4 = rdgVATSchedule1.GetCellValue("17", "6", false);
                string v4_1 = rdgVATSchedule1.GetCellValue("19", "6", false);
                if (Math.Round(Convert.ToDouble(v4), 2) == 0 && (Math.Round(Convert.ToDouble(v4_2), 2) != Math.Round(Convert.ToDouble(v4_1), 2)))
                    return Common.NewMessageShow("11021023");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 38.附列资料1---差额征税栏次1本期（差额）销售额--本期应抵减税额---期初未抵减税额和本期实际抵减税额之和。

            try
            {
                // Schedule 1 row "19" at indices "1", "3" and "4" forms the bound for index "6" in
                // the same row.
                double v1 = Convert.ToDouble(rdgVATSchedule1.GetCellValue("19", "1", false));
                double v2 = Convert.ToDouble(rdgVATSchedule1.GetCellValue("19", "3", false));
                double v3 = Convert.ToDouble(rdgVATSchedule1.GetCellValue("19", "4", false));
                double v4 = Convert.ToDouble(rdgVATSchedule1.GetCellValue("19", "6", false));
                // Each term is rounded on its own before summing, and the sum is not rounded
                // again. For example, v1 = 10, v2 = 20 and v3 = 30 allow v4 up to 60; v4 = 60.01
                // returns 11021128.
                if (Math.Round(v4, 2) > Math.Round(v1, 2) + Math.Round(v2, 2) + Math.Round(v3, 2))
                {
                    return Common.NewMessageShow("11021128");
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 39.附列资料1---差额征税栏次2本期（差额）扣除项目--本期实际扣除金额≤本期扣除项目金额合计数。
            try
            {
                // On schedule 1 row "19", index "14" must not exceed index "11" after rounding.
                // For example, 500.00 against 499.99 fails with 11021129.
                double v2 = Convert.ToDouble(rdgVATSchedule1.GetCellValue("19", "11", false));
                double v3 = Convert.ToDouble(rdgVATSchedule1.GetCellValue("19", "14", false));
                if (Math.Round(v3, 2) > Math.Round(v2, 2))
                {
                    return Common.NewMessageShow("11021129");
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 40.如果填写的了附列资料(一) 一般项目13%销货清单-本期（差额扣除销售额、销项（应纳）税额、价税合计、差额扣除项目未全部为空）销售额不等于零，销项（应纳）税额、价税合计、差额扣除项目未全部为空，则附列资料（一）栏次13%的销售额、销项（应纳）税额、价税合计、差额扣除等于也不能为空或者都为0

            try
            {
                // This follows the same zero-gated pattern as the earlier rows "15"/"17"/"19"
                // checks, now at index "11", with message 11021024.
                string v1_2 = rdgVATSchedule1.GetCellValue("15", "11", false);
                string v1 = rdgVATSchedule1.GetCellValue("17", "11", false);
                string v1_1 = rdgVATSchedule1.GetCellValue("19", "11", false);
                if (Math.Round(Convert.ToDouble(v1), 2) == 0 && (Math.Round(Convert.ToDouble(v1_2), 2) != Math.Round(Convert.ToDouble(v1_1), 2)))
                    return Common.NewMessageShow("11021024");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 41.如果填写的了附列资料(一) 一般项目6%销货清单-本期（差额扣除销售额、销项（应纳）税额、价税合计、差额扣除项目未全部为空）销售额不等于零，销项（应纳）税额、价税合计、差额扣除项目未全部为空，则附列资料（一）栏次6%的销售额、销项（应纳）税额、价税合计、差额扣除等于也不能为空或者都为0

            try
            {
                // This repeats the zero-gated pattern at index "16", with message 11021025.
                string v3_2 = rdgVATSchedule1.GetCellValue("15", "16", false);
                string v3 = rdgVATSchedule1.GetCellValue("17", "16", false);
                string v3_1 = rdgVATSchedule1.GetCellValue("19", "16", false);
                if (Math.Round(Convert.ToDouble(v3), 2) == 0 && (Math.Round(Convert.ToDouble(v3_2), 2) != Math.Round(Convert.ToDouble(v3_1), 2)))
                    return Common.NewMessageShow("11021025");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 42.当非辅导期时，附列资料二 01、02、03列化妆品消费税期初留抵税额+销项税额-进项税额-（期末留抵税额+ 进项转出额 +免抵退办法出口销售额*0.17）=0【附列资料二（一）辅导期一般项目本期发生额03 01行次+02行次-03行次】【附列资料二（一）辅导期一般项目本期发生额04 01行次+02行次-03行次】【附列资料二（一）辅导期一般项目本期发生额05 01行次+02行次-03行次】
            // The rule runs only when isQYFDQ is exactly "N". Any other value, including null,
            // skips the whole region.
            if (isQYFDQ == "N")
            {
                // MX1 rows "3" to "5" at index "2" must each be zero, and for the same rows of
                // MX3, index "1" plus index "2" minus index "3" must also be zero.
                string v3_1 = rdgVATSchedule2_MX1.GetCellValue("3", "2", false);//03列
                string v4_1 = rdgVATSchedule2_MX1.GetCellValue("4", "2", false);
                string v5_1 = rdgVATSchedule2_MX1.GetCellValue("5", "2", false);
                string v3_2 = rdgVATSchedule2_MX3.GetCellValue("3", "1", false);//01行
                string v4_2 = rdgVATSchedule2_MX3.GetCellValue("4", "1", false);
                string v5_2 = rdgVATSchedule2_MX3.GetCellValue("5", "1", false);
                string v3_3 = rdgVATSchedule2_MX3.GetCellValue("3", "2", false);//02行
                string v4_3 = rdgVATSchedule2_MX3.GetCellValue("4", "2", false);
                string v5_3 = rdgVATSchedule2_MX3.GetCellValue("5", "2", false);
                string v3_4 = rdgVATSchedule2_MX3.GetCellValue("3", "3", false);//03行
                string v4_4 = rdgVATSchedule2_MX3.GetCellValue("4", "3", false);
                string v5_4 = rdgVATSchedule2_MX3.GetCellValue("5", "3", false);

                // Each balance is rounded to two decimals before it is compared with zero. For
                // example, 100 + 50 - 150 gives 0 and passes, while 100 + 50 - 149.99 gives 0.01
                // and fails.
                double v3 = Math.Round(Convert.ToDouble(v3_2) + Convert.ToDouble(v3_3) - Convert.ToDouble(v3_4), 2);
                double v4 = Math.Round(Convert.ToDouble(v4_2) + Convert.ToDouble(v4_3) - Convert.ToDouble(v4_4), 2);
                double v5 = Math.Round(Convert.ToDouble(v5_2) + Convert.ToDouble(v5_3) - Convert.ToDouble(v5_4), 2);

                // Any one of the six values being non-zero fails the check. All six share message
                // 11021026, so the message does not say which value was off.
                if (Math.Round(Convert.ToDouble(v3_1), 2) != 0
                    || Math.Round(Convert.ToDouble(v4_1), 2) != 0
                    || Math.Round(Convert.ToDouble(v5_1), 2) != 0
                    || v3 != 0
                    || v4 != 0
                    || v5 != 0)
                {
                    return Common.NewMessageShow("11021026");
                }
            }
            #endregion


            #region 43.附列二1	01项次的金额等于附列资料1行次8的金额发生额的合计数	添加免抵退办法出口销售额 

            // Row 1 of the MX1 list supplies both the entered amount and the entered tax for the
            // next two regions, so the list needs at least two rows.
            List<VATSchedule2_MX1Entity> listvsme2x1 = this.rdgVATSchedule2_MX1.DataSource;//进项
            string fb2Row8TotalMoneyString = listvsme2x1[1].Money;
            string fb2Row8TotalTaxAmountString = listvsme2x1[1].TaxAmount;
            if (fb2Row8TotalMoneyString == "")
                fb2Row8TotalMoneyString = "0.00";
            if (fb2Row8TotalTaxAmountString == "")
                fb2Row8TotalTaxAmountString = "0.00";

            // The expected totals are the sums of three invoice amounts and three invoice taxes
            // kept in vatBasicData. They are rounded only where they are compared.
            double fb2Row8TotalMoney = this.vatBasicData.ZZSZYFP_JE + this.vatBasicData.JDCZYFP_JE + this.vatBasicData.HYZYFP_JE;
            double fb2Row8TotalTaxAmount = this.vatBasicData.ZZSZYFP_SE + this.vatBasicData.JDCZYFP_SE + this.vatBasicData.HYZYFP_SE;


            // An exact match skips the block. Inside it, a tolerance band of 0.99 applies: a
            // shortfall beyond it asks for confirmation, an excess beyond it is an error, and
            // anything within it passes silently. For example, with an expected 1000.00, an entry
            // of 999.20 passes, 998.50 prompts, and 1001.50 returns 11021117.
            if (Convert.ToDouble(fb2Row8TotalMoneyString) != Math.Round(fb2Row8TotalMoney, 2))
            {
                // The lower bound is expected minus 0.99, rounded, so 1000.00 gives 999.01.
                // Entries strictly below that open the confirmation box.
                if (Convert.ToDouble(fb2Row8TotalMoneyString) < Math.Round(fb2Row8TotalMoney - 0.99, 2))
                {
                    NewMessageEntity nme =
                        Common.NewMessageShow("11021116", new[] { fb2Row8TotalMoneyString, fb2Row8TotalMoney.ToString() });
                    // The message text XXNR and code XXBM come from the entity built just above
                    // it. Only a NO answer stops the validation, returning null; confirming falls
                    // through to the next region.
                    if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, nme.XXBM) == MibetoMessageResult.NO)
                        return null;
                }
                else if (Convert.ToDouble(fb2Row8TotalMoneyString) > Math.Round(fb2Row8TotalMoney + 0.99, 2))
                {
                    // Both the entered text and the unrounded expected value are passed as message
                    // parameters.
                    return Common.NewMessageShow("11021117", new[] { fb2Row8TotalMoneyString, fb2Row8TotalMoney.ToString() });
                }
            }

            #endregion

            #region 44.附列二1	02项次的金额等于附列资料1行次8的金额发生额的合计数

            // This applies the same 0.99 tolerance band and prompt/error split as the amount
            // check, but to the tax totals, with messages 11021118 and 11021119.
            if (Convert.ToDouble(fb2Row8TotalTaxAmountString) != Math.Round(fb2Row8TotalTaxAmount, 2))
            {
                if (Convert.ToDouble(fb2Row8TotalTaxAmountString) < Math.Round(fb2Row8TotalTaxAmount - 0.99, 2))
                {
                    NewMessageEntity nme =
                        Common.NewMessageShow("11021118", new[] { fb2Row8TotalTaxAmountString, fb2Row8TotalTaxAmount.ToString() });
                    if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, nme.XXBM) == MibetoMessageResult.NO)
                        return null;
                }
                else if (Convert.ToDouble(fb2Row8TotalTaxAmountString) > Math.Round(fb2Row8TotalTaxAmount + 0.99, 2))
                {
                    return Common.NewMessageShow("11021119", new[] { fb2Row8TotalTaxAmountString, fb2Row8TotalTaxAmount.ToString() });
                }
            }

            #endregion

            #region 45.附列资料(二)MX1的第9栏《期初已认证相符且未申报抵扣》的8C433标注框与附列资料(一)报表的8栏期初未认证或收到时未认证的且本期认证的异常凭证的认证或确认合计数不相等

            {
            // Row 7 of the MX1 list holds the entered Money and TaxAmount for this comparison. An
            // empty or null value counts as 0, so the list must have at least eight rows.
            double v1_2_1 = 0;
            if (!string.IsNullOrEmpty(rdgVATSchedule2_MX1.DataSource[7].Money))
                v1_2_1 = Convert.ToDouble(rdgVATSchedule2_MX1.DataSource[7].Money);


            double v2_2_1 = 0;
            if (!string.IsNullOrEmpty(rdgVATSchedule2_MX1.DataSource[7].TaxAmount))
                v2_2_1 = Convert.ToDouble(rdgVATSchedule2_MX1.DataSource[7].TaxAmount);

            double v1_2 = 0;
            double v2_2 = 0;
            // The transport invoice deduction grid's footer at "9" supplies part of the expected
            // money, and the footer at "10" supplies part of the expected tax. An empty or null
            // footer counts as 0.
            string allFB2Row8DoubleCheckMoney = rdgVATTransportInvoiceDeduction.GetFooterCellValue("9", "0", false);
            if (allFB2Row8DoubleCheckMoney != null && allFB2Row8DoubleCheckMoney != "")
                v1_2 = Convert.ToDouble(allFB2Row8DoubleCheckMoney);
            string allFB2Row8DoubleCheckTaxAmount = rdgVATTransportInvoiceDeduction.GetFooterCellValue("10", "0", false);
            if (allFB2Row8DoubleCheckTaxAmount != null && allFB2Row8DoubleCheckTaxAmount != "")
                v2_2 = Convert.ToDouble(allFB2Row8DoubleCheckTaxAmount);
            // The expected money is the footer total plus vatBasicData._FB2_Row8_Je, rounded to
            // two decimals.
            v1_2 = Math.Round(v1_2 + this.vatBasicData._FB2_Row8_Je, 2);

            // Differences below 1 are accepted in either direction. For example, entered 998.10
            // against an expected 999.00 passes, because the gap is 0.90.
            if (Math.Abs(v1_2_1 - v1_2) >= 1)
            {
                // A shortfall of 1 or more opens a yes/no box, where NO returns null. An excess of
                // 1 or more returns 11021101 at once.
                if (v1_2_1 < v1_2)
                {
                    NewMessageEntity nme = Common.NewMessageShow("11021111", new object[] { v1_2_1, v1_2 });
                    if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, nme.XXBM) == MibetoMessageResult.NO)
                        return null;
                }
                else
                {
                    return Common.NewMessageShow("11021101", new object[] { v1_2_1, v1_2 });
                }
            }


            // The tax side adds vatBasicData._FB2_Row8_Se only after the money check has passed.
            // It then applies the same rule of accepting differences under 1, prompting on a
            // shortfall and failing on an excess.
            v2_2 = Math.Round(v2_2 + this.vatBasicData._FB2_Row8_Se, 2);
            if (Math.Abs(v2_2_1 - v2_2) >= 1)
            {
                if (v2_2_1 < v2_2)
                {
                    NewMessageEntity nme = Common.NewMessageShow("11021112", new object[] { v2_2_1, v2_2 });
                    if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, nme.XXBM) == MibetoMessageResult.NO)
                        return null;
                }
                else
                {
                    return Common.NewMessageShow("11021102", new object[] { v2_2_1, v2_2 });
                }
            }
            }
            #endregion

            #region 46.当资料(二)MX1”栏次4（上期认证相符本期未申报抵扣）的第4栏认证信息：防伪税控系统抵扣--份数、金额、税额为上期执行次8列中第3行次的一行中税票号或份数、税票金额或金额、税件的审核份数（所发生的取得的抵扣发票专用发票（不含增值税税款，含消费税额）的份数、金额、税额）、审核税额（所发生的取得的抵扣发票专用发票（不含增值税税款，含消费税额）的份数、金额、税额）汇总的份数、金额、税额审核

            try
            {
                // The MX1 cell ("3", "4") must not exceed the AuditNumber of list row 4, and ("5",
                // "4") must not exceed that row's AuditTax. The audited value is passed to the
                // message.
                string v1_3 = rdgVATSchedule2_MX1.GetCellValue("3", "4", false);
                string v1_3_1 = rdgVATSchedule2_MX1.DataSource[4].AuditNumber;
                if (Math.Round(Convert.ToDouble(v1_3), 2) > Math.Round(Convert.ToDouble(v1_3_1), 2))
                    return Common.NewMessageShow("11021027", new[] { v1_3_1 });

                // The second comparison runs only after the first has passed, in the same try
                // block.
                string v2_3 = rdgVATSchedule2_MX1.GetCellValue("5", "4", false);
                string v2_3_1 = rdgVATSchedule2_MX1.DataSource[4].AuditTax;
                if (Math.Round(Convert.ToDouble(v2_3), 2) > Math.Round(Convert.ToDouble(v2_3_1), 2))
                    return Common.NewMessageShow("11021028", new[] { v2_3_1 });
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 48.附列资料(二)MX2”栏次3-5（项目销售额外）不等于负数
            // This uses the same SWJGBM prefix gate as the schedule 1 sign check; a code shorter
            // than five characters would make Substring throw.
            if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.SWJGBM) && App.SelectedQYXX.SWJGBM.Substring(0, 5).Equals("15101"))
            {
                // The loop starts at index 1, so MX2 row 0 is never checked. A negative TaxAmount
                // reports i + 13 twice as the displayed row; for example, index 1 shows as 14.
                for (int i = 1; i < this.rdgVATSchedule2_MX2.DataSource.Count; i++)
                {
                    if (!string.IsNullOrEmpty(rdgVATSchedule2_MX2.DataSource[i].TaxAmount)
                        && !rdgVATSchedule2_MX2.DataSource[i].TaxAmount.Equals("— —")
                        && (Convert.ToDouble(rdgVATSchedule2_MX2.DataSource[i].TaxAmount)) < 0)
                        return Common.NewMessageShow("11021030", new[] { (i + 13).ToString(), (i + 13).ToString() });
                }
            }
            #endregion

            #region 49.附列资料(二)MX2”栏次3-1（项目含税销售额）=原始份数*9.5 或者 （附列资料(二)MX2”栏次3-1(项目含税销售额）大于 原始金额
            {
            // This region has no try block; MX4 cells ("4", "0") and ("5", "0") are converted
            // directly.
            string v4_1 = rdgVATSchedule2_MX4.GetCellValue("4", "0", false);
            string v5_1 = rdgVATSchedule2_MX4.GetCellValue("5", "0", false);
            // The check fails only when both values are non-zero and the second is at least the
            // first. For example, 100 and 100 fail, 100 and 99.99 pass, and 0 and 500 pass because
            // the first is zero.
            if (Math.Round(Convert.ToDouble(v4_1), 2) != 0
                && Math.Round(Convert.ToDouble(v5_1), 2) != 0
                && Math.Round(Convert.ToDouble(v5_1), 2) >= Math.Round(Convert.ToDouble(v4_1), 2))
            {
                return Common.NewMessageShow("11021031", new object[] { Math.Round(Convert.ToDouble(v4_1), 2), Math.Round(Convert.ToDouble(v5_1), 2) });
            }
            }
            #endregion

            #region 50.附列资料(三)”栏次13” 栏次1” 的销售额（来自于附列资料一的第17行次的差额征税开具防伪税控专用发票销售额核对项）<附列资料(三)”栏次13”栏次5”的销售额（来自于附列资料一的第17行次的差额征税开具防伪税控专用发票销售额核对项）	

            try
            {
                // This region and the next five check schedule 3 indices "0" to "5" one by one.
                // Row "6" must not exceed row "2" or row "5" at the same index, each rounded to
                // two decimals.
                string v1 = rdgVATSchedule3.GetCellValue("6", "0", false);
                string v1_1 = rdgVATSchedule3.GetCellValue("2", "0", false);
                string v1_2 = rdgVATSchedule3.GetCellValue("5", "0", false);
                // Either bound being exceeded fails. For example, a row "6" value of 50 against
                // row "2" = 60 and row "5" = 40 fails because 50 > 40.
                if (Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_1), 2) || Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_2), 2))
                    return Common.NewMessageShow("11021032");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 51.附列资料(三) “栏次7” 栏次1” 的销售额（来自于附列资料一的第17行次的差额征税开具非防伪税控专用发票销售额核对项）<附列资料(三)栏次1” 的销售额（来自于附列资料一的第17行次的差额征税开具非防伪税控专用发票销售额核对项）	

            try
            {
                string v1 = rdgVATSchedule3.GetCellValue("6", "1", false);
                string v1_1 = rdgVATSchedule3.GetCellValue("2", "1", false);
                string v1_2 = rdgVATSchedule3.GetCellValue("5", "1", false);
                if (Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_1), 2) || Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_2), 2))
                    return Common.NewMessageShow("11021033");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 52.附列资料(三) “栏次8新系统开具增值税普通发票合计” 栏次2” 的销售额（来自于附列资料一的第17行次的差额征税开具新系统增值税普通发票销售额核对项）<附列资料(三)” 栏次9新系统开具增值税普通发票合计（来自于附列资料一的第17行次的差额征税开具新系统增值税普通发票销售额核对项）		

            try
            {
                string v1 = rdgVATSchedule3.GetCellValue("6", "2", false);
                string v1_1 = rdgVATSchedule3.GetCellValue("2", "2", false);
                string v1_2 = rdgVATSchedule3.GetCellValue("5", "2", false);
                if (Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_1), 2) || Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_2), 2))
                    return Common.NewMessageShow("11021034");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 53.附列资料(三)“栏次10”栏次3” 的销售额（来自于附列资料一的第17行次的差额征税开具老系统增值税普通发票销售额核对项）<附列资料(三)栏次11”栏次3”的销售额（来自于附列资料一的第17行次的差额征税开具老系统增值税普通发票销售额核对项）	

            try
            {
                string v1 = rdgVATSchedule3.GetCellValue("6", "3", false);
                string v1_1 = rdgVATSchedule3.GetCellValue("2", "3", false);
                string v1_2 = rdgVATSchedule3.GetCellValue("5", "3", false);
                if (Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_1), 2) || Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_2), 2))
                    return Common.NewMessageShow("11021035");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 54.附列资料(三)“13栏次14” 栏次4” 的销售额（来自于附列资料一的第17行次的差额征税开具机动车销售统一发票销售额核对项）<附列资料(三)栏次14” 栏次4”的销售额（来自于附列资料一的第17行次的差额征税开具机动车销售统一发票销售额核对项）	

            try
            {
                string v1 = rdgVATSchedule3.GetCellValue("6", "4", false);
                string v1_1 = rdgVATSchedule3.GetCellValue("2", "4", false);
                string v1_2 = rdgVATSchedule3.GetCellValue("5", "4", false);
                if (Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_1), 2) || Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_2), 2))
                    return Common.NewMessageShow("11021036");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 55.附列资料(三) “栏次13” 栏次5” 的销售额（来自于附列资料一的第17行次的差额征税其它发票销售额核对项）<附列资料(三)栏次15” 合计” 栏次5”的销售额（来自于附列资料一的第17行次的差额征税防伪税控、新系统增值税发票、老系统增值税普通发票、机动车统一发票以及其它发票的销售额核对项之和）	

            try
            {
                string v1 = rdgVATSchedule3.GetCellValue("6", "5", false);
                string v1_1 = rdgVATSchedule3.GetCellValue("2", "5", false);
                string v1_2 = rdgVATSchedule3.GetCellValue("5", "5", false);
                if (Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_1), 2) || Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v1_2), 2))
                    return Common.NewMessageShow("11021037");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 56.附列资料(四)“栏次1本期期初余额” 不大于‘一般项目’和‘即征即退项目’的“(期初已缴税额)”的合计

            try
            {
                // The sum uses the same four master cells as the earlier zero-guarded check, but
                // here there is no zero guard. A schedule 4 value above the sum fails even when
                // the sum is 0.
                string v1 = rdgVATSchedule4.GetCellValue("6", "0", false);
                string v2 = rdgVATScheduleMaster.GetCellValue("4", "18", false);
                string v3 = rdgVATScheduleMaster.GetCellValue("6", "18", false);
                string v4 = rdgVATScheduleMaster.GetCellValue("4", "20", false);
                string v5 = rdgVATScheduleMaster.GetCellValue("6", "20", false);
                if (Math.Round(Convert.ToDouble(v1), 2) > Math.Round(Convert.ToDouble(v2) + Convert.ToDouble(v3) + Convert.ToDouble(v4) + Convert.ToDouble(v5), 2))
                    return Common.NewMessageShow("11021038");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 57.附列资料(四)“栏次1期初余额合计” 的本月数 不大于 栏次1	ｉｎｔ的本月数

            try
            {
                // This and the next four regions compare schedule 4 row "6" with row "5" at
                // indices "0" to "4". Each row "6" value must be at most the row "5" value after
                // rounding, with messages 11021039 to 11021043.
                string v4_1 = rdgVATSchedule4.GetCellValue("6", "0", false);
                string v4_2 = rdgVATSchedule4.GetCellValue("5", "0", false);

                // For example, 120.00 against 119.995 compares 120.00 with 120.00 after rounding,
                // so it passes.
                if (Math.Round(Convert.ToDouble(v4_1), 2) > Math.Round(Convert.ToDouble(v4_2), 2))
                    return Common.NewMessageShow("11021039");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 58.附列资料(四)“栏次2本期实际抵减税额” 的本月数 不大于 栏次2ｉｎｔ的本月数

            try
            {
                string v4_1 = rdgVATSchedule4.GetCellValue("6", "1", false);
                string v4_2 = rdgVATSchedule4.GetCellValue("5", "1", false);

                if (Math.Round(Convert.ToDouble(v4_1), 2) > Math.Round(Convert.ToDouble(v4_2), 2))
                    return Common.NewMessageShow("11021040");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 59.附列资料(四)“栏次3本期发生额” 的本月数 不大于 栏次3ｉｎｔ的本月数
            try
            {
                string v4_1 = rdgVATSchedule4.GetCellValue("6", "2", false);
                string v4_2 = rdgVATSchedule4.GetCellValue("5", "2", false);

                if (Math.Round(Convert.ToDouble(v4_1), 2) > Math.Round(Convert.ToDouble(v4_2), 2))
                    return Common.NewMessageShow("11021041");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 60.附列资料(四)“栏次4本期应抵减税额” 的本月数 不大于 栏次4	ｉｎｔ的本月数
            try
            {
                string v4_1 = rdgVATSchedule4.GetCellValue("6", "3", false);
                string v4_2 = rdgVATSchedule4.GetCellValue("5", "3", false);

                if (Math.Round(Convert.ToDouble(v4_1), 2) > Math.Round(Convert.ToDouble(v4_2), 2))
                    return Common.NewMessageShow("11021042");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #region 61.附列资料(四)“栏次5期末余额” 的本月数 不大于 栏次5	ｉｎｔ的本月数

            try
            {
                string v4_1 = rdgVATSchedule4.GetCellValue("6", "4", false);
                string v4_2 = rdgVATSchedule4.GetCellValue("5", "4", false);

                if (Math.Round(Convert.ToDouble(v4_1), 2) > Math.Round(Convert.ToDouble(v4_2), 2))
                    return Common.NewMessageShow("11021043");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }


            #endregion

            #region 62.当横向控制勾画时在段“(一般\小规）填写\申报表减免税明细表”，第4行的税额合计等于“货物及劳务”中的“税额”和“服务劳务”中的“税额”之和。
            // The whole region runs only while the tiVATHZNSQYFPB element is visible. When it is
            // collapsed or hidden, these checks are skipped.
            if (tiVATHZNSQYFPB.Visibility == System.Windows.Visibility.Visible)
            {
                // Rows 2 to 5 of generalTaxInfoGrid supply four JE2 values, and an empty value
                // counts as 0. Decimal keeps the later sums exact, without binary rounding.
                decimal hz1 = 0;
                if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[2].JE2))
                    hz1 = decimal.Parse(generalTaxInfoGrid.DataSource[2].JE2);

                decimal hz2 = 0;
                if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[3].JE2))
                    hz2 = decimal.Parse(generalTaxInfoGrid.DataSource[3].JE2);

                decimal hz3 = 0;
                if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[4].JE2))
                    hz3 = decimal.Parse(generalTaxInfoGrid.DataSource[4].JE2);

                decimal hz4 = 0;
                if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[5].JE2))
                    hz4 = decimal.Parse(generalTaxInfoGrid.DataSource[5].JE2);



                // Each of the four totals adds one footer of rdgVATHZNSQY_FZJGXX, at "4", "7",
                // "10" and "13" in turn. The footer text must parse as a decimal, because
                // decimal.Parse throws on empty or non-numeric text.
                decimal hzCheckFPBL1 = decimal.Parse(rdgVATHZNSQY_FZJGXX.GetFooterCellValue("4", "0", true));
                hz1 += hzCheckFPBL1;

                decimal hzCheckFPBL2 = decimal.Parse(rdgVATHZNSQY_FZJGXX.GetFooterCellValue("7", "0", true));
                hz2 += hzCheckFPBL2;

                decimal hzCheckFPBL3 = decimal.Parse(rdgVATHZNSQY_FZJGXX.GetFooterCellValue("10", "0", true));
                hz3 += hzCheckFPBL3;

                decimal hzCheckFPBL4 = decimal.Parse(rdgVATHZNSQY_FZJGXX.GetFooterCellValue("13", "0", true));
                hz4 += hzCheckFPBL4;


                // Each total must be exactly 0 or exactly 1. For example, 0.6 + 0.4 = 1 passes,
                // while 0.6 + 0.3 = 0.9 fails with 11021132.
                if (hz1 != 0 && hz1 != 1)
                    return Common.NewMessageShow("11021132");

                if (hz2 != 0 && hz2 != 1)
                    return Common.NewMessageShow("11021133");

                if (hz3 != 0 && hz3 != 1)
                    return Common.NewMessageShow("11021134");

                if (hz4 != 0 && hz4 != 1)
                    return Common.NewMessageShow("11021135");

                // The master cells ("4", "33") and ("6", "33") are read here with the third
                // argument true and later parsed with decimal.Parse, so they must hold numeric
                // text.
                string hzCheckFPSE1 = rdgVATScheduleMaster.GetCellValue("4", "33", true);
                string hzCheckFPSE2 = rdgVATScheduleMaster.GetCellValue("6", "33", true);

                decimal hzFPSE1 = 0;
                if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[2].JE3))
                    hzFPSE1 = decimal.Parse(generalTaxInfoGrid.DataSource[2].JE3);

                decimal hzFPSE2 = 0;
                if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[3].JE3))
                    hzFPSE2 = decimal.Parse(generalTaxInfoGrid.DataSource[3].JE3);

                decimal hzFPSE3 = 0;
                if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[4].JE3))
                    hzFPSE3 = decimal.Parse(generalTaxInfoGrid.DataSource[4].JE3);

                decimal hzFPSE4 = 0;
                if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[5].JE3))
                    hzFPSE4 = decimal.Parse(generalTaxInfoGrid.DataSource[5].JE3);



                // Footers "5", "8", "11" and "14" of the branch grid are added to the JE3 values
                // of rows 2 to 5, in the same pairing as the ratio totals above.
                decimal hzCheckFPSE11 = decimal.Parse(rdgVATHZNSQY_FZJGXX.GetFooterCellValue("5", "0", true));
                hzFPSE1 = hzFPSE1 + hzCheckFPSE11;

                decimal hzCheckFPSE22 = decimal.Parse(rdgVATHZNSQY_FZJGXX.GetFooterCellValue("8", "0", true));
                hzFPSE2 = hzFPSE2 + hzCheckFPSE22;

                decimal hzCheckFPSE33 = decimal.Parse(rdgVATHZNSQY_FZJGXX.GetFooterCellValue("11", "0", true));
                hzFPSE3 = hzFPSE3 + hzCheckFPSE33;

                decimal hzCheckFPSE44 = decimal.Parse(rdgVATHZNSQY_FZJGXX.GetFooterCellValue("14", "0", true));
                hzFPSE4 = hzFPSE4 + hzCheckFPSE44;

                // Master row "4" must equal totals one plus three, and row "6" must equal totals
                // two plus four. The expected sum is formatted with "N2" for the message, so
                // 1234.5 is shown with a group separator and two decimals.
                if (Math.Round(decimal.Parse(hzCheckFPSE1), 2) != Math.Round((hzFPSE1 + hzFPSE3), 2))
                    return Common.NewMessageShow("11021136", new[] { (hzFPSE1 + hzFPSE3).ToString("N2"), hzCheckFPSE1 });

                if (Math.Round(decimal.Parse(hzCheckFPSE2), 2) != Math.Round((hzFPSE2 + hzFPSE4), 2))
                    return Common.NewMessageShow("11021137", new[] { (hzFPSE2 + hzFPSE4).ToString("N2"), hzCheckFPSE2 });
            }
            #endregion

            #region 增值税申报表（小规模纳税人适用）校验
            #region
            // Each row of rdgVATDXQYFZJG_MX2 is checked, with i + 1 used as the row number in
            // messages.
            if (this.rdgVATDXQYFZJG_MX2.DataSource.Count > 0)
            {
                for (int i = 0; i < this.rdgVATDXQYFZJG_MX2.DataSource.Count; i++)
                {

                    //核对凭证种类字节数不超过9
                    if (!string.IsNullOrEmpty(this.rdgVATDXQYFZJG_MX2.DataSource[i].PZZL))
                    {
                        // The trimmed PZZL is measured in bytes under Encoding.Default, not in
                        // characters, so the limit of 9 depends on that encoding. Under a code
                        // page that stores each Chinese character in two bytes, five such
                        // characters count as 10 bytes and fail.
                        int KJByte = System.Text.Encoding.Default.GetByteCount(this.rdgVATDXQYFZJG_MX2.DataSource[i].PZZL.Trim());
                        if (KJByte > 9)
                            return Common.NewMessageShow("11021130", new[] { (i + 1).ToString() });
                    }

                    //核对入账月份 只能为1-12
                    if (!string.IsNullOrEmpty(this.rdgVATDXQYFZJG_MX2.DataSource[i].RZJHYF))
                    {
                        // int.Parse throws on text that is not a whole number. Among parsed
                        // values, 0 and anything above 12 return 11021131.
                        int YF = int.Parse(this.rdgVATDXQYFZJG_MX2.DataSource[i].RZJHYF);
                        if (YF == 0 || YF > 12)
                            return Common.NewMessageShow("11021131", new[] { (i + 1).ToString() });
                    }
                }
            }
            #endregion



            #region 进口表对象

            // Rows whose BES state is Delete are left out. Row numbers in the messages count only
            // the remaining rows, so they can differ from grid positions when deleted rows come
            // earlier.
            List<VATTransportInvoiceDeductionEntity> listVID =
                this.rdgVATTransportInvoiceDeduction.DataSource
                .Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

            // Each row needs InvoicesValue, FreightAmount, OffsetTheFreightAmount and InputTax,
            // and the first missing or inconsistent value ends validation.
            for (int i = 0; i < listVID.Count; i++)
            {
                //判断中文名称是否为空
                if (string.IsNullOrEmpty(listVID[i].InvoicesValue))
                    return Common.NewMessageShow("11021057", new[] { (i + 1).ToString() });
                //判断金额是否为空
                if (string.IsNullOrEmpty(listVID[i].FreightAmount))
                    return Common.NewMessageShow("11021058", new[] { (i + 1).ToString() });
                //判断抵扣金额是否大于金额
                if (!string.IsNullOrEmpty(listVID[i].OffsetTheFreightAmount))
                {
                    // Both amounts are rounded to two decimals with MidpointRounding.AwayFromZero
                    // before comparison. For example, 10.005 becomes 10.01, so an offset of 10.005
                    // against an amount of 10.00 fails.
                    if (Math.Round(Convert.ToDecimal(listVID[i].OffsetTheFreightAmount), 2, MidpointRounding.AwayFromZero) > Math.Round(Convert.ToDecimal(listVID[i].FreightAmount), 2, MidpointRounding.AwayFromZero))
                        return Common.NewMessageShow("11021059", new[] { (i + 1).ToString(), (i + 1).ToString() });
                }
                else
                    return Common.NewMessageShow("11021060", new[] { (i + 1).ToString() });

                //税额与抵扣金额*0.07的差不能超过1
                if (!string.IsNullOrEmpty(listVID[i].InputTax) && !string.IsNullOrEmpty(listVID[i].OffsetTheFreightAmount))
                {
                    // The difference between InputTax and 0.07 times the offset is rounded and
                    // must stay within -1 to 1 inclusive. For example, an offset of 1000 gives 70;
                    // a tax of 70.80 passes, and 71.50 fails with 11021061. The else branch is
                    // reached only when InputTax is empty, because an empty offset has already
                    // returned.
                    if (Math.Round(Convert.ToDouble(listVID[i].InputTax)
                        - (Convert.ToDouble(listVID[i].OffsetTheFreightAmount) * 0.07), 2) > 1 ||
                        Math.Round(Convert.ToDouble(listVID[i].InputTax)
                        - (Convert.ToDouble(listVID[i].OffsetTheFreightAmount) * 0.07), 2) < -1)
                        return Common.NewMessageShow("11021061", new[] { (i + 1).ToString(), (i + 1).ToString() });
                }
                else
                    return Common.NewMessageShow("11021062", new[] { (i + 1).ToString(), (i + 1).ToString() });
            }
            #endregion

            #region 海关缴款书对象

            List<VATTheCustomsDutyOnEntity> listVT =
                this.rdgVATTheCustomsDutyOn.DataSource
                .Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();


            #region 校验缴款书号码格式及是否重复

            try
            {
                // The dictionary records each accepted payment number with its row number, so a
                // later row with the same text is reported as a duplicate. The comparison is
                // case-sensitive, as the default string comparer is.
                Dictionary<string, string> d = new Dictionary<string, string>();

                // An empty payment number or a length other than 19, 22 or 28 returns at once.
                // This guarantee is what later loops over listVT rely on.
                for (int i = 0; i < listVT.Count; i++)
                {
                    string PaymentNumber = listVT[i].PaymentNumber;

                    if (!string.IsNullOrEmpty(PaymentNumber))
                    {
                        //判断缴款书号码是否为19、22或28位
                        if (PaymentNumber.Length == 19 || PaymentNumber.Length == 22 || PaymentNumber.Length == 28)
                        {
                            // Positions are zero-based. For example, "(ABCD)123456789-L12" has
                            // length 19, with "(" at 0, ")" at 5, "-" at 15 and "L" at 16, so it
                            // passes this case.
                            switch (PaymentNumber.Length)
                            {
                                case 19:
                                    // For length 19, the layout requires "(" at 0, ")" at 5, one
                                    // of "-", "/" or "*" at 15, and "L" at 16. Each position
                                    // failure has its own message code.
                                    if (!PaymentNumber.Substring(0, 1).Equals("("))
                                        return Common.NewMessageShow("11021063", new[] { (i + 1).ToString() });
                                    if (!PaymentNumber.Substring(5, 1).Equals(")"))
                                        return Common.NewMessageShow("11021064", new[] { (i + 1).ToString() });
                                    if (!PaymentNumber.Substring(15, 1).Equals("-")
                                        && !PaymentNumber.Substring(15, 1).Equals("/")
                                        && !PaymentNumber.Substring(15, 1).Equals("*"))
                                        return Common.NewMessageShow("11021065", new[] { (i + 1).ToString() });
                                    if (!PaymentNumber.Substring(16, 1).Equals("L"))
                                        return Common.NewMessageShow("11021066", new[] { (i + 1).ToString() });
                                    break;

                                case 22:
                                    // For length 22, the layout requires "1" at 8, a separator
                                    // "-", "/" or "*" at 18, and "L" at 19.
                                    if (!PaymentNumber.Substring(8, 1).Equals("1"))
                                        return Common.NewMessageShow("11021067", new[] { (i + 1).ToString() });
                                    if (!PaymentNumber.Substring(18, 1).Equals("-")
                                        && !PaymentNumber.Substring(18, 1).Equals("/")
                                        && !PaymentNumber.Substring(18, 1).Equals("*"))
                                        return Common.NewMessageShow("11021068", new[] { (i + 1).ToString() });
                                    if (!PaymentNumber.Substring(19, 1).Equals("L"))
                                        return Common.NewMessageShow("11021069", new[] { (i + 1).ToString() });
                                    break;

                                case 28:
                                    // For length 28, the layout requires "(" at 0, ")" at 5, "1"
                                    // at 14, a separator at 24, and "L" at 25.
                                    if (!PaymentNumber.Substring(0, 1).Equals("("))
                                        return Common.NewMessageShow("11021070", new[] { (i + 1).ToString() });
                                    if (!PaymentNumber.Substring(5, 1).Equals(")"))
                                        return Common.NewMessageShow("11021071", new[] { (i + 1).ToString() });
                                    if (!PaymentNumber.Substring(14, 1).Equals("1"))
                                        return Common.NewMessageShow("11021072", new[] { (i + 1).ToString() });
                                    if (!PaymentNumber.Substring(24, 1).Equals("-")
                                        && !PaymentNumber.Substring(24, 1).Equals("/")
                                        && !PaymentNumber.Substring(24, 1).Equals("*"))
                                        return Common.NewMessageShow("11021073", new[] { (i + 1).ToString() });
                                    if (!PaymentNumber.Substring(25, 1).Equals("L"))
                                        return Common.NewMessageShow("11021074", new[] { (i + 1).ToString() });
                                    break;
                            }

                            //校验重复
                            if (d.ContainsKey(PaymentNumber))
                            {
                                // A duplicate is reported at its second occurrence, using that
                                // later row's number.
                                return Common.NewMessageShow("11021077", new[] { (i + 1).ToString() });
                            }
                            else
                            {
                                //赋值
                                d.Add(PaymentNumber, (i + 1).ToString());
                            }
                        }
                        else
                            return Common.NewMessageShow("11021075", new[] { (i + 1).ToString() });
                    }
                    else
                        return Common.NewMessageShow("11021076", new[] { (i + 1).ToString() });
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 校验四位关区代码与进口岸代码


            try
            {
                // This loop runs after the format loop, so every PaymentNumber here is already
                // non-empty with a length of 19, 22 or 28. PaymentNumber.Length therefore cannot
                // throw, and the default case is not reached.
                for (int i = 0; i < listVT.Count; i++)
                {
                    string PaymentNumber = listVT[i].PaymentNumber;//缴款书号码
                    string ImportPortNo = listVT[i].ImportPortNo;//进口岸code值

                    // ImportPortNo must be present and exactly four characters long before it is
                    // matched against the payment number.
                    if (!string.IsNullOrEmpty(ImportPortNo))
                    {
                        if (ImportPortNo.Length == 4)
                        {
                            switch (PaymentNumber.Length)
                            {
                                //判断缴款书号码是否等于19位
                                case 19:
                                    // For lengths 19 and 28, the port code sits at positions 1 to
                                    // 4, right after "(". In the earlier example, "ABCD" must
                                    // equal ImportPortNo.
                                    if (!PaymentNumber.Substring(1, 4).Equals(ImportPortNo))
                                        return Common.NewMessageShow("11021078", new[] { (i + 1).ToString() });
                                    break;
                                //判断缴款书号码是否等于22位
                                case 22:
                                    // For length 22, the port code is the first four characters.
                                    if (!PaymentNumber.Substring(0, 4).Equals(ImportPortNo))
                                        return Common.NewMessageShow("11021079", new[] { (i + 1).ToString() });
                                    break;
                                //判断缴款书号码是否等于28位
                                case 28:
                                    if (!PaymentNumber.Substring(1, 4).Equals(ImportPortNo))
                                        return Common.NewMessageShow("11021080", new[] { (i + 1).ToString() });
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                            return Common.NewMessageShow("11021081", new[] { (i + 1).ToString() });
                    }
                    else
                        return Common.NewMessageShow("11021082", new[] { (i + 1).ToString() });
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 校验关区名称是否为空

            try
            {
                // A third pass only requires ImportPortName to be non-empty for each remaining
                // row.
                for (int i = 0; i < listVT.Count; i++)
                {
                    if (string.IsNullOrEmpty(listVT[i].ImportPortName))
                        return Common.NewMessageShow("11021083", new[] { (i + 1).ToString() });
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 校验填发日期不能早于2004年2月1日，加180天后不能早于所属时期起日期，且不能晚于所属时期止日期，否则提示

            try
            {
                // Each IssuedDate must be present and parse with Convert.ToDateTime, which uses
                // the current culture; unparseable text throws.
                for (int i = 0; i < listVT.Count; i++)
                {
                    string IssuedDate = listVT[i].IssuedDate;//填发日期
                    if (!string.IsNullOrEmpty(IssuedDate))
                    {
                        // The issue date is first compared with a fixed lower-bound date built in
                        // code; any earlier date returns 11021084.
                        DateTime dt2004 = new DateTime(2004, 2, 1, 0, 0, 0);
                        DateTime dt1 = Convert.ToDateTime(IssuedDate);
                        if (dt1.CompareTo(dt2004) < 0)
                            return Common.NewMessageShow("11021084", new[] { (i + 1).ToString() });
                        // The period start and end come from the two text boxes' Text and must
                        // also parse as dates.
                        DateTime dt2 = Convert.ToDateTime(this.PeriodStartTextBox.Text);
                        DateTime dt22 = Convert.ToDateTime(IssuedDate);
                        // Adding 180 days gives the latest period start the payment book can still
                        // serve. For example, a book issued 200 days before the period start
                        // fails, while one issued 150 days before passes.
                        dt22 = dt22.AddDays(180);
                        if (dt22.CompareTo(dt2) < 0)
                            return Common.NewMessageShow("11021085", new[] { (i + 1).ToString() });
                        DateTime dt3 = Convert.ToDateTime(this.PeriodEndTextBox.Text);
                        DateTime dt33 = Convert.ToDateTime(IssuedDate);
                        // An issue date after the period end fails. A date equal to the end
                        // passes, because CompareTo must be greater than zero to fail.
                        if (dt33.CompareTo(dt3) > 0)
                            return Common.NewMessageShow("11021086", new[] { (i + 1).ToString() });
                    }
                    else
                        return Common.NewMessageShow("11021104", new[] { (i + 1).ToString() });
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 校验是否填写进口消费税金额栏

            try
            {
                // A final pass over the customs rows requires a non-empty TaxAmount.
                for (int i = 0; i < listVT.Count; i++)
                {
                    if (string.IsNullOrEmpty(listVT[i].TaxAmount))
                        return Common.NewMessageShow("11021087", new[] { (i + 1).ToString() });
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #endregion

            #region 成品油对象

            // Refined oil rows marked Delete are skipped, and the rest need ProductTypeValue.
            List<VATRefinedOilSalesToSaveEntity> listVRO =
                this.rdgVATRefinedOilSalesToSave.DataSource
                .Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

            for (int i = 0; i < listVRO.Count; i++)
            {

                if (string.IsNullOrEmpty(listVRO[i].ProductTypeValue))
                    return Common.NewMessageShow("11021088", new[] { (i + 1).ToString() });
                // The two closing-stock quantities may be empty, but when present they must be
                // numeric and not below zero.
                if (!string.IsNullOrEmpty(listVRO[i].QMKCZGSL) && Convert.ToDouble(listVRO[i].QMKCZGSL) < 0)
                    return Common.NewMessageShow("11021126", new[] { (i + 1).ToString() });
                if (!string.IsNullOrEmpty(listVRO[i].QMKCDCSL) && Convert.ToDouble(listVRO[i].QMKCDCSL) < 0)
                    return Common.NewMessageShow("11021127", new[] { (i + 1).ToString() });
            }
            #endregion

            #region 小规模销售额附表对象
            // Both the reduction and exemption lists leave out rows in the Delete state before the
            // row checks.
            List<VATJSMSSBB_MX1Entity> listJSMX1 =
                this.reductionDetailGrid.DataSource
                    .Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
            List<VATJSMSSBB_MX2Entity> listJSMX2 =
                this.exemptionDetailGrid.DataSource
                    .Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();


            #region 增值税纳税申报表附列资料（销售额）
            try
            {
                for (int i = 0; i < listJSMX1.Count; i++)
                {
                    // An empty amount counts as 0, so a row with only a due amount passes the
                    // first test.
                    double BQSJDJSE = 0;
                    double BQYDJSE = 0;

                    if (!string.IsNullOrEmpty(listJSMX1[i].BQSJDJSE))
                        BQSJDJSE = Convert.ToDouble(listJSMX1[i].BQSJDJSE);
                    if (!string.IsNullOrEmpty(listJSMX1[i].BQYDJSE))
                        BQYDJSE = Convert.ToDouble(listJSMX1[i].BQYDJSE);

                    //判断本期实际抵减税额不大于本期应抵减税额
                    if (BQSJDJSE > BQYDJSE)
                        return Common.NewMessageShow("11021089", new[] { BQSJDJSE.ToString(), BQYDJSE.ToString() });

                    //判断减税性质代码及名称是否为空
                    if (string.IsNullOrEmpty(listJSMX1[i].JSXZDM))
                        return Common.NewMessageShow("11021090", new[] { (i + 1).ToString() });

                    //判断减税性质代码及名称不能重复
                    var r = listJSMX1.Count(p => !string.IsNullOrEmpty(p.JSXZDM)
                        && p.JSXZDM.Equals(listJSMX1[i].JSXZDM));
                    // The duplicate count runs over the whole list for every row, so the first
                    // occurrence of a repeated code is the one reported. For example, codes A, B,
                    // A fail at row 1.
                    if (r > 1)
                        return Common.NewMessageShow("11021091", new[] { (i + 1).ToString() });


                    // Rows with this particular code must have BQSJDJSE equal to schedule 4's
                    // ("6", "0") after rounding. Empty text on either side counts as 0.
                    if (listJSMX1[i].JSXZDM.Trim() == "1129914")
                    {
                        string K1 = listJSMX1[i].BQSJDJSE;
                        string K2 = this.rdgVATSchedule4.GetCellValue("6", "0", false);
                        double dK1 = 0;
                        double dK2 = 0;
                        if (!string.IsNullOrEmpty(K1))
                            dK2 = Math.Round(Convert.ToDouble(K1), 2);
                        if (!string.IsNullOrEmpty(K2))
                            dK1 = Math.Round(Convert.ToDouble(K2), 2);

                        // For example, a row amount of 300.00 against a schedule 4 value of
                        // 300.004 passes, while 299.99 fails with 11029991.
                        if (dK1 != dK2)
                            return Common.NewMessageShow("11029991", new[] { (i + 1).ToString() });
                    }
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

            #endregion

            #region 增值税申表附列资料(免税销售额)
            try
            {


                // Master ("4", "7") must equal the rdgVATJSMSSBB_MX3 cell ("2", "1") after
                // rounding. The message lists the schedule value first.
                string v1 = this.rdgVATScheduleMaster.GetCellValue("4", "7", false);
                double dv1 = Math.Round(Convert.ToDouble(v1), 2);
                string v2 = this.rdgVATJSMSSBB_MX3.GetCellValue("2", "1", false);
                double dv2 = Math.Round(Convert.ToDouble(v2), 2);
                //判断申表中的免税销售额等于附列资料中免税销售额
                if (dv1 != dv2)
                    return Common.NewMessageShow("11021092", new[] { dv2.ToString(), dv1.ToString() });

                #region 2013年新增

                // For each remaining exemption row, MSE must lie between 0 and KCHMSXSE × 0.17 −
                // JXSE. MSXZDM must then be present and unique.
                for (int i = 0; i < listJSMX2.Count; i++)
                {
                    double v4 = 0;
                    double v5 = 0;
                    double v6 = 0;
                    if (!string.IsNullOrEmpty(listJSMX2[i].KCHMSXSE))
                        v4 = Convert.ToDouble(listJSMX2[i].KCHMSXSE);
                    if (!string.IsNullOrEmpty(listJSMX2[i].JXSE))
                        v5 = Convert.ToDouble(listJSMX2[i].JXSE);
                    if (!string.IsNullOrEmpty(listJSMX2[i].MSE))
                        v6 = Convert.ToDouble(listJSMX2[i].MSE);

                    // For example, KCHMSXSE = 1000 and JXSE = 50 give 170 − 50 = 120, so MSE = 100
                    // passes and 130 fails. When JXSE exceeds the product, the bound is negative
                    // and even MSE = 0 fails.
                    double v7 = (v4 * 0.17) - v5;
                    if (!(0 <= v6 && v6 <= Math.Round(v7, 2)))
                        return Common.NewMessageShow("11021113");

                    //判断免税性质代码及名称是否为空
                    if (string.IsNullOrEmpty(listJSMX2[i].MSXZDM))
                        return Common.NewMessageShow("11021093", new[] { (i + 1).ToString() });

                    //判断免税性质代码及名称不能重复
                    var r = listJSMX2.Count(p => !string.IsNullOrEmpty(p.MSXZDM)
                        && p.MSXZDM.Equals(listJSMX2[i].MSXZDM));
                    // As with the reduction codes, the first row carrying a repeated MSXZDM is
                    // reported.
                    if (r > 1)
                        return Common.NewMessageShow("11021094", new[] { (i + 1).ToString() });
                }
                #endregion
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            #endregion

            #endregion

            #endregion

            // XXDM "0" marks success; only this path returns an entity not built from a message
            // code.
            return new NewMessageEntity() { XXDM = "0" };
        }

    }
}
