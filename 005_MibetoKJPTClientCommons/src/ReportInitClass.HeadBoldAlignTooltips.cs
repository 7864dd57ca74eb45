/*
 * Applies per-template display tweaks to a ReportDataGrid of SB_MBBEntity rows: bold header cells,
 * cell text alignment, footer tooltips and body-cell tooltips. Each tweak is chosen by matching
 * the template key MBZJ against hard-coded key strings. Each of the four public methods is a
 * self-contained switch, and a key with no case leaves the grid untouched. One key can appear in
 * several methods, so a template may get bolding, alignment and tooltips from separate calls. The
 * methods share no state; everything they change lives on the grid passed in, and
 * SetBodyCellTooltip reads that grid's DataSource, so the rows must already be loaded.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Linq;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 申报表黏连类
    /// </summary>
    public static partial class ReportInitClass
    {
        #region 设置标题字体
        /// <summary>
        /// 设置标题字体
        /// </summary>
        /// <param name="MBZJ"></param>
        /// <param name="rdg"></param>
        public static void SetHeadBold(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            // The try covers the whole switch, so any exception raised by a grid call is caught
            // and immediately rethrown. A failure part way through a case stops the remaining
            // calls of that case, and the cells already bolded stay bold.
            try
            {
                // A null or unrecognised key matches no case, so the method returns without
                // touching rdg; rdg is only dereferenced once a key has matched.
                switch (MBZJ)
                {
                    // Every case in this switch bolds cell "1","0". Most stop there; only six
                    // templates (this VAT attachment, balance sheet, income statement, A100000,
                    // A101010 and A106000) add further cells.
                    case "33a32d7a3fe249b0bed87b6d2be77f8f":  //个人所得税控除表
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "818db69ee8be469a90083f6ef46de28f":  //个人所得税扣缴表
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    // Unlike the single-cell cases, this template also bolds cells whose second
                    // index is "1" ("5","1" and "6","1") besides four cells at "0"; "2","0" stays
                    // unbolded.
                    case "c6044ed481a348f9a5d5c14ff6fbcb74":  //增值税附列资料
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("3", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("4", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("5", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("5", "1", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("6", "1", FontWeights.Bold);
                        break;
                    // Same six-call pattern as the case above, except that "2","0" is bolded
                    // instead of "3","0".
                    case "50d65fc9cf8b459a81707246d14dca02": //资产负债表
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("2", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("4", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("5", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("5", "1", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("6", "1", FontWeights.Bold);
                        break;
                    // A three-cell subset of the balance-sheet set: only "1", "2" and "4" at index
                    // "0".
                    case "d838c58da4644195b31ba712337a7a25": //利润表
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("2", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("4", "0", FontWeights.Bold);
                        break;
                    case "c82781344e69479da78e497eed78473e":  //城市维护建设税附加税费申报主表
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "a9fe58c308b04b7ca1a9d3f6d829a1c7":  //其他税费申报附表
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "e471ce4c27334f76bf73f570e71dbb2c":  //水利专项收费缴款书
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "e4e8555cb7fe46acb11d63df62d7f7fa":  //自主研发和技术转让情况初创科技型企业专项费用
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "bb115ee6387646c78b607e9bb134b191":  //居民企业TS1
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "7195ffd639a54eec89821279c879c259":  //A105050
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "8321bfda3e8a4f1eb30462b00fded4b7":  //A105080
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "2404979dc223465481741c95abc386eb":  //A107011
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "83a6ddd46d1f43eaa80e6c90e888a7f9":  //A107012
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "faba1fda934a44c99b16e1b90cbc05cb":  //A107040
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "dbd0606bcfac473bb2c77a6d238ce6e0":  //A107050
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "944392784ba24ae4919d647a54029aee":  //A108000
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "14709cb09ed9492a9534aecb23897938":  //A107020
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "8a64802bdf024bf7b64f40f57360f540":  //A107042
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    // Bolds "1", "2", "4" and "5" at index "0"; this key also has a tooltip case
                    // in SetBodyCellTooltip.
                    case "a0bd0c95822647fb8788b1d328ba458e":  //A100000
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("2", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("4", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("5", "0", FontWeights.Bold);
                        break;
                    // Four consecutive cells, "1" through "4", all at index "0".
                    case "31a547c325134a388af369081df1cc91":  //A101010
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("2", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("3", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("4", "0", FontWeights.Bold);
                        break;
                    case "a4c5208892974ffc8e1433bc73e01acd":  //资源综合利用收入
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "5ed218e696f84cf6b5579c80a6df37db":   //预缴税款计税备案表
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    case "fbda0335c395434fa36d3c4e56e9f083":   //A107012
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        break;
                    // Three consecutive cells, "1" through "3", all at index "0".
                    case "594eddd5ab8e4462b9deafa1f4944762":  //A106000
                        rdg.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("2", "0", FontWeights.Bold);
                        rdg.SetHeadCellFontWeight("3", "0", FontWeights.Bold);
                        break;

                }
            }
            catch (Exception ex)
            {
                // The caught exception goes straight back to the caller; nothing is logged or
                // suppressed here.
                throw ex;
            }
        }
        #endregion

        #region 设置单元格对齐方式
        /// <summary>
        /// 设置单元格对齐方式
        /// </summary>
        /// <param name="MBZJ"></param>
        /// <param name="rdg"></param>
        public static void SetValueAlignment(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Same try-and-rethrow pattern as SetHeadBold: an exception from any SetCellAlignment
            // call propagates out and skips the rest of that case.
            try
            {
                // The alignment keys only partly overlap those in SetHeadBold. A105050, A107012
                // and the VAT attachment key appear in both methods, while the VAT main table key
                // appears only here.
                switch (MBZJ)
                {
                    case "c6044ed481a348f9a5d5c14ff6fbcb74":  //增值税附列资料
                        rdg.SetCellAlignment("1", "23", TextAlignment.Center);
                        break;
                    case "d1ab6ea799fe45849568a97a579b3165":    //增值税主表
                        rdg.SetCellAlignment("1", "2", TextAlignment.Center);
                        break;
                    // Twenty-three cells at "9", indices "3" through "25", are centred except
                    // "16", "24" and "25", which are right-aligned. Six cells at "3", indices "20"
                    // through "25", are then left-aligned.
                    case "0b99bb97ef1f4c8eb65f0690b6fba13d":     //普通发票开具简易
                        rdg.SetCellAlignment("9", "3", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "4", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "5", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "6", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "7", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "8", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "9", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "10", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "11", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "12", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "13", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "15", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "16", TextAlignment.Right);
                        rdg.SetCellAlignment("9", "17", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "18", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "19", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "20", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "21", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "22", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "23", TextAlignment.Center);
                        rdg.SetCellAlignment("9", "24", TextAlignment.Right);
                        rdg.SetCellAlignment("9", "25", TextAlignment.Right);
                        rdg.SetCellAlignment("3", "20", TextAlignment.Left);
                        rdg.SetCellAlignment("3", "21", TextAlignment.Left);
                        rdg.SetCellAlignment("3", "22", TextAlignment.Left);
                        rdg.SetCellAlignment("3", "23", TextAlignment.Left);
                        rdg.SetCellAlignment("3", "24", TextAlignment.Left);
                        rdg.SetCellAlignment("3", "25", TextAlignment.Left);
                        break;
                    // Left-aligns three cells at "1": "0", "9" and "16".
                    case "18b8535133044b48b44fbce4438f0f43":    //国际运输保险业务收入扣除
                        rdg.SetCellAlignment("1", "0", TextAlignment.Left);
                        rdg.SetCellAlignment("1", "9", TextAlignment.Left);
                        rdg.SetCellAlignment("1", "16", TextAlignment.Left);
                        break;
                    case "bfa2f1901e394798bcc73d305a7211c7":   //跨境应税行为扣除
                        // Left-aligns three consecutive cells at "3", indices "8" to "10".
                        rdg.SetCellAlignment("3", "8", TextAlignment.Left);
                        rdg.SetCellAlignment("3", "9", TextAlignment.Left);
                        rdg.SetCellAlignment("3", "10", TextAlignment.Left);
                        break;
                    case "c975a55bf3c2455293efd171d320e7d7":    //免抵退税申报
                        rdg.SetCellAlignment("1", "6", TextAlignment.Center);
                        break;
                    // Centres two cells that share index "35", at "3" and "4".
                    case "b4027f1da13842319b1b8fe6f1d453a3":   //水库价格基金收入结算表
                        rdg.SetCellAlignment("3", "35", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "35", TextAlignment.Center);
                        break;
                    // Both keys fall into one shared body, so the two variants of the form get the
                    // same 31 centred cells. Indices "0", "3", "4", "7", "8", "11" and "12" are
                    // centred at "1" through "4"; "2", "6" and "10" are centred only at "1".
                    case "b300dd5a6ca04020af3b91b89592af30":    //城市维护建设税附加税费申报表
                    case "c9d92a60000345da8ebbb2d22a9a8fc9":     //城市维护建设税附加税费申报表（报表在线）
                        rdg.SetCellAlignment("1", "0", TextAlignment.Center);
                        rdg.SetCellAlignment("2", "0", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "0", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "0", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "2", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "3", TextAlignment.Center);
                        rdg.SetCellAlignment("2", "3", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "3", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "3", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "4", TextAlignment.Center);
                        rdg.SetCellAlignment("2", "4", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "4", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "4", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "6", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "7", TextAlignment.Center);
                        rdg.SetCellAlignment("2", "7", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "7", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "7", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "8", TextAlignment.Center);
                        rdg.SetCellAlignment("2", "8", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "8", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "8", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "10", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "11", TextAlignment.Center);
                        rdg.SetCellAlignment("2", "11", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "11", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "11", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "12", TextAlignment.Center);
                        rdg.SetCellAlignment("2", "12", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "12", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "12", TextAlignment.Center);
                        break;
                    // Centres cells around three groups of second indices: "13"–"14", "26"–"27"
                    // and "39"–"40". This key is also bolded in SetHeadBold.
                    case "7195ffd639a54eec89821279c879c259":   //A105050
                        rdg.SetCellAlignment("1", "13", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "26", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "27", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "27", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "27", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "27", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "27", TextAlignment.Center);
                        rdg.SetCellAlignment("5", "27", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "39", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "40", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "40", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "40", TextAlignment.Center);
                        rdg.SetCellAlignment("5", "40", TextAlignment.Center);
                        break;
                    // Centres two cells, both with first string "1".
                    case "f7e21ffd136f4649b5e728c1ef3ff8a4":   //A201000
                        rdg.SetCellAlignment("1", "1", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "29", TextAlignment.Center);
                        break;
                    // Left-aligns "4","0" and cells "0" to "2" at "5" and "6". It then centres
                    // index "14" for first strings "3" to "7" and index "15" for "4" to "7".
                    case "a4c5208892974ffc8e1433bc73e01acd":   //资源综合利用收入
                        rdg.SetCellAlignment("4", "0", TextAlignment.Left);
                        rdg.SetCellAlignment("5", "0", TextAlignment.Left);
                        rdg.SetCellAlignment("5", "1", TextAlignment.Left);
                        rdg.SetCellAlignment("5", "2", TextAlignment.Left);
                        rdg.SetCellAlignment("6", "0", TextAlignment.Left);
                        rdg.SetCellAlignment("6", "1", TextAlignment.Left);
                        rdg.SetCellAlignment("6", "2", TextAlignment.Left);
                        rdg.SetCellAlignment("4", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("5", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("6", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("3", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("5", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("6", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("7", "14", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "15", TextAlignment.Center);
                        rdg.SetCellAlignment("5", "15", TextAlignment.Center);
                        rdg.SetCellAlignment("6", "15", TextAlignment.Center);
                        rdg.SetCellAlignment("7", "15", TextAlignment.Center);
                        break;
                    // One centred cell; this key is also bolded in SetHeadBold.
                    case "5ed218e696f84cf6b5579c80a6df37db":  //预缴税款计税备案表
                        rdg.SetCellAlignment("2", "3", TextAlignment.Center);
                        break;
                    // Mixes all three alignments. It centres "1","5"; right-aligns "4","1",
                    // "9","0" and "9","1"; and left-aligns "9","11" through "9","14".
                    case "fbda0335c395434fa36d3c4e56e9f083":  //A107012
                        rdg.SetCellAlignment("1", "5", TextAlignment.Center);
                        rdg.SetCellAlignment("4", "1", TextAlignment.Right);
                        rdg.SetCellAlignment("9", "0", TextAlignment.Right);
                        rdg.SetCellAlignment("9", "1", TextAlignment.Right);
                        rdg.SetCellAlignment("9", "11", TextAlignment.Left);
                        rdg.SetCellAlignment("9", "12", TextAlignment.Left);
                        rdg.SetCellAlignment("9", "13", TextAlignment.Left);
                        rdg.SetCellAlignment("9", "14", TextAlignment.Left);
                        break;
                    // Centres two cells at "1": "0" and "4".
                    case "b7877be3b3494f15b900343e88d03227":  //附加税（费）减免优惠明细表
                        rdg.SetCellAlignment("1", "0", TextAlignment.Center);
                        rdg.SetCellAlignment("1", "4", TextAlignment.Center);
                        break;
                    // Left-aligns two adjacent cells at "4", indices "27" and "28".
                    case "2b829f18cadb43ff81c3b2dcd4d8f99b":  //A103000
                        rdg.SetCellAlignment("4", "27", TextAlignment.Left);
                        rdg.SetCellAlignment("4", "28", TextAlignment.Left);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, so the caller decides how a failed alignment is handled.
                throw ex;
            }
        }
        #endregion

        #region 设置合计单元格备注
        /// <summary>
        /// 设置合计单元格备注
        /// </summary>
        /// <param name="MBZJ"></param>
        /// <param name="rdg"></param>
        public static void SetFooterCellTooltip(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Same try-and-rethrow pattern: a failing tooltip call propagates out and leaves later
            // cells in the case without tooltips.
            try
            {
                // Most cases call SetFooterCellTooltip with "0" as the second string. Three cases
                // differ: two use SetCellTooltip on ordinary cells, and one writes a cell value
                // instead of a tooltip.
                switch (MBZJ)
                {
                    // Uses SetCellTooltip rather than SetFooterCellTooltip, so the two texts
                    // attach to the ordinary cells "1","0" and "2","0" instead of footer cells.
                    case "6e2e3b3fea1b4acfa11107a3e2b56e5a":   //本年累计
                        rdg.SetCellTooltip("1", "0", "本期应征金额合计=第6列合计行");
                        rdg.SetCellTooltip("2", "0", "本期可扣除金额合计=第12列合计行");
                        break;
                    // This key and the next carry the same label in their comments, but they set
                    // different footer cells ("6" and "7" here, "8" and "9" there), so they are
                    // handled as separate templates.
                    case "f055281089d64c9abf7468d132a51117":   //基本情况
                        rdg.SetFooterCellTooltip("6", "0", "“受托加工数量”合计=本列以上行次之和");
                        rdg.SetFooterCellTooltip("7", "0", "“本期代收代缴税款”合计=本列以上行次之和");
                        break;
                    case "0713760b0d174251b6da62d9edaa626f":   //基本情况
                        rdg.SetFooterCellTooltip("8", "0", "“委托加工收回数量”合计=本列以上行次之和");
                        rdg.SetFooterCellTooltip("9", "0", "“代收代缴的税款”合计=本列以上行次之和");
                        break;
                    // Five footer cells, "4" to "8", each get a text saying the total is the sum
                    // of the rows above in that column.
                    case "f9b0df2eee9844bdb7f02ee40d3ced97":   //主要原料收购情况
                        rdg.SetFooterCellTooltip("4", "0", "“上期库存数量”合计=本列以上行次之和");
                        rdg.SetFooterCellTooltip("5", "0", "“本期委托加工收回数量”合计=本列以上行次之和");
                        rdg.SetFooterCellTooltip("6", "0", "“本期委托加工收回直接销售数量”合计=本列以上行次之和");
                        rdg.SetFooterCellTooltip("7", "0", "“本期委托加工收回用于连续生产数量”合计=本列以上行次之和");
                        rdg.SetFooterCellTooltip("8", "0", "“本期结存数量”合计=本列以上行次之和");
                        break;
                    // Footer cells "10" to "12" get formula texts, and the loop below gives "5" to
                    // "9" the generic column-sum text. The texts only describe the rule; nothing
                    // here computes it. As written, a value of 6000000 for 4-5-6-7+8 means 5000000
                    // in column 9 and 1000000 in column 10.
                    case "afc8485e05de4118866bff5c07d67f5e":   //技术转让
                        rdg.SetFooterCellTooltip("10", "0", "1、若第4-5-6-7+8列小于等于5000000时，第9列“四、符合条件的技术转让项目”的“小计”行＝第4-5-6-7+8列；2、若第4-5-6-7+8列大于5000000时,第9列“四、符合条件的技术转让项目”的“小计”行=5000000；3、若第4-5-6-7+8列小于0时，第9列=0");
                        rdg.SetFooterCellTooltip("11", "0", "若第4-5-6-7+8列的值大于5000000，第10列=第4-5-6-7+8列-5000000，否则第10列=0");
                        rdg.SetFooterCellTooltip("12", "0", "第11列=第9列+第10列*50%，当第9列+第10列*50%小于0时，第11列=0");
                        // The bound 10 is exclusive, so five footer cells, "5" through "9",
                        // receive the same text; moving the bound changes which columns get it.
                        for (int i = 5; i < 10; i++)
                        {
                            rdg.SetFooterCellTooltip(i.ToString(), "0", "本项=本列所有行次之和");
                        }
                        break;
                    // The only case here that writes a value instead of a tooltip: SetCellValue
                    // puts the string into cell "3","7", and the two boolean flags go to the grid
                    // unchanged.
                    case "1b8bb5424d4a4ad889b8f8c14a16a97b":   //《月（季）度附加税费申报表》附表
                        rdg.SetCellValue("一一", "3", "7", true, true);
                        break;
                    // Five footer cells, "3" to "7"; "6" carries a fixed 100% text rather than a
                    // sum.
                    case "0a0d2c8857eb4a3f8a2dce15a19214b0":
                        rdg.SetFooterCellTooltip("3", "0", "营业收入列合计=以上行次之和");
                        rdg.SetFooterCellTooltip("4", "0", "职工薪酬列合计=以上行次之和");
                        rdg.SetFooterCellTooltip("5", "0", "资产总额列合计=以上行次之和");
                        rdg.SetFooterCellTooltip("6", "0", "分配比例合计=100%");
                        rdg.SetFooterCellTooltip("7", "0", "分配所得税额列合计=以上分配所得税税额之和 ");
                        break;
                    // A single ordinary-cell tooltip whose embedded "\r\n" splits the text into
                    // two lines. By the text's second rule, an A200000 row-9 value of 2000000
                    // gives 2000000*15%+50000 = 350000.
                    case "63cc3c73a9b0499caca4fbda6f600bcb":
                        rdg.SetCellTooltip("3", "0", "1、当企业享受小微减免，A200000第9行＞0，≤1000000时，第1行=A200000第9行*20%；\r\n2、当企业享受小微减免，A200000第9行＞1000000，≤3000000时，第1行=A200000第9行*15%+50000。");
                        break;
                    // Seven keys share this body, and each gets the same generic sum text on the
                    // same footer cells.
                    case "d5962961c6b24d3d89ad2532cade6b01":   //增值税一般纳税人适用简易测试
                    case "16d4a28bfaad409cb53d38f644d84d16":   //第1栏
                    case "022fdbc9946f4bad9b3bdbcfc0dcef39":
                    case "90d3afb0919340aaa15e9b91bdc01404":
                    case "d341f12516774e8583f492a1a114a04b":   //增值税预缴表附表（自动化计算）
                    case "af1a673a266a486a9ce767bcfcaf7cc6":   //增值税预缴表附表（自动化计算）
                    case "539ec7703ed244d997277c5c26ed686e":   //增值税预缴表附表（自动化计算）
                        // The bound 14 is exclusive, so nine footer cells, "5" through "13", are
                        // set.
                        for (int i = 5; i < 14; i++)
                        {
                            rdg.SetFooterCellTooltip(i.ToString(), "0", "本项=本列所有行次之和");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception unchanged to the caller.
                throw ex;
            }
        }
        #endregion

        #region 公式单元格备注Tips
        /// <summary>
        /// 公式单元格备注Tips
        /// </summary>
        /// <param name="MBZJ"></param>
        /// <param name="rdg"></param>
        public static void SetBodyCellTooltip(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {
            // Any failure, including a row index past the end of DataSource, is caught below and
            // rethrown, so the caller sees it and later tooltips in the case are skipped.
            try
            {

                // Every case takes its tooltip text from the grid's own DataSource rows, so this
                // must run after the rows are bound. In each call the first string matches the
                // L-property read, and the second matches the row index.
                switch (MBZJ)
                {
                    // Reads fixed rows, from DataSource[6] up to DataSource[26], so this template
                    // needs at least 27 rows. The tooltip for cell "3",N is row N's L3 value.
                    case "a0bd0c95822647fb8788b1d328ba458e":
                        rdg.SetReportSummaryCellToolTip("3", "6", rdg.DataSource[6].L3);
                        rdg.SetReportSummaryCellToolTip("3", "7", rdg.DataSource[7].L3);
                        rdg.SetReportSummaryCellToolTip("3", "12", rdg.DataSource[12].L3);
                        rdg.SetReportSummaryCellToolTip("3", "13", rdg.DataSource[13].L3);
                        rdg.SetReportSummaryCellToolTip("3", "15", rdg.DataSource[15].L3);
                        rdg.SetReportSummaryCellToolTip("3", "16", rdg.DataSource[16].L3);
                        rdg.SetReportSummaryCellToolTip("3", "21", rdg.DataSource[21].L3);
                        rdg.SetReportSummaryCellToolTip("3", "22", rdg.DataSource[22].L3);
                        rdg.SetReportSummaryCellToolTip("3", "25", rdg.DataSource[25].L3);
                        rdg.SetReportSummaryCellToolTip("3", "26", rdg.DataSource[26].L3);
                        break;
                    // The highest row read is index 35, so this case needs at least 36 rows in
                    // DataSource.
                    case "c6788ad29e314e57b3c8e55aa10e4197":  //责任境外分支机构财务报表
                        rdg.SetReportSummaryCellToolTip("3", "34", rdg.DataSource[34].L3);
                        rdg.SetReportSummaryCellToolTip("3", "35", rdg.DataSource[35].L3);
                        break;
                    // Twelve fixed rows, from index 8 up to 32, so at least 33 rows are required;
                    // each tooltip is that row's L3 value.
                    case "b8a6fe4a89084a12a5ffcb89abe86604":  //A104000本年累计
                        rdg.SetReportSummaryCellToolTip("3", "8", rdg.DataSource[8].L3);
                        rdg.SetReportSummaryCellToolTip("3", "9", rdg.DataSource[9].L3);
                        rdg.SetReportSummaryCellToolTip("3", "14", rdg.DataSource[14].L3);
                        rdg.SetReportSummaryCellToolTip("3", "15", rdg.DataSource[15].L3);
                        rdg.SetReportSummaryCellToolTip("3", "18", rdg.DataSource[18].L3);
                        rdg.SetReportSummaryCellToolTip("3", "19", rdg.DataSource[19].L3);
                        rdg.SetReportSummaryCellToolTip("3", "24", rdg.DataSource[24].L3);
                        rdg.SetReportSummaryCellToolTip("3", "25", rdg.DataSource[25].L3);
                        rdg.SetReportSummaryCellToolTip("3", "28", rdg.DataSource[28].L3);
                        rdg.SetReportSummaryCellToolTip("3", "29", rdg.DataSource[29].L3);
                        rdg.SetReportSummaryCellToolTip("3", "31", rdg.DataSource[31].L3);
                        rdg.SetReportSummaryCellToolTip("3", "32", rdg.DataSource[32].L3);
                        break;
                    // Walks every row instead of fixed indices and uses L1 as the tooltip for cell
                    // "1",i. Rows whose BES is DELETED are skipped, but i still counts them. For
                    // example, with rows 0, 1 and 2 and row 1 deleted, tooltips go to "1","0" and
                    // "1","2".
                    case "8a64802bdf024bf7b64f40f57360f540":  //A107042
                        for (int i = 0; i < rdg.DataSource.Count(); i++)
                        {
                            // Deleted rows get no tooltip, and the remaining rows keep their
                            // original index, so the cell address always matches the row's
                            // position in DataSource.
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.DELETED)
                            {
                                rdg.SetReportSummaryCellToolTip("1", (i).ToString(), rdg.DataSource[i].L1);
                            }
                        }
                        break;
                    // Same row walk as the A107042 case, but it reads L2 and targets cells with
                    // first string "2".
                    case "8e6b2b55473d405bbae6c7ad80027ffd":  //A201010
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.DELETED)
                            {
                                rdg.SetReportSummaryCellToolTip("2", (i).ToString(), rdg.DataSource[i].L2);
                            }
                        }
                        break;
                    // Identical body to the A201010 case: L2 of each non-deleted row becomes the
                    // tooltip of cell "2",i.
                    case "cdab71d610a54f1ba96ae94ab5d9aac9":  //A201020
                        for (int i = 0; i < rdg.DataSource.Count; i++)
                        {
                            if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.DELETED)
                            {
                                rdg.SetReportSummaryCellToolTip("2", (i).ToString(), rdg.DataSource[i].L2);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; any tooltips set before the failure remain on the grid.
                throw ex;
            }
        } 
        #endregion
    }
}
