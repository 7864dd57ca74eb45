/*
 * Checks the small VAT return form and returns the message for the first rule that fails.
 * VerificationForm reads cell text from fixed rows and columns of rdgM_SMALL_ZZSSBTESTZB, from the
 * first rows of the KC3, JS3, KC5 and JS5 attachment grids when tiSmallVATFB is visible, and from
 * the exemption grids. An empty cell counts as 0. The checks then run in a fixed order: sign
 * checks, category thresholds from smallReportBaseLSBC.returnData, cross-row sums and 3%–5% bands,
 * attachment bounds, detail-row codes, and a final invoice amount comparison. It also uses class
 * state kept elsewhere: CategoryCode, IsMicroEnterprise, IsGtFlag, IsCurrentLimitFlag and
 * ServiceInvoiceAmount. When every rule passes it returns an entity whose XXDM is "0"; exceptions
 * from parsing pass through to the caller.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// 表单逻辑校验
        /// </summary>
        /// <returns></returns>
        private NewMessageEntity VerificationForm()
        {
            // Each failing check assigns newMessage and returns at once, so only the first failing
            // rule in the order below is reported. The assignment just before the catch is the
            // only path that reaches the return at the end of the method.
            NewMessageEntity newMessage;
            try
            {
                double XSEX3 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQBDCHWXZC))
                {
                    XSEX3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQBDCHWXZC);
                }
                // XSEX5 is the row 10 counterpart of XSEX3. Both feed the category threshold
                // branches, the 3%–5% band checks on rows 19 and 20, and the final ZHSCYXSE sum.
                double XSEX5 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQBDCHWXZC))
                {
                    XSEX5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQBDCHWXZC);
                }
                //全部含税收入（3%）
                double QBHSSR3 = 0;
                //全部含税收入（5%）
                double QBHSSR5 = 0;
                // HJFWYSFWSKCE (row 3, BQBDCHWXZC) must equal HJFWYSFWSKCE5 (row 4) in the
                // branches where the service totals stay within zzsysfwqzd. It is also a term of
                // BQTDYWJSYNSE3 and BQTDYWJSYNSEZZSXW.
                double HJFWYSFWSKCE = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                {
                    HJFWYSFWSKCE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                }
                double HJFWYSFWSKCE5 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQBDCHWXZC))
                {
                    HJFWYSFWSKCE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQBDCHWXZC);
                }
                // TDYWXSE (row 5) appears only in the row 3 lower bound and in the final ZHSCYXSE
                // sum.
                double TDYWXSE = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQBDCHWXZC))
                {
                    TDYWXSE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQBDCHWXZC);
                }
                // Rows 0, 1 and 2 of BQHWJLW take part in three rules: row 0 must not fall below
                // row 1 plus row 2, rows 0 and 1 must be equal when DYNSE5 stays within zzsqzd,
                // and row 0 is also a term of DYNSE5.
                double YZZZSXSE3BHS = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQHWJLW))
                {
                    YZZZSXSE3BHS = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQHWJLW);
                }
                double YZZZSXSE5BHS = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQHWJLW))
                {
                    YZZZSXSE5BHS = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQHWJLW);
                }
                double SWJGDKXSE = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQHWJLW))
                {
                    SWJGDKXSE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQHWJLW);
                }
                // Rows 6 and 7 are rounded to cents with MidpointRounding.AwayFromZero as they are
                // read, so the later YNSE5Reset < YNSE3Reset test compares cent values; for
                // example 12.3449 is held as 12.34. A non-zero YNSE5Reset is rejected whenever
                // DYNSE5 is within zzsqzd in categories 01 and 03.
                double YNSE5Reset = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQHWJLW))
                {
                    YNSE5Reset = Math.Round(Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQHWJLW), 2, MidpointRounding.AwayFromZero);
                }
                double YNSE3Reset = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQHWJLW))
                {
                    YNSE3Reset = Math.Round(Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQHWJLW), 2, MidpointRounding.AwayFromZero);
                }
                // Row 11 supplies QZNSJCYBJSE (BQHWJLW) and NSRJCYBJSE (BQBDCHWXZC). Their sum is
                // matched against the ExemptionGridMSXMMX2 difference, and both are terms of
                // ZHSCYXSE.
                double QZNSJCYBJSE = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW))
                {
                    QZNSJCYBJSE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW);
                }
                double NSRJCYBJSE = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQBDCHWXZC))
                {
                    NSRJCYBJSE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQBDCHWXZC);
                }
                // Row 12 of BQHWJLW must be at least row 13 (ZZSSFETZ ≥ JYFFJTZ). ZZSSFETZ is also
                // a term of DYNSE5.
                double ZZSSFETZ = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQHWJLW))
                {
                    ZZSSFETZ = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQHWJLW);
                }
                double JYFFJTZ = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQHWJLW))
                {
                    JYFFJTZ = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQHWJLW);
                }
                // Row 17 holds JMSE and JMSEFW. Their sum must match the ExemptionDetailGrid
                // footer total, and each must stay within the larger of its column's row 15 and
                // row 16 values.
                double JMSE = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQHWJLW))
                {
                    JMSE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQHWJLW);
                }
                double JMSEFW = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQBDCHWXZC))
                {
                    JMSEFW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQBDCHWXZC);
                }
                // Rows 15 and 16 set the upper bounds for row 17: BQINJSY and BQINJSE for the
                // BQHWJLW column, and AVBQINBQZE and AVBQINAVBQZE for the BQBDCHWXZC column.
                double BQINJSY = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQHWJLW))
                {
                    BQINJSY = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQHWJLW);
                }
                double BQINJSE = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQHWJLW))
                {
                    BQINJSE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQHWJLW);
                }
                double AVBQINBQZE = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQBDCHWXZC))
                {
                    AVBQINBQZE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQBDCHWXZC);
                }
                double AVBQINAVBQZE = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQBDCHWXZC))
                {
                    AVBQINAVBQZE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQBDCHWXZC);
                }
                // NXYJSE5 reads the same row 0 BQBDCHWXZC cell as YZZZSXSE3BHSFW below. It is read
                // again near the end and compared with BHSXSE from the JS3 attachment.
                double NXYJSE5 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
                {
                    NXYJSE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
                }
                // Rows 0 and 1 of BQBDCHWXZC must be equal where the service totals stay within
                // zzsysfwqzd. When the attachment tab is visible, row 0 must also cover row 1 plus
                // row 2 less BQDCE3.
                double YZZZSXSE3BHSFW = 0;
                double YZZZSXSE5BHSFW = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
                {
                    YZZZSXSE3BHSFW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
                }
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQBDCHWXZC))
                {
                    YZZZSXSE5BHSFW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQBDCHWXZC);
                }
                // SWJGDKXSEFW (row 2, BQBDCHWXZC) is used only in the row 0 lower bound and in
                // ZHSCYXSE.
                double SWJGDKXSEFW = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQBDCHWXZC))
                {
                    SWJGDKXSEFW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQBDCHWXZC);
                }
                // DYNSE5FW (row 8, BQBDCHWXZC) is a term of each of the four service totals and
                // the base of the 3%–5% band for CSWHJSS.
                double DYNSE5FW = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQBDCHWXZC))
                {
                    DYNSE5FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQBDCHWXZC);
                }
                // Rows 18, 19 and 20 of BQBDCHWXZC are linked: CSWHJSS must lie in the 3%–5% band
                // of DYNSE5FW and cover JYFFJ plus DFJYFFJTZ, and those two must lie in the 3%–5%
                // bands of XSEX3 and XSEX5.
                double CSWHJSS = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQBDCHWXZC))
                {
                    CSWHJSS = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQBDCHWXZC);
                }
                double JYFFJ = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQBDCHWXZC))
                {
                    JYFFJ = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQBDCHWXZC);
                }
                double DFJYFFJTZ = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQBDCHWXZC))
                {
                    DFJYFFJTZ = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQBDCHWXZC);
                }
                // Rows 12 and 13 of BQBDCHWXZC repeat the ZZSSFETZ ≥ JYFFJTZ rule for that column.
                // ZZSSFETZFW is also a term of each service total.
                double ZZSSFETZFW = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQBDCHWXZC))
                {
                    ZZSSFETZFW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQBDCHWXZC);
                }
                double JYFFJTZFW = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQBDCHWXZC))
                {
                    JYFFJTZFW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQBDCHWXZC);
                }
                //期初余额(3%)
                double QCYE3 = 0;
                //本期发生额(3%)
                double BQFSE3 = 0;
                //本期扣除额(3%)
                double BQDCE3 = 0;
                // The attachment values declared here start at 0 and are filled only when
                // tiSmallVATFB is visible and the grid has a first row. With the tab hidden, every
                // later check sees zeros for them, so the all-zero attachment rules pass.
                double BMBDCZRYJZE = 0;
                //期初余额(5%)
                double QCYE5 = 0;
                //本期发生额(5%)
                double BQFSE5 = 0;
                //本期扣除额(5%)
                double BQDCE5 = 0;
                // YZBDCZRYJZE2 and BMBDCZRYJZBDSE1 hold BHSXSE from the JS5 and JS3 first rows.
                // Each must be 0 where the service totals stay within zzsysfwqzd. Near the end,
                // each is compared with row 3 or row 0 of BQBDCHWXZC.
                double YZBDCZRYJZE2 = 0;
                double BMBDCZRYJZBDSE1 = 0;
                double HJFWYSFWSKCEFB = 0;

                // KC3 and JS3 values are read together only when both grids have a row, while
                // JS3's BHSXSE and BQKCE need only JS3. An empty grid leaves its values at 0
                // instead of failing on index 0.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0 && rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE))
                        {
                            QCYE3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE))
                        {
                            BQFSE3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE))
                        {
                            BQDCE3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE);
                        }

                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR))
                        {
                            QBHSSR3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR);
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE)) 
                        {
                            BMBDCZRYJZBDSE1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                        {
                            BMBDCZRYJZE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                        }
                    }
                    // KC5 and JS5 follow the same both-grids rule as KC3 and JS3.
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0 && rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE))
                        {
                            QCYE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE))
                        {
                            BQFSE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE))
                        {
                            BQDCE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR))
                        {
                            QBHSSR5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR);
                        }

                        // The 5% attachment deduction is bounded before any other rule. BQDCE5 may
                        // not exceed the cent-rounded QCYE5 + BQFSE5, nor QBHSSR5. For example,
                        // QCYE5 = 200 and BQFSE5 = 300 allow at most 500, and only if QBHSSR5 is
                        // at least that amount.
                        if (BQDCE5 > Math.Round((QCYE5 + BQFSE5), 2, MidpointRounding.AwayFromZero) || BQDCE5 > QBHSSR5)
                        {
                            newMessage = Common.NewMessageShow("11027013");
                            return newMessage;
                        }
                    }
                    // The && short-circuits, so the first row is indexed only when JS5 has one.
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                    {
                        YZBDCZRYJZE2 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                    }
                    // HJFWYSFWSKCEFB copies row 3 BQBDCHWXZC only while the tab is visible, for
                    // the JS5 comparison near the end.
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                    {
                        HJFWYSFWSKCEFB = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                    }
                }

                //容错性校验表内的金额关系
                #region 表内金额关系校验容错
                for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count - 9; i++)
                {
                    // Only the first Count − 9 rows are scanned, so a 21-row grid checks rows 0
                    // through 11 for sign. A cell counts as 0 when empty or when it holds the "—
                    // —" text. BQHWJLW is tested before BQBDCHWXZC, so a row negative in both
                    // columns reports 11027040, with the 1-based row number as the argument.
                    double BQHWJLW = 0, BQBDCHWXZC = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW) && rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW != "— —")
                    {
                        BQHWJLW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW);
                    }
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC) && rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC != "— —")
                    {
                        BQBDCHWXZC = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC);
                    }
                    if (BQHWJLW < 0)
                    {
                        newMessage = Common.NewMessageShow("11027040", new object[] { (i + 1).ToString() });//“{0}”不能为负数
                        return newMessage;
                    }
                    else if (BQBDCHWXZC < 0)
                    {
                        newMessage = Common.NewMessageShow("11027041", new object[] { (i + 1).ToString() });//“{0}”不能为负数
                        return newMessage;
                    }
                }
                // DYNSE5 adds rows 0, 6, 8 and 12 of BQHWJLW and rounds to cents; for example 1000
                // + 0 + 50.4 + 0 gives 1050.4. Row 6 enters through YNSE5Reset, which is already
                // rounded. This sum is the value the categories compare with zzsqzd.
                double DYNSE5 = 0;
                double DYNSE5_BJ = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQHWJLW))
                {
                    DYNSE5_BJ = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQHWJLW);
                }
                DYNSE5 = Math.Round((YZZZSXSE3BHS + YNSE5Reset + DYNSE5_BJ + ZZSSFETZ), 2, MidpointRounding.AwayFromZero);

                // Only one of the four service totals below is computed, chosen by whether
                // BMBDCZRYJZE and BQKCE5 are zero. The other three stay 0, so the OR tests against
                // zzsysfwqzd in effect test the chosen one.
                double BQTDYWJSYNSE3 = 0;
                double BQTDYWJSYNSE5 = 0;
                double BQTDYWJSYNSE5JZ = 0;
                double BQTDYWJSYNSEZZSXW = 0;
                //含税销售额(3%)
                double HSXSE3 = 0;
                //含税销售额(5%)
                double HSXSE5 = 0;
                //本期扣除额(5%)
                double BQKCE5 = 0;
                // Rows 9 and 10 of BQHWJLW decide the over-threshold messages. When DYNSE5 exceeds
                // zzsqzd, a non-zero YZBDCZRYJZE1 is rejected for IsMicroEnterprise and a non-zero
                // ZBBDCZRYJZE2 for IsGtFlag.
                double YZBDCZRYJZE1 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQHWJLW))
                {
                    YZBDCZRYJZE1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQHWJLW);
                }
                double ZBBDCZRYJZE2 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQHWJLW))
                {
                    ZBBDCZRYJZE2 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQHWJLW);
                }
                // These values come from the JS3 and JS5 first rows alone, without the KC grids.
                // With the tab hidden, BMBDCZRYJZE and BQKCE5 stay 0 and the fourth branch below
                // is taken.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0 && !string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                    {
                        BMBDCZRYJZE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                    {
                        BQKCE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0 && !string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR))
                    {
                        QBHSSR3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR);
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR))
                    {
                        QBHSSR5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR);
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0 && !string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].HSXSE))
                    {
                        HSXSE3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].HSXSE);
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].HSXSE))
                    {
                        HSXSE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].HSXSE);
                    }
                }

                // NSRJCYBJSET is row 6 BQBDCHWXZC, counted as 0 when empty or "— —". It enters
                // only the 3% and 5% service totals.
                double NSRJCYBJSET = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                {
                    HJFWYSFWSKCE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                }
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQBDCHWXZC) && rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQBDCHWXZC != "— —")
                {
                    NSRJCYBJSET = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQBDCHWXZC);
                }
                // This branch runs when only BMBDCZRYJZE is set. QBHSSR3 is divided by 1.03, then
                // the row 3, 6, 8 and 12 BQBDCHWXZC amounts are added; for example QBHSSR3 =
                // 103000 gives 100000 before the additions.
                if (BMBDCZRYJZE != 0 && BQKCE5 == 0)
                {
                    BQTDYWJSYNSE3 = Math.Round((QBHSSR3 / 1.03 + HJFWYSFWSKCE + NSRJCYBJSET + DYNSE5FW + ZZSSFETZFW), 2, MidpointRounding.AwayFromZero);
                }
                // This branch runs when only BQKCE5 is set. QBHSSR5 is divided by 1.05 (105000
                // gives 100000), and row 0 takes the place of row 3 among the added amounts.
                if (BMBDCZRYJZE == 0 && BQKCE5 != 0)
                {
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
                    {
                        YZZZSXSE3BHSFW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
                    }
                    BQTDYWJSYNSE5 = Math.Round((QBHSSR5 / 1.05 + YZZZSXSE3BHSFW + NSRJCYBJSET + DYNSE5FW + ZZSSFETZFW), 2, MidpointRounding.AwayFromZero);
                }
                // This branch runs when both are set. Both incomes are divided, and only rows 8
                // and 12 are added; for example QBHSSR3 = 103000 and QBHSSR5 = 105000 give 200000
                // before the additions.
                if (BMBDCZRYJZE != 0 && BQKCE5 != 0)
                {
                    BQTDYWJSYNSE5JZ = Math.Round((QBHSSR3 / 1.03 + QBHSSR5 / 1.05 + DYNSE5FW + ZZSSFETZFW), 2, MidpointRounding.AwayFromZero);
                }
                // This branch runs when neither is set, which includes a hidden attachment tab.
                // The total is rows 0, 3, 8 and 12 of BQBDCHWXZC, added without rounding.
                if (BMBDCZRYJZE == 0 && BQKCE5 == 0)
                {
                    BQTDYWJSYNSEZZSXW = YZZZSXSE3BHSFW + HJFWYSFWSKCE + DYNSE5FW + ZZSSFETZFW;
                }
                // Category 01 tests only DYNSE5 against zzsqzd. IsMicroEnterprise is tested first,
                // but its branch fires only with a non-zero row 9, so a taxpayer with both flags
                // and a zero row 9 falls through to the IsGtFlag test on row 10.
                if (CategoryCode == "01")
                {
                    if (DYNSE5 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd))
                    {
                        if (this.IsMicroEnterprise && YZBDCZRYJZE1 != 0)
                        {
                            newMessage = Common.NewMessageShow("11027021");
                            return newMessage;
                        }
                        else if (this.IsGtFlag && ZBBDCZRYJZE2 != 0)
                        {
                            newMessage = Common.NewMessageShow("11027036");
                            return newMessage;
                        }
                    }
                    // At or below zzsqzd, BQHWJLW rows 0 and 1 must be equal and row 6 must be 0,
                    // checked in that order.
                    if (DYNSE5 <= Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd))
                    {
                        if (YZZZSXSE3BHS != YZZZSXSE5BHS)
                        {
                            newMessage = Common.NewMessageShow("11027016");
                            return newMessage;
                        }
                        if (YNSE5Reset != 0)
                        {
                            newMessage = Common.NewMessageShow("11027019");
                            return newMessage;
                        }
                    }
                }
                // Category 02 tests only the service totals against zzsysfwqzd. Above the
                // threshold, row 9 BQBDCHWXZC is refused for IsMicroEnterprise and row 10 for
                // IsGtFlag. Otherwise the attachment values must all be 0, and the row 0/1 and row
                // 3/4 BQBDCHWXZC pairs must match.
                if (CategoryCode == "02")
                {
                    if (BQTDYWJSYNSE3 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                        BQTDYWJSYNSE5 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                        BQTDYWJSYNSE5JZ > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                        BQTDYWJSYNSEZZSXW > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd))
                    {
                        if (this.IsMicroEnterprise && XSEX3 != 0)
                        {
                            newMessage = Common.NewMessageShow("11027035");
                            return newMessage;
                        }
                        else if (this.IsGtFlag && XSEX5 != 0)
                        {
                            newMessage = Common.NewMessageShow("11027037");
                            return newMessage;
                        }
                    }
                    else
                    {
                        // Any non-zero value taken from the KC or JS attachments fails here, so
                        // within the service threshold the attachments must be blank or zero.
                        if (BQFSE3 != 0 || BQDCE3 != 0 || QBHSSR3 != 0 || BMBDCZRYJZE != 0 ||
                            HSXSE3 != 0 || BMBDCZRYJZBDSE1 != 0 || BQFSE5 != 0 || BQDCE5 != 0 ||
                            QBHSSR5 != 0 || BQKCE5 != 0 || HSXSE5 != 0 || YZBDCZRYJZE2 != 0)
                        {
                            newMessage = Common.NewMessageShow("11027020");
                            return newMessage;
                        }
                        if (YZZZSXSE3BHSFW != YZZZSXSE5BHSFW)
                        {
                            newMessage = Common.NewMessageShow("11027017");
                            return newMessage;
                        }
                        if (HJFWYSFWSKCE != HJFWYSFWSKCE5)
                        {
                            newMessage = Common.NewMessageShow("11027018");
                            return newMessage;
                        }
                    }
                }
                // Category "03" exceeds when either the goods threshold or the services threshold
                // is exceeded. The inner checks then compare the service totals against
                // zzsysfwqzd.
                if (CategoryCode == "03")
                {
                    if (DYNSE5 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd) ||
                        BQTDYWJSYNSE3 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                        BQTDYWJSYNSE5 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                        BQTDYWJSYNSE5JZ > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                        BQTDYWJSYNSEZZSXW > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd))
                    {
                        // For IsMicroEnterprise, the DYNSE5 case with row 9 BQHWJLW is tested
                        // first. The service case is tested only when that condition does not
                        // hold, and it fails only if row 9 BQBDCHWXZC is non-zero.
                        if (this.IsMicroEnterprise)
                        {
                            if (DYNSE5 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd) && YZBDCZRYJZE1 != 0)
                            {
                                newMessage = Common.NewMessageShow("11027021");
                                return newMessage;
                            }
                            else if (BQTDYWJSYNSE3 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                                     BQTDYWJSYNSE5 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                                     BQTDYWJSYNSE5JZ > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                                     BQTDYWJSYNSEZZSXW > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd))
                            {
                                if (XSEX3 != 0)
                                {
                                    newMessage = Common.NewMessageShow("11027035");
                                    return newMessage;
                                }
                            }
                        }
                        // The IsGtFlag block runs after the IsMicroEnterprise block even when both
                        // flags are set, applying the same pattern to row 10 in each column.
                        if (this.IsGtFlag)
                        {
                            if (DYNSE5 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd) && ZBBDCZRYJZE2 != 0)
                            {
                                newMessage = Common.NewMessageShow("11027036");
                                return newMessage;
                            }
                            else if (BQTDYWJSYNSE3 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                                     BQTDYWJSYNSE5 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                                     BQTDYWJSYNSE5JZ > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                                     BQTDYWJSYNSEZZSXW > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd))
                            {
                                if (XSEX5 != 0)
                                {
                                    newMessage = Common.NewMessageShow("11027037");
                                    return newMessage;
                                }
                            }
                        }
                        // These rules still apply when DYNSE5 itself is within zzsqzd, so only the
                        // service totals triggered the outer condition.
                        if (DYNSE5 <= Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd))
                        {
                            if (YZZZSXSE3BHS != YZZZSXSE5BHS)
                            {
                                newMessage = Common.NewMessageShow("11027016");
                                return newMessage;
                            }
                            if (YNSE5Reset != 0)
                            {
                                newMessage = Common.NewMessageShow("11027019");
                                return newMessage;
                            }
                        }
                        // This runs when the service totals do not exceed zzsysfwqzd, even though the
                        // outer condition was met.
                        if (!(BQTDYWJSYNSE3 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                              BQTDYWJSYNSE5 > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                              BQTDYWJSYNSE5JZ > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                              BQTDYWJSYNSEZZSXW > Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsysfwqzd)))
                        {
                            // The same all-zero attachment rule and column-pair rules as category
                            // 02 apply here, in the same order.
                            if (BQFSE3 != 0 || BQDCE3 != 0 || QBHSSR3 != 0 || BMBDCZRYJZE != 0 ||
                                HSXSE3 != 0 || BMBDCZRYJZBDSE1 != 0 || BQFSE5 != 0 || BQDCE5 != 0 ||
                                QBHSSR5 != 0 || BQKCE5 != 0 || HSXSE5 != 0 || YZBDCZRYJZE2 != 0)
                            {
                                newMessage = Common.NewMessageShow("11027020");
                                return newMessage;
                            }
                            if (YZZZSXSE3BHSFW != YZZZSXSE5BHSFW)
                            {
                                newMessage = Common.NewMessageShow("11027017");
                                return newMessage;
                            }
                            if (HJFWYSFWSKCE != HJFWYSFWSKCE5)
                            {
                                newMessage = Common.NewMessageShow("11027018");
                                return newMessage;
                            }
                        }
                    }
                    else
                    {
                        // Neither threshold is exceeded. The attachment values must all be 0, both
                        // column pairs must match and row 6 must be 0, checked in this order so
                        // the first mismatch decides the message.
                        if (BQFSE3 != 0 || BQDCE3 != 0 || QBHSSR3 != 0 || BMBDCZRYJZE != 0 ||
                            HSXSE3 != 0 || BMBDCZRYJZBDSE1 != 0 || BQFSE5 != 0 || BQDCE5 != 0 ||
                            QBHSSR5 != 0 || BQKCE5 != 0 || HSXSE5 != 0 || YZBDCZRYJZE2 != 0)
                        {
                            newMessage = Common.NewMessageShow("11027020");
                            return newMessage;
                        }
                        if (YZZZSXSE3BHS != YZZZSXSE5BHS)
                        {
                            newMessage = Common.NewMessageShow("11027016");
                            return newMessage;
                        }
                        if (YZZZSXSE3BHSFW != YZZZSXSE5BHSFW)
                        {
                            newMessage = Common.NewMessageShow("11027017");
                            return newMessage;
                        }
                        if (HJFWYSFWSKCE != HJFWYSFWSKCE5)
                        {
                            newMessage = Common.NewMessageShow("11027018");
                            return newMessage;
                        }
                        if (YNSE5Reset != 0)
                        {
                            newMessage = Common.NewMessageShow("11027019");
                            return newMessage;
                        }
                    }
                }
                #endregion

                // Row 0 BQHWJLW must not be below the cent-rounded sum of rows 1 and 2; with row 1
                // = 800 and row 2 = 150, row 0 must be at least 950.
                if (YZZZSXSE3BHS < Math.Round((YZZZSXSE5BHS + SWJGDKXSE), 2, MidpointRounding.AwayFromZero))
                {
                    newMessage = Common.NewMessageShow("11027000");
                    return newMessage;
                }

                // Row 6 must be at least row 7, both already rounded to cents when they were read.
                if (YNSE5Reset < YNSE3Reset)
                {
                    newMessage = Common.NewMessageShow("11027001");
                    return newMessage;
                }
                // MZXSEEX and MZXSEEX2 come from MZXSE in the first two rows of
                // ExemptionGridMSXMMX2. They are read only when the grid exists and has rows;
                // otherwise both stay 0.
                double MZXSEEX = 0;
                double MZXSEEX2 = 0;
                if (ExemptionGridMSXMMX2 != null && ExemptionGridMSXMMX2.DataSource.Count > 0)
                {
                    if (!string.IsNullOrEmpty(ExemptionGridMSXMMX2.DataSource[0].MZXSE))
                    {
                        MZXSEEX = Convert.ToDouble(ExemptionGridMSXMMX2.DataSource[0].MZXSE);
                    }
                    if (!string.IsNullOrEmpty(ExemptionGridMSXMMX2.DataSource[1].MZXSE))
                    {
                        MZXSEEX2 = Convert.ToDouble(ExemptionGridMSXMMX2.DataSource[1].MZXSE);
                    }
                }
                // Unless IsCurrentLimitFlag is set, row 11's two amounts together must equal
                // MZXSEEX − MZXSEEX2, each side rounded to two decimals; for example 30 + 20
                // matches 80 − 30.
                if (!IsCurrentLimitFlag && Math.Round((QZNSJCYBJSE + NSRJCYBJSE), 2) != Math.Round(MZXSEEX - MZXSEEX2, 2, MidpointRounding.AwayFromZero))
                {
                    newMessage = Common.NewMessageShow("11027002");
                    return newMessage;
                }
                // ZZSSFETZ may not be less than JYFFJTZ in the BQHWJLW column.
                if (ZZSSFETZ < JYFFJTZ)
                {
                    newMessage = Common.NewMessageShow("11027003");
                    return newMessage;
                }
                // JSXZZSSEHJ is the footer value ExemptionDetailGrid returns for the arguments
                // shown, and it stays 0 when that value is empty.
                double JSXZZSSEHJ = 0;
                if (!string.IsNullOrEmpty(ExemptionDetailGrid.GetFooterCellValue("6", "0", false)))
                {
                    JSXZZSSEHJ = Convert.ToDouble(ExemptionDetailGrid.GetFooterCellValue("6", "0", false));
                }
                // JSXJCD is the larger of rows 15 and 16; the equal case returns either. With 100
                // and 80 it is 100, and JMSE must not exceed it.
                double JSXJCD = BQINJSY == BQINJSE ? BQINJSY : BQINJSY > BQINJSE ? BQINJSY : BQINJSE;
                // BQINJSHJ is built here but compared only after both bound checks have passed.
                double BQINJSHJ = JMSE + JMSEFW;
                if (JMSE > JSXJCD)
                {
                    newMessage = Common.NewMessageShow("11027022");
                    return newMessage;
                }
                // The same maximum is taken for the BQBDCHWXZC column and bounds JMSEFW.
                double JSXZHXCD = AVBQINBQZE == AVBQINAVBQZE ? AVBQINBQZE : AVBQINBQZE > AVBQINAVBQZE ? AVBQINBQZE : AVBQINAVBQZE;
                if (JMSEFW > JSXZHXCD)
                {
                    newMessage = Common.NewMessageShow("11027023");
                    return newMessage;
                }
                // Both sides are rounded to cents before the comparison.
                if (!IsCurrentLimitFlag && Math.Round(BQINJSHJ, 2, MidpointRounding.AwayFromZero) != Math.Round(JSXZZSSEHJ, 2, MidpointRounding.AwayFromZero))
                {
                    newMessage = Common.NewMessageShow("11027024");
                    return newMessage;
                }
                // With the tab visible and KC3 holding a row, rows 0 and 3 of BQBDCHWXZC get lower
                // bounds reduced by the attachment deductions. For example, row 1 = 500, row 2 =
                // 100 and BQDCE3 = 200 let row 0 be as low as 400.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC3 != null && rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0)
                    {
                        if (YZZZSXSE3BHSFW < Math.Round(YZZZSXSE5BHSFW + SWJGDKXSEFW - BQDCE3, 2, MidpointRounding.AwayFromZero))
                        {
                            newMessage = Common.NewMessageShow("11027005");
                            return newMessage;
                        }
                        // Row 3 likewise must cover rows 4 and 5 less BQDCE5, rounded to cents.
                        if (HJFWYSFWSKCE < Math.Round(HJFWYSFWSKCE5 + TDYWXSE - BQDCE5, 2, MidpointRounding.AwayFromZero))
                        {
                            newMessage = Common.NewMessageShow("11027006");
                            return newMessage;
                        }
                    }
                }
                // This is the same ordering rule as ZZSSFETZ over JYFFJTZ, now in the BQBDCHWXZC
                // column.
                if (ZZSSFETZFW < JYFFJTZFW)
                {
                    newMessage = Common.NewMessageShow("11027007");
                    return newMessage;
                }
                // CSWHJSS must lie in the 3%–5% band of DYNSE5FW, with both ends rounded to cents
                // and inclusive. DYNSE5FW = 10000 allows 300.00 to 500.00, and DYNSE5FW = 0 forces
                // CSWHJSS to 0.
                if (CSWHJSS < Math.Round((DYNSE5FW * 0.03), 2, MidpointRounding.AwayFromZero) || CSWHJSS > Math.Round((DYNSE5FW * 0.05), 2, MidpointRounding.AwayFromZero))
                {
                    newMessage = Common.NewMessageShow("11027008");
                    return newMessage;
                }
                // CSWHJSS must also cover the cent-rounded JYFFJ plus DFJYFFJTZ.
                if (CSWHJSS < Math.Round(JYFFJ + DFJYFFJTZ, 2, MidpointRounding.AwayFromZero))
                {
                    newMessage = Common.NewMessageShow("11027025");
                    return newMessage;
                }
                // JYFFJ must lie in the inclusive 3%–5% band of XSEX3, so XSEX3 = 2000 allows 60
                // to 100. DFJYFFJTZ below follows the same band on XSEX5, and a zero base forces
                // the amount to 0.
                if (JYFFJ < Math.Round(XSEX3 * 0.03, 2, MidpointRounding.AwayFromZero) || JYFFJ > Math.Round(XSEX3 * 0.05, 2, MidpointRounding.AwayFromZero))
                {
                    newMessage = Common.NewMessageShow("11027009");
                    return newMessage;
                }
                if (DFJYFFJTZ < Math.Round(XSEX5 * 0.03, 2, MidpointRounding.AwayFromZero) || DFJYFFJTZ > Math.Round(XSEX5 * 0.05, 2, MidpointRounding.AwayFromZero))
                {
                    newMessage = Common.NewMessageShow("11027010");
                    return newMessage;
                }
                // The first-row KC3 and JS3 values are read again from the same cells. BQDCE3 may
                // not exceed the cent-rounded QCYE3 + BQFSE3, nor QBHSSR3; with 200 and 300 it is
                // capped at 500.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0 && rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE))
                        {
                            QCYE3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE))
                        {
                            BQFSE3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE))
                        {
                            BQDCE3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE);
                        }

                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR))
                        {
                            QBHSSR3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR);
                        }
                        //容错性校验 最大值校验
                        if (BQDCE3 > Math.Round((QCYE3 + BQFSE3), 2, MidpointRounding.AwayFromZero) || BQDCE3 > QBHSSR3)
                        {
                            newMessage = Common.NewMessageShow("11027011");
                            return newMessage;
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                        {
                            BMBDCZRYJZBDSE1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                        {
                            BMBDCZRYJZE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                        }
                    }
                    // NXYJSE5 is read again from row 0 BQBDCHWXZC for the comparison below.
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
                    {
                        NXYJSE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
                    }
                    // When JS3's BHSXSE and BQKCE are both non-zero, BHSXSE must equal row 0
                    // BQBDCHWXZC. A zero in either skips the rule.
                    if (BMBDCZRYJZBDSE1 != NXYJSE5 && BMBDCZRYJZBDSE1 != 0 && BMBDCZRYJZE != 0)
                    {
                        newMessage = Common.NewMessageShow("11027012");
                        return newMessage;
                    }
                    // This is the same KC5/JS5 bound applied before the table checks, using values
                    // read again here.
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0 && rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE))
                        {
                            QCYE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE))
                        {
                            BQFSE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE))
                        {
                            BQDCE5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR))
                        {
                            QBHSSR5 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR);
                        }
                        //容错性校验 最大值校验
                        if (BQDCE5 > Math.Round((QCYE5 + BQFSE5), 2, MidpointRounding.AwayFromZero) || BQDCE5 > QBHSSR5)
                        {
                            newMessage = Common.NewMessageShow("11027013");
                            return newMessage;
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                    {
                        YZBDCZRYJZE2 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                    }
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                    {
                        HJFWYSFWSKCEFB = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                    }
                    // A non-zero BHSXSE from JS5 must equal row 3 BQBDCHWXZC; a zero skips the
                    // rule.
                    if (YZBDCZRYJZE2 != HJFWYSFWSKCEFB && YZBDCZRYJZE2 != 0)
                    {
                        newMessage = Common.NewMessageShow("11027014");
                        return newMessage;
                    }
                }
                // The detail grids are checked only when tiSmallVATJMSMX is visible. Rows whose
                // BES is Deleted are dropped first, so the row number in each message is the
                // 1-based position among the remaining rows, not in the grid.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ListJMXM = ExemptionDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < ListJMXM.Count; i++)
                    {
                        // Both amounts are converted before the code checks, so non-numeric text
                        // throws even on a row whose JSXZDM is empty.
                        double BQSJDJSE = 0, BQYDJSE = 0;
                        if (!string.IsNullOrEmpty(ListJMXM[i].BQSJDJSE))
                        {
                            BQSJDJSE = Convert.ToDouble(ListJMXM[i].BQSJDJSE);
                        }
                        if (!string.IsNullOrEmpty(ListJMXM[i].BQYDJSE))
                        {
                            BQYDJSE = Convert.ToDouble(ListJMXM[i].BQYDJSE);
                        }
                        if (string.IsNullOrEmpty(ListJMXM[i].JSXZDM))
                        {
                            newMessage = Common.NewMessageShow("11021090", new object[] { (i + 1).ToString() });
                            return newMessage;
                        }
                        // Each row counts every remaining row with its JSXZDM, itself included, so
                        // a count above 1 means a duplicate. Scanning in order reports the first
                        // of the duplicates: equal codes at positions 2 and 4 report row 2. Each
                        // row rescans the list, so the work grows with the square of the row
                        // count.
                        int countLENT = ListJMXM.Where(p => p.JSXZDM == ListJMXM[i].JSXZDM).ToList<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>().Count();
                        if (countLENT > 1)
                        {
                            newMessage = Common.NewMessageShow("11021091", new object[] { (i + 1).ToString() });
                            return newMessage;
                        }
                        else
                        {
                            // Only a row whose code is unique reaches this test: BQSJDJSE may not
                            // exceed BQYDJSE.
                            if (BQSJDJSE > BQYDJSE)
                            {
                                newMessage = Common.NewMessageShow("11027015", new object[] { (i + 1).ToString() });
                                return newMessage;
                            }
                        }
                    }

                    // ExemptionGridMSXMMX1 gets the same empty and duplicate checks on MSXZDM,
                    // without an amount comparison.
                    List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> ListMSXM = ExemptionGridMSXMMX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < ListMSXM.Count; i++)
                    {
                        if (string.IsNullOrEmpty(ListMSXM[i].MSXZDM))
                        {
                            newMessage = Common.NewMessageShow("11021093", new object[] { (i + 1).ToString() });
                            return newMessage;
                        }
                        int countMSXZ = ListMSXM.Where(p => p.MSXZDM == ListMSXM[i].MSXZDM).ToList<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>().Count();
                        if (countMSXZ > 1)
                        {
                            newMessage = Common.NewMessageShow("11021094", new object[] { (i + 1).ToString() });
                            return newMessage;
                        }
                    }
                }
                // The last rule compares HJSK, parsed from ServiceInvoiceAmount and 0 when that is
                // empty, with ZHSCYXSE plus the fixed 50 in KPXTPTSK.
                double HJSK = 0;
                double KPXTPTSK = 50;
                double FPSM = 0;
                // ZHSCYXSE adds rows 2, 9, 10, 11 and 13 in both columns, row 5 of BQBDCHWXZC and
                // row 7 of BQHWJLW. FPSM is 0 here, so it adds nothing.
                double ZHSCYXSE = SWJGDKXSE + SWJGDKXSEFW + TDYWXSE + (YNSE3Reset + FPSM) + (YZBDCZRYJZE1 + XSEX3) + (ZBBDCZRYJZE2 + XSEX5) + (QZNSJCYBJSE + NSRJCYBJSE) + (JYFFJTZ + JYFFJTZFW);
                if (!string.IsNullOrEmpty(ServiceInvoiceAmount))
                {
                    HJSK = Convert.ToDouble(ServiceInvoiceAmount);
                }
                // This fails when HJSK is larger than ZHSCYXSE + 50: ZHSCYXSE = 1000 accepts HJSK
                // up to 1050 and rejects 1060. The message receives both amounts as arguments.
                if (Math.Round(ZHSCYXSE + KPXTPTSK, 2) < Math.Round(HJSK, 2, MidpointRounding.AwayFromZero))
                {
                    newMessage = Common.NewMessageShow("11027032", new object[] { ZHSCYXSE, HJSK });
                    return newMessage;
                }
                // This is reached only when no rule failed, and XXDM "0" marks the success result.
                newMessage = new NewMessageEntity()
                {
                    XXDM = "0"
                };
            }
            catch (Exception)
            {
                // throw; rethrows the caught exception with its stack trace. A FormatException
                // from a non-numeric cell, or an index error, reaches the caller instead of
                // becoming a message.
                throw;
            }
            return newMessage;
        }
    }
}
