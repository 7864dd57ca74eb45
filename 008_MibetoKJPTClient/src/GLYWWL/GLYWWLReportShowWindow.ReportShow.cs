/*
 * Fills a read-only report window with one filing's data, taken from a dictionary that maps fixed
 * string keys to prepared grids and entities. Grids are stored in the window's fields and placed
 * into master panels through SetReportPanel. Cover and G100000 title values are copied into text
 * boxes. Choices are shown by putting a ticked-box glyph into TextBlocks, through TickCoverPair
 * and TickCoverMark. Each optional sheet from G102000 on is shown only when its property on the
 * flag object equals "Y", and only then are that sheet's dictionary entries read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using System.Windows.Markup;
using System.Runtime.CompilerServices;
using MyClasses = Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.GLYWWL
{
    public partial class GLYWWLReportShowWindow : BaseWindow
    {
        /// <summary>
        /// Reads every key it needs straight from reportDictionary with the indexer, so a filing
        /// must carry all the G000000 and G100000 keys plus the keys of each sheet flagged "Y". A
        /// missing key throws, and nothing after that point is filled. formulaCellNames is passed
        /// in but not read by the code below.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            // Nothing is recovered here: any exception from a lookup, cast or parse goes back to
            // the caller. Sheets later in the order are then left untouched.
            try
            {
                // The `as` cast yields null if the "flag" entry is some other type. The first flag
                // check further down would then throw, after the cover and G100000 have already
                // been filled.
                MyClasses.FLAGFOR_GLYWWL flagForGLYWWL = reportDictionary["flag"] as MyClasses.FLAGFOR_GLYWWL;

                // Each of the three G000000 grids follows the same steps: take it from the
                // dictionary, turn isAddAndDeleteButton off, re-run DataBinding on the rows it
                // already holds, then hand it to SetReportPanel. The position numbers 1, 2 and 3
                // passed to SetReportPanel keep them in this order in gG000000Master.
                this.rdgG000000_200 = reportDictionary["M_GN2016_QYNBXX"] as ReportDataGrid<M_SB_GN2016_QYNBXXEntity>;
                // The flag is set before DataBinding runs, so the rebinding sees it already off.
                this.rdgG000000_200.isAddAndDeleteButton = false;
                this.rdgG000000_200.DataBinding(this.rdgG000000_200.DataSource);
                this.SetReportPanel<M_SB_GN2016_QYNBXXEntity>(this.gG000000Master, 1, this.rdgG000000_200);


                // Same steps as the first grid, placed second in the same master panel.
                this.rdgG000000_300 = reportDictionary["M_GN2016_GLRYXX"] as ReportDataGrid<M_SB_GN2016_GLRYXXEntity>;
                this.rdgG000000_300.isAddAndDeleteButton = false;
                this.rdgG000000_300.DataBinding(this.rdgG000000_300.DataSource);
                this.SetReportPanel<M_SB_GN2016_GLRYXXEntity>(this.gG000000Master, 2, this.rdgG000000_300);

                // Same steps again, placed third; the cover boxes follow only after all three
                // grids are in place.
                this.rdgG000000_400 = reportDictionary["M_GN2016_QYGDXX"] as ReportDataGrid<M_SB_GN2016_QYGDXXEntity>;
                this.rdgG000000_400.isAddAndDeleteButton = false;
                this.rdgG000000_400.DataBinding(this.rdgG000000_400.DataSource);
                this.SetReportPanel<M_SB_GN2016_QYGDXXEntity>(this.gG000000Master, 3, this.rdgG000000_400);

                // The cover's boxes and marks take the jbxxForm values GLYWWLReportShow stores under
                // "G000000", paired as DeclarationReportControl.ReportLoadingFromAccess pairs them
                // on the entry screen, so FillReportBG000000 prints them from the boxes.
                UC_SB_GN2016BTEntity coverEntity = reportDictionary["G000000"] as UC_SB_GN2016BTEntity;
                // Values are copied as plain strings with no conversion or formatting, so a null
                // property leaves its box empty. The pairing of box to property is fixed by these
                // lines alone; changing one side means changing the matching line here.
                this.txtG000000NSRMC.Text = coverEntity.NSRMC101;
                this.txtG000000NSRSBH.Text = coverEntity.NSRSBH102;
                this.txtG000000ZCDZGJDQ.Text = coverEntity.SSHYMXDM103;
                this.txtG000000ZCDZSF.Text = coverEntity.CYRS104;
                this.txtG000000ZCDZDJS.Text = coverEntity.ZCZE105;
                this.txtG000000JYDZGJDQ.Text = coverEntity.JWZZKGJMQY106;
                this.txtG000000JYDZSF.Text = coverEntity.CSGJFXZHJZHY107;
                this.txtG000000JYDZDJS.Text = coverEntity.JWGLJY108;
                this.txtG000000JYFW.Text = coverEntity.SSGS109;
                this.txtG000000ZGGSJG.Text = coverEntity.SYDKJZZHKJZD201;
                this.txtG000000ZGDSJG.Text = coverEntity.KJDACFD202;
                this.txtG000000ZCZBBZ.Text = coverEntity.KJHSRJ203;
                this.txtG000000ZCZBJE.Text = coverEntity.JZBWB204;
                this.txtG000000TZZEBZ.Text = coverEntity.KJZCHGJSFSSBH205;
                this.txtG000000TZZEJE.Text = coverEntity.GDZCZJFF206;
                this.txtG000000DJZCLX.Text = coverEntity.CHCBJSFF207;
                this.txtG000000SSHY.Text = coverEntity.HZSSHSFF208;
                this.txtG000000FDDBR.Text = coverEntity.QYSH;
                this.txtG000000SSGPDM.Text = coverEntity.GXJSQYZSBH;
                this.txtG000000SSJYS.Text = coverEntity.GXJSQYZSQDSJ;
                this.txtG000000JZBWB.Text = coverEntity.CPFWSYGDDFW;
                this.txtG000000QYJTZZKGQYMC.Text = coverEntity.SDYHJDWFWGXW;
                this.txtG000000QYJTKGSZD.Text = coverEntity.SFFSTPSXW;
                // The reply carries each yes/no answer as the filing sends it
                // (DeclarationReportControl.JointSubmitXML): "1" is 是, "0" is 否, empty ticks neither.
                this.TickCoverPair(coverEntity.SDSKJHSFF209, this.G000000DLFRS, this.G000000DLFRF);
                this.TickCoverPair(coverEntity.QYMC, this.G000000DLHSS, this.G000000DLHSF);
                this.TickCoverPair(coverEntity.SSJZRQ, this.G000000SSGSS, this.G000000SSGSF);
                this.TickCoverPair(coverEntity.SFFSZDAQZLSG, this.G000000QYJTZZKGQYS, this.G000000QYJTZZKGQYF);
                this.TickCoverPair(coverEntity.QYCLRQ, this.G000000BZDBSQYS, this.G000000BZDBSQYF);
                this.TickCoverPair(coverEntity.RJQYRDZSBH, this.G000000ZXYYDJAPS, this.G000000ZXYYDJAPF);
                this.TickCoverPair(coverEntity.RJCPDJZSBH, this.G000000QDHZXXYS, this.G000000QDHZXXYF);
                // The reply's sykjzdzeDm is the bureau's code, read as the annual return's filed
                // cover (201) reads it: each code ticks the box of the same name, in the form's order
                // (51-55 一般企业 to 担保, 20 小企业, 10 企业会计制度, 41-46 事业单位 to 彩票机构,
                // 60, 70, 80, 99 其他); any other code ticks none.
                string[] standardCodes = { "51", "52", "53", "54", "55", "20", "10", "41", "42", "43", "44", "45", "46", "60", "70", "80", "99" };
                // The order here must match standardCodes entry for entry. For example, code "20"
                // sits at index 5 of the codes, so it ticks standardMarks[5], which is
                // this.xqyhjzz.
                TextBlock[] standardMarks = { this.ybqy, this.yh, this.zq, this.bx, this.db, this.xqyhjzz, this.qyhjzd, this.sydwhjzd, this.kxsydwhjzd, this.yyhjzd, this.gdxxhjzd, this.zxxxhjzd, this.cpjghjzd, this.mjfylzzhjzd, this.cjtjjzzhjzd, this.nmzyhzs, this.qt };
                // Array.IndexOf returns -1 for a null SSKSSJ as well as for any code not in the
                // list, so the guard below covers both cases.
                int standardIndex = Array.IndexOf(standardCodes, coverEntity.SSKSSJ);
                if (standardIndex >= 0)
                {
                    // Only one standard box is ticked, because IndexOf returns just the first
                    // match.
                    this.TickCoverMark(standardMarks[standardIndex]);
                }
                // The 同期资料 codes are read as G100000's ZBTQZL below reads the same element: a
                // comma list (0 主体, 1 本地, 2 特殊事项, 3 无) for filings after 2018-04-11, one code
                // (1 主体, 2 本地, 3 特殊事项, 0 无) before.
                if (!string.IsNullOrEmpty(coverEntity.RJQYZSQDRQ))
                {
                    // In the newer format each code is used directly as an index: "0" picks
                    // G000000ZTWD, "1" G000000BDWD, "2" G000000TSSXWD and "3" G000000wu.
                    TextBlock[] documentMarks = { this.G000000ZTWD, this.G000000BDWD, this.G000000TSSXWD, this.G000000wu };
                    // The comparison is strictly later than the cutoff, so a DeclarationDate on
                    // the cutoff day itself takes the single-code branch. A DeclarationDate that
                    // Convert.ToDateTime cannot parse throws and stops the whole method.
                    if (Convert.ToDateTime(this.DeclarationDate) > Convert.ToDateTime("2018-04-11"))
                    {
                        // Several codes can be ticked. For example, "0,2" ticks G000000ZTWD and
                        // G000000TSSXWD. A repeated code just ticks the same box again.
                        foreach (string item in coverEntity.RJQYZSQDRQ.Split(','))
                        {
                            int documentCode;
                            // int.TryParse accepts surrounding spaces, so "0, 1" still yields 1
                            // for its second item. Non-numbers, empty items from ",," and values
                            // outside 0..3 are skipped rather than indexing past the four-entry
                            // array.
                            if (int.TryParse(item, out documentCode) && documentCode >= 0 && documentCode <= 3)
                            {
                                this.TickCoverMark(documentMarks[documentCode]);
                            }
                        }
                    }
                    else
                    {
                        // The older numbering is shifted by one, so this array is rotated against
                        // the newer one: code 0 picks G000000wu, 1 G000000ZTWD, 2 G000000BDWD and
                        // 3 G000000TSSXWD.
                        TextBlock[] olderDocumentMarks = { this.G000000wu, this.G000000ZTWD, this.G000000BDWD, this.G000000TSSXWD };
                        int documentCode;
                        // Here the whole string is parsed as one number, so a comma list such as
                        // "1,2" fails TryParse and ticks nothing.
                        if (int.TryParse(coverEntity.RJQYZSQDRQ, out documentCode) && documentCode >= 0 && documentCode <= 3)
                        {
                            this.TickCoverMark(olderDocumentMarks[documentCode]);
                        }
                    }
                }

                // Unlike the G000000 grids, this one is placed as received, without turning off
                // isAddAndDeleteButton and without re-running DataBinding.
                this.rdgG100000_100 = reportDictionary["M_GN2016_GLHZMX"] as ReportDataGrid<M_SB_GN2016_GLHZMXEntity>;
                this.SetReportPanel<M_SB_GN2016_GLHZMXEntity>(this.gG100000Master, 1, this.rdgG100000_100);
                // The title entity's fields are strings; the lines below test them by exact text,
                // not by numeric value.
                UC_SB_GN2016_GLHZBTEntity titleEntity = reportDictionary["G100000_title"] as UC_SB_GN2016_GLHZBTEntity;
                // Only the exact text "0" is widened to "0.00". A value such as "0.0" or "12.5" is
                // shown as it came, and null leaves the box empty.
                this.txtG100000ZQJE.Text = (titleEntity.PJGLZWTZJE == "0" ? "0.00" : titleEntity.PJGLZWTZJE);
                this.txtG100000QYJE.Text = (titleEntity.PJQYTZJE == "0" ? "0.00" : titleEntity.PJQYTZJE);
                // ZZBL uses four decimals for its zero form, unlike the two used for the money
                // amounts around it.
                this.txtG100000ZZBL.Text = (titleEntity.ZZBL == "0" ? "0.0000" : titleEntity.ZZBL);
                // Any value other than the exact text "0" ticks the S box, including null or
                // empty. This differs from TickCoverPair, where empty ticks neither box.
                if (titleEntity.CBFTXY == "0")
                {
                    // These ticks are written inline but match what TickCoverMark does: the ☑
                    // glyph at font size 18.
                    this.G100000FTXYF.Text = "☑";
                    this.G100000FTXYF.FontSize = 18;
                }
                else
                {
                    this.G100000FTXYS.Text = "☑";
                    this.G100000FTXYS.FontSize = 18;
                }
                // The same exact-"0" rule as above applies to the three amounts below.
                this.txtG100000CBJE.Text = (titleEntity.SJFTCBJE == "0" ? "0.00" : titleEntity.SJFTCBJE);
                this.txtG100000ZFJE.Text = (titleEntity.JRZFJE == "0" ? "0.00" : titleEntity.JRZFJE);
                this.txtG100000BCJE.Text = (titleEntity.TCBCJE == "0" ? "0.00" : titleEntity.TCBCJE);
                // With null or empty ZBTQZL, none of the four document boxes is touched.
                if (!string.IsNullOrEmpty(titleEntity.ZBTQZL))
                {
                    // Split keeps empty items, so ",1" yields "" and "1"; the empty item falls to
                    // the default case below.
                    string[] ZBTQZL = titleEntity.ZBTQZL.Split(new char[] { ',' });
                    // Same strict cutoff as the cover's document codes. The two blocks must agree
                    // so that the cover and G100000 read the same element the same way.
                    if (Convert.ToDateTime(this.DeclarationDate) > Convert.ToDateTime("2018-04-11"))
                    {
                        foreach (string item in ZBTQZL)
                        {
                            // Items are compared as exact strings, so an item with a space, such
                            // as " 1", matches no case and is ignored.
                            switch (item)
                            {
                                case "0":
                                    this.rbG100000ZTWD.Text = "☑";
                                    this.rbG100000ZTWD.FontSize = 18;
                                    // Inside the foreach, continue moves on to the next item, so
                                    // each matching item ticks its box and the loop goes on. For
                                    // example, "0,3" ticks rbG100000ZTWD and rbG100000W.
                                    continue;

                                case "1":
                                    this.rbG100000BDWD.Text = "☑";
                                    this.rbG100000BDWD.FontSize = 18;
                                    continue;

                                case "2":
                                    this.rbG100000TSWD.Text = "☑";
                                    this.rbG100000TSWD.FontSize = 18;
                                    continue;

                                case "3":
                                    this.rbG100000W.Text = "☑";
                                    this.rbG100000W.FontSize = 18;
                                    continue;

                                // Unknown items tick nothing and do not stop the loop.
                                default:
                                    continue;
                            }
                        }
                    }
                    else
                    {
                        // The older form is one code compared as the whole string, using the same
                        // shifted numbering as the cover: "1" picks ZTWD, "2" BDWD, "3" TSWD, "0"
                        // W. A comma list matches no case.
                        switch (titleEntity.ZBTQZL)
                        {
                            case "1":
                                this.rbG100000ZTWD.Text = "☑";
                                this.rbG100000ZTWD.FontSize = 18;
                                break;

                            case "2":
                                this.rbG100000BDWD.Text = "☑";
                                this.rbG100000BDWD.FontSize = 18;
                                break;

                            case "3":
                                this.rbG100000TSWD.Text = "☑";
                                this.rbG100000TSWD.FontSize = 18;
                                break;

                            case "0":
                                this.rbG100000W.Text = "☑";
                                this.rbG100000W.FontSize = 18;
                                break;
                        }
                    }
                }


                // This grid has isAddAndDeleteButton turned off but, unlike the G000000 grids, is
                // not re-bound before it is placed.
                this.rdgG101000 = reportDictionary["M_GN2016_GLGXB"] as ReportDataGrid<M_SB_GN2016_GLGXBEntity>;
                this.rdgG101000.isAddAndDeleteButton = false;
                this.SetReportPanel<M_SB_GN2016_GLGXBEntity>(this.gG101000Master, 1, this.rdgG101000);

                // Each optional sheet follows the same pattern: only the exact string "Y" shows
                // it. Any other value, including null or lower-case "y", leaves its marks, tab and
                // grid field untouched here. When shown, the TB mark gets the ticked glyph at size
                // 18, the BTB mark gets an empty box at size 24, and BTB is lifted 5 units by a
                // negative top margin.
                if (flagForGLYWWL.G102000 == "Y")
                {
                    this.txtG102000TB.Text = "☑";
                    this.txtG102000BTB.Text = "□";
                    this.txtG102000TB.FontSize = 18;
                    this.txtG102000BTB.FontSize = 24;
                    this.txtG102000BTB.Margin = new Thickness(0, -5, 0, 0);
                    // Making the sheet's master element visible is what lets the reader reach it.
                    // Its dictionary entry is read only inside this block, so a filing without the
                    // flag need not carry that key.
                    this.tiG102000Master.Visibility = System.Windows.Visibility.Visible;

                    this.rdgG102000 = reportDictionary["M_GN2016_YXZC"] as ReportDataGrid<M_SB_GN2016_YXZCEntity>;
                    // The ten merges each run from a start point to an end point at column 2. For
                    // example, the first joins rows 0 through 4 of column 2 into one cell spanning
                    // five rows, and the second joins columns 2 through 4 of row 6 into one cell
                    // spanning three columns. The list alternates vertical runs (0-4, 7-11, 15-19,
                    // 22-26) with single-row spans (6, 13, 14, 21, 28, 29). All merges are applied
                    // before the grid is placed.
                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 });
                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 });

                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 });
                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 });
                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 });
                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 });
                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 });
                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 });
                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 });
                    this.rdgG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 });

                    // Placed as position 1, the only grid in this sheet's master panel.
                    this.SetReportPanel<M_SB_GN2016_YXZCEntity>(this.gG102000Master, 1, this.rdgG102000);
                }

                // Same flag pattern as G102000. The merge list below is the same ten spans, so a
                // layout change made to one of these sheets has to be copied to each.
                if (flagForGLYWWL.G103000 == "Y")
                {
                    this.txtG103000TB.Text = "☑";
                    this.txtG103000BTB.Text = "□";
                    this.txtG103000TB.FontSize = 18;
                    this.txtG103000BTB.FontSize = 24;
                    this.txtG103000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG103000Master.Visibility = System.Windows.Visibility.Visible;

                    // Same ten merges as G102000, with identical start and end points.
                    this.rdgG103000 = reportDictionary["M_GN2016_WXZC"] as ReportDataGrid<M_SB_GN2016_WXZCEntity>;
                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 });
                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 });

                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 });
                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 });
                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 });
                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 });
                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 });
                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 });
                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 });
                    this.rdgG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 });

                    this.SetReportPanel<M_SB_GN2016_WXZCEntity>(this.gG103000Master, 1, this.rdgG103000);
                }

                // Same flag pattern and the same ten-merge layout as the two sheets above.
                if (flagForGLYWWL.G104000 == "Y")
                {
                    this.txtG104000TB.Text = "☑";
                    this.txtG104000BTB.Text = "□";
                    this.txtG104000TB.FontSize = 18;
                    this.txtG104000BTB.FontSize = 24;
                    this.txtG104000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG104000Master.Visibility = System.Windows.Visibility.Visible;

                    // The grid comes from its own key and entity type, but the merge points match
                    // G102000's exactly.
                    this.rdgG104000 = reportDictionary["M_GN2016_YXZCSY"] as ReportDataGrid<M_SB_GN2016_YXZCSYEntity>;
                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 });
                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 });

                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 });
                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 });
                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 });
                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 });
                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 });
                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 });
                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 });
                    this.rdgG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 });

                    this.SetReportPanel<M_SB_GN2016_YXZCSYEntity>(this.gG104000Master, 1, this.rdgG104000);
                }

                // Same flag pattern and the same ten-merge layout again.
                if (flagForGLYWWL.G105000 == "Y")
                {
                    this.txtG105000TB.Text = "☑";
                    this.txtG105000BTB.Text = "□";
                    this.txtG105000TB.FontSize = 18;
                    this.txtG105000BTB.FontSize = 24;
                    this.txtG105000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG105000Master.Visibility = System.Windows.Visibility.Visible;

                    this.rdgG105000 = reportDictionary["M_GN2016_WXZCSY"] as ReportDataGrid<M_SB_GN2016_WXZCSYEntity>;
                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 });
                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 });

                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 });
                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 });
                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 });
                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 });
                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 });
                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 });
                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 });
                    this.rdgG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 });

                    this.SetReportPanel<M_SB_GN2016_WXZCSYEntity>(this.gG105000Master, 1, this.rdgG105000);
                }

                // Same flag pattern and the same ten-merge layout again.
                if (flagForGLYWWL.G106000 == "Y")
                {
                    this.txtG106000TB.Text = "☑";
                    this.txtG106000BTB.Text = "□";
                    this.txtG106000TB.FontSize = 18;
                    this.txtG106000BTB.FontSize = 24;
                    this.txtG106000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG106000Master.Visibility = System.Windows.Visibility.Visible;

                    this.rdgG106000 = reportDictionary["M_GN2016_JYZCJY"] as ReportDataGrid<M_SB_GN2016_JYZCJYEntity>;
                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 });
                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 });

                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 });
                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 });
                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 });
                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 });
                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 });
                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 });
                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 });
                    this.rdgG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 });

                    this.SetReportPanel<M_SB_GN2016_JYZCJYEntity>(this.gG106000Master, 1, this.rdgG106000);
                }

                // This sheet holds two grids rather than one merged grid. Both are re-bound with
                // add/delete turned off, like the G000000 grids.
                if (flagForGLYWWL.G107000 == "Y")
                {
                    this.txtG107000TB.Text = "☑";
                    this.txtG107000BTB.Text = "□";
                    this.txtG107000TB.FontSize = 18;
                    this.txtG107000BTB.FontSize = 24;
                    this.txtG107000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG107000Master.Visibility = System.Windows.Visibility.Visible;

                    // RtzjReportGrid goes to position 1 and the RTZJ2 grid to position 2 of the
                    // same master panel.
                    this.RtzjReportGrid = reportDictionary["M_GN2016_RTZJ"] as ReportDataGrid<M_SB_GN2016_RTZJEntity>;
                    this.RtzjReportGrid.isAddAndDeleteButton = false;
                    this.RtzjReportGrid.DataBinding(this.RtzjReportGrid.DataSource);
                    this.SetReportPanel<M_SB_GN2016_RTZJEntity>(this.gG107000Master, 1, this.RtzjReportGrid);

                    this.rdgG107000_2 = reportDictionary["M_GN2016_RTZJ2"] as ReportDataGrid<M_SB_GN2016_RTZJ2Entity>;
                    this.rdgG107000_2.isAddAndDeleteButton = false;
                    this.rdgG107000_2.DataBinding(this.rdgG107000_2.DataSource);
                    this.SetReportPanel<M_SB_GN2016_RTZJ2Entity>(this.gG107000Master, 2, this.rdgG107000_2);
                }

                // Same flag pattern. The grid below reuses the ten-merge layout of G102000 to
                // G106000.
                if (flagForGLYWWL.G108000 == "Y")
                {
                    this.txtG108000TB.Text = "☑";
                    this.txtG108000BTB.Text = "□";
                    this.txtG108000TB.FontSize = 18;
                    this.txtG108000BTB.FontSize = 24;
                    this.txtG108000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG108000Master.Visibility = System.Windows.Visibility.Visible;

                    // The grid is kept in linkedLaborGrid; these merges are identical to the other
                    // merged sheets.
                    this.linkedLaborGrid = reportDictionary["M_GN2016_GLLW"] as ReportDataGrid<M_SB_GN2016_GLLWEntity>;
                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 });
                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 });

                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 });
                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 });
                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 });
                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 });
                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 });
                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 });
                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 });
                    this.linkedLaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 });

                    this.SetReportPanel<M_SB_GN2016_GLLWEntity>(this.gG108000Master, 1, this.linkedLaborGrid);
                }

                // This sheet stacks three grids in positions 1, 2 and 3 of gG109000Master, each
                // re-bound with add/delete turned off.
                if (flagForGLYWWL.G109000 == "Y")
                {
                    this.txtG109000TB.Text = "☑";
                    this.txtG109000BTB.Text = "□";
                    this.txtG109000TB.FontSize = 18;
                    this.txtG109000BTB.FontSize = 24;
                    this.txtG109000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG109000Master.Visibility = System.Windows.Visibility.Visible;

                    // The order of the three placements sets their order in the panel.
                    this.QytzqkReportGrid = reportDictionary["M_GN2016_QYTZQK"] as ReportDataGrid<M_SB_GN2016_QYTZQKEntity>;
                    this.QytzqkReportGrid.isAddAndDeleteButton = false;
                    this.QytzqkReportGrid.DataBinding(this.QytzqkReportGrid.DataSource);
                    this.SetReportPanel<M_SB_GN2016_QYTZQKEntity>(this.gG109000Master, 1, this.QytzqkReportGrid);


                    // Placed second, between the QYTZQK grid and the QYGDQK grid.
                    this.equityDistributionGrid = reportDictionary["M_GN2016_QYFPQK"] as ReportDataGrid<M_SB_GN2016_QYFPQKEntity>;
                    this.equityDistributionGrid.isAddAndDeleteButton = false;
                    this.equityDistributionGrid.DataBinding(this.equityDistributionGrid.DataSource);
                    this.SetReportPanel<M_SB_GN2016_QYFPQKEntity>(this.gG109000Master, 2, this.equityDistributionGrid);


                    // Placed third and last in this sheet.
                    this.equityShareholderGrid = reportDictionary["M_GN2016_QYGDQK"] as ReportDataGrid<M_SB_GN2016_QYGDQKEntity>;
                    this.equityShareholderGrid.isAddAndDeleteButton = false;
                    this.equityShareholderGrid.DataBinding(this.equityShareholderGrid.DataSource);
                    this.SetReportPanel<M_SB_GN2016_QYGDQKEntity>(this.gG109000Master, 3, this.equityShareholderGrid);
                }

                // Two grids in positions 1 and 2 of gG110000Master, both re-bound with add/delete
                // turned off.
                if (flagForGLYWWL.G110000 == "Y")
                {
                    this.txtG110000TB.Text = "☑";
                    this.txtG110000BTB.Text = "□";
                    this.txtG110000TB.FontSize = 18;
                    this.txtG110000BTB.FontSize = 24;
                    this.txtG110000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG110000Master.Visibility = System.Windows.Visibility.Visible;

                    // The CBJBXX grid is kept in costSharingAgreementGrid and placed first.
                    this.costSharingAgreementGrid = reportDictionary["M_GN2016_CBJBXX"] as ReportDataGrid<M_SB_GN2016_CBJBXXEntity>;
                    this.costSharingAgreementGrid.isAddAndDeleteButton = false;
                    this.costSharingAgreementGrid.DataBinding(this.costSharingAgreementGrid.DataSource);
                    this.SetReportPanel<M_SB_GN2016_CBJBXXEntity>(this.gG110000Master, 1, this.costSharingAgreementGrid);

                    // The CYFXX grid is kept in costSharingParticipantGrid and placed second.
                    this.costSharingParticipantGrid = reportDictionary["M_GN2016_CYFXX"] as ReportDataGrid<M_SB_GN2016_CYFXXEntity>;
                    this.costSharingParticipantGrid.isAddAndDeleteButton = false;
                    this.costSharingParticipantGrid.DataBinding(this.costSharingParticipantGrid.DataSource);
                    this.SetReportPanel<M_SB_GN2016_CYFXXEntity>(this.gG110000Master, 2, this.costSharingParticipantGrid);
                }

                // Single grid, placed as received: no merges, no add/delete change, no re-binding.
                if (flagForGLYWWL.G111000 == "Y")
                {
                    this.txtG111000TB.Text = "☑";
                    this.txtG111000BTB.Text = "□";
                    this.txtG111000TB.FontSize = 18;
                    this.txtG111000BTB.FontSize = 24;
                    this.txtG111000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG111000Master.Visibility = System.Windows.Visibility.Visible;

                    // Kept in foreignPaymentGrid, which is set only when this sheet's flag is "Y".
                    this.foreignPaymentGrid = reportDictionary["M_GN2016_DWZF"] as ReportDataGrid<M_SB_GN2016_DWZFEntity>;
                    this.SetReportPanel<M_SB_GN2016_DWZFEntity>(this.gG111000Master, 1, this.foreignPaymentGrid);
                }

                // The grid's key has its own G112000 prefix, unlike the plain M_GN2016_ keys of
                // the other sheets.
                if (flagForGLYWWL.G112000 == "Y")
                {
                    this.txtG112000TB.Text = "☑";
                    this.txtG112000BTB.Text = "□";
                    this.txtG112000TB.FontSize = 18;
                    this.txtG112000BTB.FontSize = 24;
                    this.txtG112000BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG112000Master.Visibility = System.Windows.Visibility.Visible;

                    // The entity type M_SB_GN2016_JWGLXXEntity is named differently from this key.
                    this.overseasRelatedPartyGrid = reportDictionary["M_GN2016_G112000JWGLFXXB"] as ReportDataGrid<M_SB_GN2016_JWGLXXEntity>;

                    // Loops over every row index from 0 to DataSource.Count - 1, so an empty grid
                    // gets no calls. A null DataSource would throw here before the grid is placed.
                    for (int i = 0; i < this.overseasRelatedPartyGrid.DataSource.Count; i++)
                    {
                        // Passes the column name 详细信息, the fixed text "3" and the row index as a
                        // string. For example, a grid with two rows gets calls with "0" and "1".
                        // This runs before SetReportPanel places the grid.
                        this.overseasRelatedPartyGrid.SetCellValue("详细信息", "3", i.ToString());
                    }

                    this.SetReportPanel<M_SB_GN2016_JWGLXXEntity>(this.gG112000Master, 1, this.overseasRelatedPartyGrid);
                }

                // Single grid plus a text box. Reading "G113010bz" from _DataDir happens only when
                // this flag is "Y".
                if (flagForGLYWWL.G113010 == "Y")
                {
                    this.txtG113010TB.Text = "☑";
                    this.txtG113010BTB.Text = "□";
                    this.txtG113010TB.FontSize = 18;
                    this.txtG113010BTB.FontSize = 24;
                    this.txtG113010BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG113010Master.Visibility = System.Windows.Visibility.Visible;

                    // Placed as received, without merges or re-binding.
                    this.rdgG113010 = reportDictionary["M_GN2016_CWZKGB"] as ReportDataGrid<M_SB_GN2016_CWZKGBEntity>;
                    this.SetReportPanel<M_SB_GN2016_CWZKGBEntity>(this.gG113010Master, 1, this.rdgG113010);
                    // The reply's bz is the form's 回复说明, which the print reads from this box.
                    this.txtG113010_HFSM.Text = this._DataDir["G113010bz"].ToString();
                }

                // Same as G113010, but with its own grid key and its own _DataDir entry,
                // "G113020bz".
                if (flagForGLYWWL.G113020 == "Y")
                {
                    this.txtG113020TB.Text = "☑";
                    this.txtG113020BTB.Text = "□";
                    this.txtG113020TB.FontSize = 18;
                    this.txtG113020BTB.FontSize = 24;
                    this.txtG113020BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG113020Master.Visibility = System.Windows.Visibility.Visible;

                    // Placed as received, without merges or re-binding.
                    this.rdgG113020 = reportDictionary["M_GN2016_CWZKHB"] as ReportDataGrid<M_SB_GN2016_CWZKHBEntity>;
                    this.SetReportPanel<M_SB_GN2016_CWZKHBEntity>(this.gG113020Master, 1, this.rdgG113020);
                    // The reply's bz is the form's 回复说明, which the print reads from this box.
                    this.txtG113020_HFSM.Text = this._DataDir["G113020bz"].ToString();
                }

                // G114010 and G114011 show the same entity type from two different keys, each in
                // its own master panel and grid field.
                if (flagForGLYWWL.G114010 == "Y")
                {
                    this.txtG114010TB.Text = "☑";
                    this.txtG114010BTB.Text = "□";
                    this.txtG114010TB.FontSize = 18;
                    this.txtG114010BTB.FontSize = 24;
                    this.txtG114010BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG114010Master.Visibility = System.Windows.Visibility.Visible;

                    // Reads the plain YSFBB key; the G114011 block below reads the prefixed one.
                    this.rdgG114010 = reportDictionary["M_GN2016_YSFBB"] as ReportDataGrid<M_SB_GN2016_YSFBBEntity>;
                    this.SetReportPanel<M_SB_GN2016_YSFBBEntity>(this.gG114010Master, 1, this.rdgG114010);
                }

                // Same pattern as G114010; only the key, grid field and master panel differ.
                if (flagForGLYWWL.G114011 == "Y")
                {
                    this.txtG114011TB.Text = "☑";
                    this.txtG114011BTB.Text = "□";
                    this.txtG114011TB.FontSize = 18;
                    this.txtG114011BTB.FontSize = 24;
                    this.txtG114011BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG114011Master.Visibility = System.Windows.Visibility.Visible;

                    this.rdgG114011 = reportDictionary["M_GN2016_G114011YSFBB"] as ReportDataGrid<M_SB_GN2016_YSFBBEntity>;
                    this.SetReportPanel<M_SB_GN2016_YSFBBEntity>(this.gG114011Master, 1, this.rdgG114011);
                }

                // G114020 and G114021 repeat the same pairing for the CYSTMD entity type.
                if (flagForGLYWWL.G114020 == "Y")
                {
                    this.txtG114020TB.Text = "☑";
                    this.txtG114020BTB.Text = "□";
                    this.txtG114020TB.FontSize = 18;
                    this.txtG114020BTB.FontSize = 24;
                    this.txtG114020BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG114020Master.Visibility = System.Windows.Visibility.Visible;

                    // Reads the plain CYSTMD key; the G114021 block below reads the prefixed one.
                    this.rdgG114020 = reportDictionary["M_GN2016_CYSTMD"] as ReportDataGrid<M_SB_GN2016_CYSTMDEntity>;
                    this.SetReportPanel<M_SB_GN2016_CYSTMDEntity>(this.gG114020Master, 1, this.rdgG114020);
                }

                // Same pattern as G114020 with the prefixed key and its own panel.
                if (flagForGLYWWL.G114021 == "Y")
                {
                    this.txtG114021TB.Text = "☑";
                    this.txtG114021BTB.Text = "□";
                    this.txtG114021TB.FontSize = 18;
                    this.txtG114021BTB.FontSize = 24;
                    this.txtG114021BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG114021Master.Visibility = System.Windows.Visibility.Visible;

                    this.rdgG114021 = reportDictionary["M_GN2016_G114021CYSTMD"] as ReportDataGrid<M_SB_GN2016_CYSTMDEntity>;
                    this.SetReportPanel<M_SB_GN2016_CYSTMDEntity>(this.gG114021Master, 1, this.rdgG114021);
                }

                // A text-only sheet: no grid is read or placed, only the text from
                // _DataDir["G114030"].
                if (flagForGLYWWL.G114030 == "Y")
                {
                    this.txtG114030TB.Text = "☑";
                    this.txtG114030BTB.Text = "□";
                    this.txtG114030TB.FontSize = 18;
                    this.txtG114030BTB.FontSize = 24;
                    this.txtG114030BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG114030Master.Visibility = System.Windows.Visibility.Visible;

                    // ToString() is called directly on the entry, so a null entry throws and ends
                    // the method.
                    this.txtG114030SM.Text = this._DataDir["G114030"].ToString();
                }

                // Same text-only pattern as G114030, reading its own _DataDir entry.
                if (flagForGLYWWL.G114031 == "Y")
                {
                    this.txtG114031TB.Text = "☑";
                    this.txtG114031BTB.Text = "□";
                    this.txtG114031TB.FontSize = 18;
                    this.txtG114031BTB.FontSize = 24;
                    this.txtG114031BTB.Margin = new Thickness(0, -5, 0, 0);
                    this.tiG114031Master.Visibility = System.Windows.Visibility.Visible;

                    // Last step of the method; every sheet whose flag is not "Y" has been skipped
                    // by this point.
                    this.txtG114031SM.Text = this._DataDir["G114031"].ToString();
                }


            }
            catch (Exception ex)
            {
                // The caught exception is thrown again unchanged in type, so callers see the same
                // failure that stopped the filling.
                throw ex;
            }
        }

        /// <summary>
        /// Ticks one of a cover yes/no pair: "1" ticks yes, any other non-empty value ticks no, empty ticks neither.
        /// </summary>
        private void TickCoverPair(string value, TextBlock yesMark, TextBlock noMark)
        {
            // Null and empty are both treated as no answer.
            if (!string.IsNullOrEmpty(value))
            {
                // The comparison is an exact string match. For example, "1" ticks yesMark, while
                // "0", "2" or "Y" all tick noMark.
                this.TickCoverMark(value == "1" ? yesMark : noMark);
            }
        }

        /// <summary>
        /// Ticks one cover box, at the size the other ticked marks use.
        /// </summary>
        private void TickCoverMark(TextBlock mark)
        {
            // Only ever ticks: a mark is never cleared here, so earlier ticks stay in place.
            mark.Text = "☑";
            mark.FontSize = 18;
        }
    }
}
