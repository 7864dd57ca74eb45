/*
 * Turns the rows currently bound to this control's statement grids into one combined-filing XML
 * text for the report category held in CWBBLB_DM. Each call runs only one case of the switch. The
 * small-enterprise and general cases write the root element and each taxpayer header by hand. The
 * bank, insurance, securities and guarantee cases take their opening lines from
 * StringBuilderGetHeader, and they build each row as a node list in the shared ListsbAppend field,
 * which sbAppend.sbAppendOneLines then writes. Every case closes the root before it calls
 * JointSubmitXMLHeadAndEnd with its own category codes and schema name, and only then does it read
 * the builder again to produce the return value.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Data;
using System.Text;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    public partial class UCFinancialApplyManage : UserControl
    {
        #region 联合申报
        /// <summary>
        /// Builds the combined filing for the category in CWBBLB_DM. It writes each statement's
        /// grid rows as numbered rows under one taxML root, hands an escaped copy to
        /// JointSubmitXMLHeadAndEnd, and returns the XML text.
        /// </summary>
        private string JointSubmitXML()
        {
            // This call runs before the switch, so it happens for every category, including codes
            // that match no case.
            Common.GetBSXQ(SSKSRQ, SSJSRQ);
            // Each case ends inside its own try, either by returning or by rethrowing, so control
            // never falls through into the next case. Only a code that matches none of the six
            // labels reaches the statement after the switch.
            switch (CWBBLB_DM)
            {
                // Small-enterprise category. It writes three statement blocks, read from the
                // balance-sheet grid and from the YB grids of the income and cash-flow statements.
                // The NB grids are not read on this path.
                case "ZL1001003":
                    // Any exception raised while building, such as Trim on a null label, reaches
                    // the caller through the catch below. No partly built text is ever returned.
                    try
                    {
                        // Each call gets a fresh builder, so nothing from an earlier build can
                        // carry into this one. The same instance is later passed to
                        // JointSubmitXMLHeadAndEnd and then read again for the returned text.
                        StringBuilder ZB = new StringBuilder();
                        // The declaration is plain text in the builder. This method encodes
                        // nothing itself, so the UTF-8 label describes the text and does not
                        // convert it.
                        ZB.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                        // The xsd named in schemaLocation is the same file passed as xmlCode
                        // below, so the two must be changed together.
                        ZB.Append("<taxML xsi:type=\"xqycwkjzzcwbszywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_syxqykjzzcwbs_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                        // Opens the balance-sheet block. Its header form is nsrxxForm1, and the
                        // income and cash-flow blocks below number their forms 2 and 3 in the same
                        // pattern.
                        ZB.Append("<syxqyzcfzb>");
                        ZB.Append("<nsrxxForm1>");
                        // The taxpayer number and name are read from the enterprise selected in
                        // App at the moment of the call. All three blocks therefore repeat the
                        // same values, and changing the selection mid-build is not guarded
                        // against.
                        ZB.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                        ZB.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                        // The '-' in this custom format is a literal, so the date separator does
                        // not follow the culture's setting.
                        ZB.Append("<bsrq>" + TBRQ.ToString("yyyy-MM-dd") + "</bsrq>");
                        // The newline after skssqq and skssqz falls between elements, so it adds
                        // no text to any value.
                        ZB.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                        ZB.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                        // Every block in this case keeps the same order: header form first, then
                        // grid. Each block closes before the next one opens.
                        ZB.Append("</nsrxxForm1>");
                        // The grid element is opened and closed whatever the loop below writes. A
                        // grid with no qualifying rows still produces an empty syxqyzcfzbGrid
                        // element, not a missing one.
                        ZB.Append("<syxqyzcfzbGrid>");
                        // In the small-enterprise balance sheet, rows with ID 1 or a null ID are
                        // dropped, and the remaining rows shift down by one. So grid ID 2 becomes
                        // ewbhxh 1, and ID 40 becomes 39. Asset and GDQY are trimmed, so a null in
                        // either one throws and stops the whole build.
                        foreach (SmallEnterprisesZCFZBEntity item in rdgSmallEnterprisesZCFZB.DataSource)
                        {
                            if (item.ID > 1 && item.ID != null)
                            {
                                // Each qualifying grid row becomes one entry that carries both
                                // halves of the sheet, the asset side first and then the equity
                                // side, in one xqyzcfzbGridlb element.
                                ZB.Append("<xqyzcfzbGridlb>");
                                // Subtracting one from the nullable ID gives a nullable result.
                                // The guard above has already ruled out null, so a plain number is
                                // always written here.
                                ZB.Append(" <ewbhxh>" + (item.ID - 1) + "</ewbhxh>");
                                ZB.Append(" <zcxmmc>" + item.Asset.Trim() + "</zcxmmc>");
                                // QMYE1 is written under qmyeZc and NCYE1 under ncyeZc. Every
                                // amount in this case goes through GetApplyRowForCommon with the
                                // same two true flags.
                                ZB.Append(Common.GetApplyRowForCommon(item.QMYE1, "qmyeZc", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(item.NCYE1, "ncyeZc", true, true));
                                ZB.Append(" <qyxmmc>" + item.GDQY.Trim() + "</qyxmmc>");
                                // The equity amounts QMYE2 and NCYE2 come from the same grid row
                                // as the asset side, under qmyeQy and ncyeQy. The general balance
                                // sheet below can instead take its equity cells from a different
                                // index.
                                ZB.Append(Common.GetApplyRowForCommon(item.QMYE2, "qmyeQy", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(item.NCYE2, "ncyeQy", true, true));
                                ZB.Append("</xqyzcfzbGridlb>");
                            }
                        }
                        // Closing tags mirror the opening order, so the grid closes before its
                        // block. Moving either line would break the nesting the schema element
                        // names imply.
                        ZB.Append("</syxqyzcfzbGrid>");
                        ZB.Append("</syxqyzcfzb>");
                        // Opens the income-statement block. It carries its own header with the
                        // same taxpayer and date values as the balance sheet, numbered nsrxxForm2.
                        ZB.Append("<syxqylrb>");
                        ZB.Append("<nsrxxForm2>");
                        ZB.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                        ZB.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                        ZB.Append("<bsrq>" + TBRQ.ToString("yyyy-MM-dd") + "</bsrq>");
                        ZB.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                        ZB.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                        ZB.Append("</nsrxxForm2>");
                        // Container for the income rows. Each row inside it is a syxqylrbGridlb
                        // element.
                        ZB.Append("<syxqylrbGrid>");
                        // Every small-enterprise income-statement row is sent, blank ones
                        // included, with its grid ID as ewbhxh unchanged. Project is trimmed, so
                        // it must not be null.
                        foreach (SmallEnterprisesLRBYBEntity item in rdgSmallEnterprisesLRB_YB.DataSource)
                        {
                            ZB.Append("<syxqylrbGridlb>");
                            ZB.Append(" <ewbhxh>" + item.ID + "</ewbhxh>");
                            ZB.Append(" <hmc>" + item.Project.Trim() + "</hmc>");
                            // BNLJJE is written before BYJE, under bnljje and byje. The order of
                            // these two calls sets the element order inside every income row.
                            ZB.Append(Common.GetApplyRowForCommon(item.BNLJJE, "bnljje", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.BYJE, "byje", true, true));
                            ZB.Append("</syxqylrbGridlb>");
                        }
                        ZB.Append("</syxqylrbGrid>");
                        ZB.Append("</syxqylrb>");
                        // Opens the cash-flow block with header form nsrxxForm3. The block is
                        // named syxqyxjllb, while its grid and rows use the xqyxjllb prefix.
                        ZB.Append("<syxqyxjllb>");
                        ZB.Append("<nsrxxForm3>");
                        ZB.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                        ZB.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                        ZB.Append("<bsrq>" + TBRQ.ToString("yyyy-MM-dd") + "</bsrq>");
                        ZB.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                        ZB.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                        ZB.Append("</nsrxxForm3>");
                        ZB.Append("<xqyxjllbGrid>");
                        // Cash-flow rows without a Field value are skipped. The Field value itself
                        // becomes ewbhxh, not the row's position, so the numbers sent can have
                        // gaps.
                        foreach (SmallEnterprisesXJLLBYBEntity item in rdgSmallEnterprisesXJLLB_YB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ZB.Append("<xqyxjllbGridlb>");
                                ZB.Append(" <ewbhxh>" + item.Field + "</ewbhxh>");
                                // Project is trimmed here as well. A cash-flow row that has a
                                // Field but a null Project therefore stops the whole build with an
                                // exception.
                                ZB.Append(" <hmc>" + item.Project.Trim() + "</hmc>");
                                // The cash-flow amounts reuse the income-statement pair, BNLJJE
                                // then BYJE, under the same bnljje and byje tags.
                                ZB.Append(Common.GetApplyRowForCommon(item.BNLJJE, "bnljje", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(item.BYJE, "byje", true, true));
                                ZB.Append("</xqyxjllbGridlb>");
                            }
                        }
                        ZB.Append("</xqyxjllbGrid>");
                        ZB.Append("</syxqyxjllb>");
                        // The root is closed before any copy is taken. The escaped text handed on
                        // below therefore always holds the complete body, from declaration to
                        // closing tag.
                        ZB.Append("</taxML>" + Environment.NewLine);
                        // The message passed on has every '<' and '>' replaced by its entity, and
                        // every comma removed, in labels and amounts alike. ZB is passed as well
                        // and is read again for the return value after this call, so anything the
                        // call writes into it ends up in the returned text. zlsl equals the number
                        // of statement blocks above, three here.
                        JointSubmitXMLHeadAndEnd(new JointSubmitXMLHeadAndEndEntity()
                        {
                            // An ampersand is escaped for the body and again for the envelope.
                            XML = ZB.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                            zlsl = 3,
                            zlbsdlDm = "ZL1001",
                            zlbsxlDm = "ZL1001003",
                            sBSZLDM = "ZLA0610219",
                            ywbwname = "gov.gt3.vo.sbzs.sb.sb104.Xqycwkjzzcwbszywbw",
                            slswsxDm = "SLSXA061008034",
                            xmlCode = "TaxMLbw_syxqykjzzcwbs_V1.0.xsd"
                        }, ZB);
                        // The returned text has its commas removed but keeps its angle brackets as
                        // they are.
                        return ZB.ToString().Replace(",", "");
                    }
                    catch (Exception ex)
                    {
                        // The caught exception is thrown again unchanged. A null label or a
                        // failure inside JointSubmitXMLHeadAndEnd ends the call with no text
                        // returned to the caller.
                        throw ex;
                    }
                // General-enterprise category. It writes four blocks, for the balance sheet,
                // income statement, cash flow and owners' equity changes, and each block reads its
                // own grid.
                case "ZL1001001":
                    try
                    {
                        StringBuilder ZB = new StringBuilder();
                        ZB.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                        // The xsd named in schemaLocation is the same file passed as xmlCode
                        // below, so the two must be changed together.
                        ZB.Append("<taxML xsi:type=\"ybqykjzzcwbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjzzybqycwbbbsycj_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                        // Block names in this case end in VO. The first two blocks also put a
                        // newline after almost every element, which changes the layout but not any
                        // value.
                        ZB.Append("<ybqyzcfzbVO>" + Environment.NewLine);
                        ZB.Append("<nsrxxForm1>" + Environment.NewLine);
                        // The space before nsrsbh falls between elements, so it does not become
                        // part of the taxpayer number.
                        ZB.Append(" <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                        ZB.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                        // The general balance-sheet header carries its date in zcfzbr, while every
                        // other header in this method uses bsrq.
                        ZB.Append("<zcfzbr>" + TBRQ.ToString("yyyy-MM-dd") + "</zcfzbr>" + Environment.NewLine);
                        ZB.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                        ZB.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                        ZB.Append("</nsrxxForm1>" + Environment.NewLine);
                        // The rows in this container come from the loop below plus two hand-built
                        // rows numbered 33 and 34, all written in that order.
                        ZB.Append("<ybqyzcfzbzbGrid>" + Environment.NewLine);
                        // When the grid holds 34 rows, i runs from 1 to 32 and each row's ewbhxh
                        // equals its grid index. Index 0 and the last index never get a row of
                        // their own. The two rows written by hand after this loop continue the
                        // numbering at 33 and 34. The asset half always comes from index i, but
                        // the equity half is read from whichever index the branches below pick.
                        for (int i = 1; i < rdgGeneralCorporateZCFZB.DataSource.Count - 1; i++)
                        {
                            // next defaults to i. So rows below 20 pair asset and equity cells
                            // from the same grid index, and the branches below only move it
                            // forward.
                            var next = i;

                            // Every pass of the loop writes exactly one row element. With N grid
                            // rows the loop alone yields N - 2 entries, numbered from 1 with no
                            // gaps.
                            ZB.Append("<ybqyzcfzbzbGridlb>" + Environment.NewLine);
                            // The row number is the loop index itself, not an ID or a Field stored
                            // in the row. Reordering the grid therefore changes which data each
                            // number carries.
                            ZB.Append("<ewbhxh>" + i + "</ewbhxh>" + Environment.NewLine);
                            // The row label goes through GetApplyRowForCommon like the amounts,
                            // rather than being trimmed and written directly as in the
                            // small-enterprise case.
                            ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[i].Asset, "zcxmmc", true, true));
                            // The asset amounts QMYE1 and NCYE1 always come from index i,
                            // whichever index the equity side below reads from.
                            ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[i].QMYE1, "qmyeZc", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[i].NCYE1, "ncyeZc", true, true));
                            // For asset rows 20 to 23 and 25 to 27, the equity cells come from the
                            // next grid index. For example, asset row 22 is paired with the equity
                            // cells at index 23. Row 32 likewise takes index 33, which is the last
                            // index the loop can reach. Because && binds tighter than ||, each
                            // range is tested on its own.
                            if (i > 19 && i < 24 || i > 24 && i < 28 || i == 32)
                            {
                                // Moving one index forward means the equity cells at index i are
                                // read either by an earlier row or not at all. In a 34-row grid,
                                // row 24 writes blanks and row 25 reads index 26, so the equity
                                // cells at index 25 are never read.
                                next = i + 1;
                                // next has just been set to i + 1, so the label and both equity
                                // amounts all come from that one grid row and cannot mix indexes.
                                ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[next].GDQY, "qyxmmc", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[next].QMYE2, "qmyeQy", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[next].NCYE2, "ncyeQy", true, true));
                            }
                            else if (i == 24 || i == 31)
                            {
                                // The empty equity label is written as a literal self-closing tag,
                                // while the two empty amounts still go through the helper with an
                                // empty value.
                                ZB.Append("<qyxmmc/>");
                                ZB.Append(Common.GetApplyRowForCommon("", "qmyeQy", true, true));
                                ZB.Append(Common.GetApplyRowForCommon("", "ncyeQy", true, true));
                            }
                            else if (i < 20)
                            {
                                // For rows 1 to 19, next still equals i, so each entry pairs asset
                                // and equity cells from the same grid row, as in the
                                // small-enterprise sheet.
                                ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[next].GDQY, "qyxmmc", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[next].QMYE2, "qmyeQy", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[next].NCYE2, "ncyeQy", true, true));
                            }
                            else if (i > 27 && i < 31)
                            {
                                // Two indexes forward: row 28 reads index 30, row 29 reads 31, and
                                // row 30 reads 32. That leaves index 29 for the hand-built row 34.
                                next = i + 2;
                                ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[next].GDQY, "qyxmmc", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[next].QMYE2, "qmyeQy", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[next].NCYE2, "ncyeQy", true, true));
                            }

                            // For a row at index 33 or higher, which exists only when the grid has
                            // more than 34 rows, no branch matches. Such a row closes with its
                            // asset side only and has no equity elements at all.
                            ZB.Append("</ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        }
                        // Row 33 carries only an equity side, taken from grid index 20. The loop
                        // never reads that index for equity, because row 20 reads index 21. Its
                        // asset label and amounts are passed as empty values.
                        ZB.Append("<ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        // The fixed numbers 33 and 34 continue the sequence that the loop produces
                        // for a 34-row grid.
                        ZB.Append("<ewbhxh>" + 33 + "</ewbhxh>" + Environment.NewLine);
                        // The empty asset values go through GetApplyRowForCommon like real ones,
                        // so these rows keep the same element layout as the loop's rows.
                        ZB.Append(Common.GetApplyRowForCommon("", "zcxmmc", true, true));
                        ZB.Append(Common.GetApplyRowForCommon("", "qmyeZc", true, true));
                        ZB.Append(Common.GetApplyRowForCommon("", "ncyeZc", true, true));
                        // Index 20 is read directly, so the grid needs at least 21 rows or this
                        // line throws. Row 34 below needs at least 30.
                        ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[20].GDQY, "qyxmmc", true, true));
                        ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[20].QMYE2, "qmyeQy", true, true));
                        ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[20].NCYE2, "ncyeQy", true, true));
                        ZB.Append("</ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        // Row 34 also has only an equity side, taken from grid index 29. The loop
                        // passes over that index because row 28 jumps straight to index 30.
                        ZB.Append("<ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        ZB.Append("<ewbhxh>" + 34 + "</ewbhxh>" + Environment.NewLine);
                        ZB.Append(Common.GetApplyRowForCommon("", "zcxmmc", true, true));
                        ZB.Append(Common.GetApplyRowForCommon("", "qmyeZc", true, true));
                        ZB.Append(Common.GetApplyRowForCommon("", "ncyeZc", true, true));
                        ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[29].GDQY, "qyxmmc", true, true));
                        ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[29].QMYE2, "qmyeQy", true, true));
                        ZB.Append(Common.GetApplyRowForCommon(rdgGeneralCorporateZCFZB.DataSource[29].NCYE2, "ncyeQy", true, true));
                        ZB.Append("</ybqyzcfzbzbGridlb>" + Environment.NewLine);
                        // The grid and the balance-sheet VO close only after both hand-built rows,
                        // so rows 33 and 34 stay inside the same grid as rows 1 to 32.
                        ZB.Append("</ybqyzcfzbzbGrid>" + Environment.NewLine);
                        ZB.Append("</ybqyzcfzbVO>" + Environment.NewLine);
                        // Opens the income-statement block. Its header uses bsrq for the date,
                        // unlike the zcfzbr of the balance sheet above.
                        ZB.Append("<ybqylrbVO>" + Environment.NewLine);
                        ZB.Append("<nsrxxForm2>" + Environment.NewLine);
                        ZB.Append(" <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                        ZB.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                        ZB.Append("<bsrq>" + TBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                        ZB.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                        ZB.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                        ZB.Append("</nsrxxForm2>" + Environment.NewLine);
                        ZB.Append("<ybqylrbGrid>" + Environment.NewLine);
                        // Every income row is written in grid order, with none skipped. Only the
                        // ewbhxh value is remapped, so the numbers in the output do not ascend.
                        foreach (GeneralCorporateLRBEntity item in rdgGeneralCorporateLRB.DataSource)
                        {
                            // st stays empty when ID is null, because a lifted comparison with
                            // null is false and no branch matches. The row is then sent with an
                            // empty ewbhxh.
                            string st = "";
                            ZB.Append("<ybqylrbGridlb>" + Environment.NewLine);
                            // Grid IDs 1 to 32 map one-to-one onto ewbhxh 1 to 32, though not in
                            // order. IDs 1 to 12 keep their value, and 13 becomes 21. IDs 14 and
                            // 15 become 13 and 14, and 16 to 18 drop by one to 15 to 17. IDs 19 to
                            // 29 rise by three to 22 to 32, and IDs above 29 drop by twelve: 30
                            // becomes 18 and 32 becomes 20. An ID of 33 would produce 21 a second
                            // time. Rows go out in grid order, so ewbhxh 21 is written right after
                            // 12.
                            if (item.ID < 13 && item.ID != null)
                            {

                                // The only test here is below 13 and not null, so an ID of 0 or a
                                // negative ID also lands in this branch and is written unchanged.
                                st = item.ID.ToString();
                            }
                            else if (item.ID == 13 && item.ID != null)
                            {
                                st = "21";
                            }
                            else if (item.ID == 14 && item.ID != null)
                            {
                                st = "13";
                            }
                            else if (item.ID == 15 && item.ID != null)
                            {
                                st = "14";
                            }
                            else if (item.ID >= 16 && item.ID <= 18 && item.ID != null)
                            {
                                // For example, ID 17 becomes 16 here.
                                st = (item.ID - 1).ToString();
                            }
                            else if (item.ID >= 19 && item.ID <= 29 && item.ID != null)
                            {
                                // For example, ID 20 becomes 23 and ID 25 becomes 28.
                                st = (item.ID + 3).ToString();
                            }
                            else if (item.ID > 29 && item.ID != null)
                            {
                                // ID 31 becomes 19. ID 30 becomes 18, which the check just below
                                // then turns into a row with empty values.
                                st = (item.ID - 12).ToString();
                            }
                            // ewbhxh 18, which comes from grid ID 30, is always written with an
                            // empty name and empty amounts. Whatever that grid row holds is not
                            // sent.
                            if (st == "18")
                            {
                                // In this branch bqje and sqje1 are written as literal empty tags,
                                // not through GetApplyRowForCommon as in the other branch. The
                                // element names must therefore be kept in step by hand.
                                ZB.Append("<ewbhxh>" + st + "</ewbhxh>" + Environment.NewLine);
                                ZB.Append("<hmc/>" + Environment.NewLine);
                                ZB.Append("<bqje/>" + Environment.NewLine);
                                ZB.Append("<sqje1/>" + Environment.NewLine);
                            }
                            else
                            {
                                // For a null ID, st is still empty here, so the row is written
                                // with an empty ewbhxh rather than being skipped.
                                ZB.Append("<ewbhxh>" + st + "</ewbhxh>" + Environment.NewLine);
                                // hmc is written untrimmed here, unlike in the small-enterprise
                                // statements.
                                ZB.Append("<hmc>" + item.Project + "</hmc>" + Environment.NewLine);
                                // BQJE goes out under bqje and SQJE under sqje1. The cash-flow
                                // block below reuses sqje1 for a different property.
                                ZB.Append(Common.GetApplyRowForCommon(item.BQJE, "bqje", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(item.SQJE, "sqje1", true, true));
                            }
                            ZB.Append("</ybqylrbGridlb>" + Environment.NewLine);
                        }
                        ZB.Append("</ybqylrbGrid>" + Environment.NewLine);
                        ZB.Append("</ybqylrbVO>" + Environment.NewLine);
                        // From here to the end of this case, no newlines are added between
                        // elements. This changes the layout only, not any value.
                        ZB.Append("<ybqyxjllbVO>");
                        ZB.Append("<nsrxxForm3>");
                        ZB.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                        ZB.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                        ZB.Append("<bsrq>" + TBRQ.ToString("yyyy-MM-dd") + "</bsrq>");
                        ZB.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>");
                        ZB.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>");
                        ZB.Append("</nsrxxForm3>");
                        ZB.Append("<ybqyxjllbGrid>");
                        // Only general cash-flow rows that have a Field are sent, numbered by
                        // Field. SNJE goes out under sqje1, the same tag the income statement uses
                        // for SQJE.
                        foreach (GeneralCorporateXJLLBEntity item in rdgGeneralCorporateXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ZB.Append("<ybqyxjllbGridlb>");
                                // Field is written exactly as stored, with no trimming or
                                // conversion, so whatever text it holds becomes the row number.
                                ZB.Append("<ewbhxh>" + item.Field + "</ewbhxh>");
                                // Project is concatenated as it is. A null Project yields an empty
                                // hmc element instead of the exception that Trim would raise in
                                // the small-enterprise case.
                                ZB.Append("<hmc>" + item.Project + "</hmc>");
                                ZB.Append(Common.GetApplyRowForCommon(item.BQJE, "bqje", true, true));
                                ZB.Append(Common.GetApplyRowForCommon(item.SNJE, "sqje1", true, true));
                                ZB.Append("</ybqyxjllbGridlb>");
                            }
                        }
                        ZB.Append("</ybqyxjllbGrid>");
                        ZB.Append("</ybqyxjllbVO>");
                        // Opens the owners' equity block with header form nsrxxForm4, the fourth
                        // and last block in this case.
                        ZB.Append("<ybqysyzqybdbVO>");
                        ZB.Append("<nsrxxForm4>");
                        ZB.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>");
                        ZB.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>");
                        ZB.Append("<bsrq>" + TBRQ.ToString("yyyy-MM-dd") + "</bsrq>");
                        ZB.Append("<skssqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>");
                        ZB.Append("<skssqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>");
                        ZB.Append("</nsrxxForm4>");
                        ZB.Append("<ybqysyzqybdbGrid>");
                        // Every equity-change row is sent, blank ones included. The number each
                        // row gets is decided just below.
                        foreach (GeneralCorporateSYZQYBDB_NBEntity item in rdgGeneralCorporateSYZQYBDBNB.DataSource)
                        {
                            // Every equity row opens an entry here, before its number is chosen,
                            // so rows with any ID are all sent.
                            ZB.Append("<ybqysyzqybdbGridlb>");
                            // In the equity-change grid, IDs 1 to 6 keep their value, and a null
                            // ID gives an empty ewbhxh. IDs 7 to 10 add six, so 7 becomes 13 and
                            // 10 becomes 16. ID 11 becomes 12, and IDs from 12 up add five, so 12
                            // becomes 17. This mapping never produces numbers 7 to 11; the rows
                            // appended at the end of this grid carry those numbers with every
                            // value empty.
                            if (item.ID > 6 && item.ID != null)
                            {
                                // ID 11 is tested first. Without this test it would reach the
                                // final branch and get 16, the same number that ID 10 gets from
                                // the + 6 rule.
                                if (item.ID == 11)
                                    ZB.Append("<ewbhxh>12</ewbhxh>");
                                else if (item.ID < 11)
                                    ZB.Append("<ewbhxh>" + (item.ID + 6) + "</ewbhxh>");
                                else
                                    ZB.Append("<ewbhxh>" + (item.ID + 5) + "</ewbhxh>");
                            }
                            else
                                ZB.Append("<ewbhxh>" + item.ID + "</ewbhxh>");
                            // Project is written untrimmed, and a null Project gives an empty hmc
                            // element.
                            ZB.Append("<hmc>" + item.Project + "</hmc>");
                            // Seven this-year columns come first, BNJE_ properties under bn tags.
                            // They are followed by the same seven headings for the prior year,
                            // SNJE_ properties under sn tags.
                            ZB.Append(Common.GetApplyRowForCommon(item.BNJE_SSZB, "bnsszbhgb", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.BNJE_ZBGJ, "bnzbgj", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.BNJE_JKCG, "bnjkcg", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.BNJE_QTZHSY, "bnqtzhsy", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.BNJE_YYGJ, "bnyygj", true, true));
                            // BNJE_WFPLR goes out under bnwfply, so tag names cannot be derived
                            // from property names. Each pair must be kept exactly as written.
                            ZB.Append(Common.GetApplyRowForCommon(item.BNJE_WFPLR, "bnwfply", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.BNJE_SYZQYHJ, "bnsyzqyhj", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.SNJE_SSZB, "snsszbhgb", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.SNJE_ZBGJ, "snzbgj", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.SNJE_JKCG, "snjkcg", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.SNJE_QTZHSY, "snqtzhsy", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.SNJE_YYGJ, "snyygj", true, true));
                            // The prior-year column keeps the same bnwfply-style spelling, here
                            // snwfply, so both halves stay parallel.
                            ZB.Append(Common.GetApplyRowForCommon(item.SNJE_WFPLR, "snwfply", true, true));
                            ZB.Append(Common.GetApplyRowForCommon(item.SNJE_SYZQYHJ, "snsyzqyhj", true, true));
                            ZB.Append("</ybqysyzqybdbGridlb>");
                        }
                        // The five filler rows are appended after every grid row, so numbers 7 to
                        // 11 appear at the end of the grid, not in numeric order.
                        for (int i = 7; i < 12; i++)
                        {
                            ZB.Append("<ybqysyzqybdbGridlb>");
                            ZB.Append("<ewbhxh>" + i + "</ewbhxh>");
                            ZB.Append("<hmc/>");
                            // The fourteen empty amount tags repeat, in the same order, the tags
                            // that the loop above writes. A column added there has to be added
                            // here as well.
                            ZB.Append("<bnsszbhgb/>");
                            ZB.Append("<bnzbgj/>");
                            ZB.Append("<bnjkcg/>");
                            ZB.Append("<bnqtzhsy/>");
                            ZB.Append("<bnyygj/>");
                            ZB.Append("<bnwfply/>");
                            ZB.Append("<bnsyzqyhj/>");
                            ZB.Append("<snsszbhgb/>");
                            ZB.Append("<snzbgj/>");
                            ZB.Append("<snjkcg/>");
                            ZB.Append("<snqtzhsy/>");
                            ZB.Append("<snyygj/>");
                            ZB.Append("<snwfply/>");
                            ZB.Append("<snsyzqyhj/>");
                            ZB.Append("</ybqysyzqybdbGridlb>");
                        }
                        ZB.Append("</ybqysyzqybdbGrid>");
                        ZB.Append("</ybqysyzqybdbVO>");
                        // Closes the root after the fourth block. That count of four blocks is the
                        // one reported as zlsl below.
                        ZB.Append("</taxML>" + Environment.NewLine);
                        // zlsl is 4, one for each block: balance sheet, income statement, cash
                        // flow and equity changes. It must change whenever a block is added or
                        // removed.
                        JointSubmitXMLHeadAndEnd(new JointSubmitXMLHeadAndEndEntity()
                        {
                            // An ampersand is escaped for the body and again for the envelope.
                            XML = ZB.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                            zlsl = 4,
                            zlbsdlDm = "ZL1001",
                            zlbsxlDm = "ZL1001001",
                            sBSZLDM = "ZLA0610202",
                            ywbwname = "gov.gt3.vo.sbzs.sb.sb099.Ybqykjzzcwbywbw",
                            slswsxDm = "SLSXA061008009",
                            xmlCode = "TaxMLbw_qykjzzybqycwbbbsycj_V1.0.xsd"
                        }, ZB);
                        // As in the small-enterprise case, the returned text loses its commas but
                        // keeps its markup. The caller therefore gets different text from the
                        // escaped copy that was handed on.
                        return ZB.ToString().Replace(",", "");
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the four blocks or in JointSubmitXMLHeadAndEnd is thrown
                        // again to the caller. The partly built builder is discarded with the
                        // call.
                        throw ex;
                    }
                // Bank category. Its four statement rows are each built as a node list and written
                // through sbAppend.sbAppendOneLines, instead of one ZB.Append call per element.
                case "ZL1001036":
                    try
                    {
                        StringBuilder ZB = new StringBuilder();
                        // These four categories take their opening lines from
                        // StringBuilderGetHeader, while the closing </taxML> is still appended in
                        // this method.
                        StringBuilderGetHeader(ZB);
                        // Opens the balance-sheet VO and its grid. Every row from both passes
                        // below goes into this single grid element.
                        ZB.Append("<syyhlzcfzbVO>" + Environment.NewLine);
                        ZB.Append("<syyhlzcfzdxxGrid>" + Environment.NewLine);
                        // The left-hand half of the bank balance sheet is written first, numbered
                        // by Field1. Rows without a Field1 are dropped.
                        foreach (BankZCFZBEntity item in rdgBankZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                // ListsbAppend is a shared field, so it is cleared before each row
                                // is assembled and written.
                                ListsbAppend.Clear();
                                // The first and last nodes name the row element: true marks the
                                // opener and false the closer. The integers run 0 to 5 in the
                                // order the nodes are added, so inserting a node means renumbering
                                // those after it.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // Field1 is passed as stored and becomes the row number. Empty
                                // Field1 rows were filtered out just above.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                // NCS1 goes under ncs and NMS1 under nms. The right-hand pass
                                // below uses the same tags for NCS2 and NMS2.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                // This is the only call that writes the row into ZB. Until then
                                // the nodes exist only in the list.
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        // The right-hand half is numbered by position, not by a Field value: index
                        // i becomes ewbhxh i + 27, so index 1 gives 28 and index 10 gives 37.
                        // Index 0 is never read. A row skipped for an empty Project2 still uses up
                        // its number, which leaves a gap in the sequence.
                        for (int i = 1; i < rdgBankZCFZB.DataSource.Count; i++)
                        {
                            // The label alone decides whether a right-hand row is written. A
                            // labelled row with empty amounts is still added, and one with amounts
                            // but no label is not.
                            if (!string.IsNullOrEmpty(rdgBankZCFZB.DataSource[i].Project2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // i + 27 is computed per grid index. A grid reordering or an
                                // inserted row therefore shifts every right-hand number after it.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", (i + 27).ToString(), 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", rdgBankZCFZB.DataSource[i].Project2, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", rdgBankZCFZB.DataSource[i].NCS2, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", rdgBankZCFZB.DataSource[i].NMS2, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</syyhlzcfzdxxGrid>" + Environment.NewLine);
                        ZB.Append("</syyhlzcfzbVO>" + Environment.NewLine);
                        // Opens the income-statement VO. Both passes below write into its one
                        // grid, so the left and right entries share a container.
                        ZB.Append("<syyhllrbVO>" + Environment.NewLine);
                        ZB.Append("<syyhllrbxxGrid>" + Environment.NewLine);
                        // The income-statement grid holds two halves side by side. This first pass
                        // writes every row's left-side columns, numbered by Field, and the next
                        // pass writes the right-side columns, numbered by Field1. As a result, all
                        // left entries come before all right entries.
                        foreach (BankLRBEntity item in rdgBankLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // Field is written as the row number, unchanged. Numbers on the
                                // two sides come from different properties and are not checked
                                // against each other.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2, sbAppendXMLNodeProperty.Yes));
                                // SNJE goes under sns and BQJE under bns. The prior-year amount
                                // comes first in each entry.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        // The second pass walks the same rows again and reads the properties
                        // ending in 1, so one grid row may produce two entries.
                        foreach (BankLRBEntity item in rdgBankLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                // SNJE1 and BQJE1 fill the same sns and bns tags as the left side,
                                // keeping one element layout for both halves.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhllrbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</syyhllrbxxGrid>" + Environment.NewLine);
                        ZB.Append("</syyhllrbVO>" + Environment.NewLine);
                        // Opens the cash-flow VO. It uses the same left-then-right layout as the
                        // income statement, with its own element names.
                        ZB.Append("<syyhlxjllbVO>" + Environment.NewLine);
                        ZB.Append("<syyhlxjllbxxGrid>" + Environment.NewLine);
                        // The cash-flow grid uses the same two-pass layout as the income
                        // statement: left columns first, numbered by Field, then right columns,
                        // numbered by Field1.
                        foreach (BankXJLLBEntity item in rdgBankXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // Row number from Field, as stored. Rows without a Field were
                                // skipped by the test above.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        foreach (BankXJLLBEntity item in rdgBankXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // Right-hand cash-flow entries are numbered by Field1,
                                // independently of the Field numbers written in the first pass.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</syyhlxjllbxxGrid>" + Environment.NewLine);
                        ZB.Append("</syyhlxjllbVO>" + Environment.NewLine);
                        // Opens the owners' equity VO. This statement has only one side per row,
                        // so a single pass is enough.
                        ZB.Append("<syyhlqybVO>" + Environment.NewLine);
                        ZB.Append("<syyhlqybxxGrid>" + Environment.NewLine);
                        // The bank equity statement is written in a single pass, one entry per row
                        // that has a Field, with twenty amount columns each.
                        foreach (BankSYZQYBDBEntity item in rdgBankSYZQYBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlqybxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2, sbAppendXMLNodeProperty.Yes));
                                // Nodes 3 to 11 are the nine this-year headings under bn tags.
                                // Nodes 12 to 20 repeat the same nine for the prior year under sn
                                // tags, which is why the closer takes 21.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", item.BNJE_MGS_SSZB, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", item.BNJE_MGS_ZBGJ, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", item.BNJE_MGS_JKCG, 5, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", item.BNJE_MGS_YYGJ, 6, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", item.BNJE_MGS_YBFXZB, 7, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", item.BNJE_MGS_WFPLR, 8, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", item.BNJE_MGS_QT, 9, sbAppendXMLNodeProperty.Yes));
                                // BNJE_SSGDQY and BNJE_SYZQYHJ lack the MGS part that the seven
                                // before them carry. Only the property names differ, while the bn
                                // tag pattern stays the same.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", item.BNJE_SSGDQY, 10, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", item.BNJE_SYZQYHJ, 11, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", item.SNJE_MGS_SSZB, 12, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", item.SNJE_MGS_ZBGJ, 13, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", item.SNJE_MGS_JKCG, 14, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", item.SNJE_MGS_YYGJ, 15, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", item.SNJE_MGS_YBFXZB, 16, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", item.SNJE_MGS_WFPLR, 17, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", item.SNJE_MGS_QT, 18, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", item.SNJE_SSGDQY, 19, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", item.SNJE_SYZQYHJ, 20, sbAppendXMLNodeProperty.Yes));
                                // The closer's position must stay one past the last amount node.
                                // Adding or removing a column means changing this number too.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syyhlqybxxGridlb", 21, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</syyhlqybxxGrid>" + Environment.NewLine);
                        ZB.Append("</syyhlqybVO>" + Environment.NewLine);
                        // Closes the root after the four VO blocks, which is the count reported as
                        // zlsl below.
                        ZB.Append("</taxML>" + Environment.NewLine);
                        // zlsl is 4, matching the four VO blocks written for the bank statements.
                        JointSubmitXMLHeadAndEnd(new JointSubmitXMLHeadAndEndEntity()
                        {
                            // The header escapes the company name; '&' is escaped again for the envelope.
                            XML = ZB.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                            zlsl = 4,
                            zlbsdlDm = "ZL1001",
                            zlbsxlDm = "ZL1001036",
                            sBSZLDM = "ZLA0610095",
                            ywbwname = "gov.gt3.vo.sbzs.sb.sb211.Yhljrqycwbbzywbw",
                            slswsxDm = "SLSXA061009002",
                            xmlCode = "TaxMLbw_yhljrqycwbb_V1.0.xsd"
                        }, ZB);
                        // Unlike the small-enterprise and general cases, the string returned here
                        // keeps its commas. Only the escaped copy passed above has them removed.
                        return ZB.ToString();
                    }
                    catch (Exception ex)
                    {
                        // The caught exception is thrown again. If it came from a row helper,
                        // ListsbAppend still holds that row's partial node list until the next
                        // Clear.
                        throw ex;
                    }
                // Insurance category. Its four VO blocks have the same element layout as the bank
                // case, with sybxl in place of syyhl in every block, grid and row name.
                case "ZL1001038":
                    try
                    {
                        StringBuilder ZB = new StringBuilder();
                        // StringBuilderGetHeader is called on the still-empty builder, so the
                        // declaration and root opening come before any VO block.
                        StringBuilderGetHeader(ZB);
                        ZB.Append("<sybxlzcfzbVO>" + Environment.NewLine);
                        ZB.Append("<sybxlzcfzdxxGrid>" + Environment.NewLine);
                        // Left half of the balance sheet, numbered by Field1, as in the bank case.
                        foreach (InsuranceZCFZBEntity item in rdgInsuranceZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                // NCS1 goes under ncs and NMS1 under nms, the same property-to-tag
                                // pairing as the bank balance sheet.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        // The insurance right-hand half is numbered from Field2, not by grid
                        // position as in the bank case, and rows without a Field2 are dropped.
                        foreach (InsuranceZCFZBEntity item in rdgInsuranceZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // Right-hand entries take Field2 as their number. Unlike the
                                // bank's i + 27, this number does not depend on the row's
                                // position.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field2, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS2, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS2, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</sybxlzcfzdxxGrid>" + Environment.NewLine);
                        ZB.Append("</sybxlzcfzbVO>" + Environment.NewLine);
                        // Opens the insurance income VO. All its entries, from both passes, share
                        // the sybxllrbxxGrid container.
                        ZB.Append("<sybxllrbVO>" + Environment.NewLine);
                        ZB.Append("<sybxllrbxxGrid>" + Environment.NewLine);
                        // As with the bank statements, left-side columns go out first, numbered by
                        // Field, then right-side columns, numbered by Field1.
                        foreach (InsuranceLRBEntity item in rdgInsuranceLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2, sbAppendXMLNodeProperty.Yes));
                                // SNJE goes under sns and BQJE under bns, so the prior-year amount
                                // comes first.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        // The second pass reads the suffixed properties of the same rows. A row
                        // with both Field and Field1 set yields two entries.
                        foreach (InsuranceLRBEntity item in rdgInsuranceLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxllrbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</sybxllrbxxGrid>" + Environment.NewLine);
                        ZB.Append("</sybxllrbVO>" + Environment.NewLine);
                        // Opens the insurance cash-flow VO.
                        ZB.Append("<sybxlxjllbVO>" + Environment.NewLine);
                        ZB.Append("<sybxlxjllbxxGrid>" + Environment.NewLine);
                        // Insurance cash flow is written left half first, numbered by Field, then
                        // right half, numbered by Field1, exactly as for the bank.
                        foreach (InsuranceXJLLBEntity item in rdgInsuranceXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        // Right-hand cash-flow pass. Rows with an empty Field1 add nothing, even
                        // if their amounts are filled.
                        foreach (InsuranceXJLLBEntity item in rdgInsuranceXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</sybxlxjllbxxGrid>" + Environment.NewLine);
                        ZB.Append("</sybxlxjllbVO>" + Environment.NewLine);
                        // Opens the insurance owners' equity VO, written in a single pass.
                        ZB.Append("<sybxlqybVO>" + Environment.NewLine);
                        ZB.Append("<sybxlqybxxGrid>" + Environment.NewLine);
                        // Only rows with a Field are sent. A row that has amounts but no Field is
                        // dropped silently.
                        foreach (InsuranceSYZQYBDBEntity item in rdgInsuranceSYZQYBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlqybxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2, sbAppendXMLNodeProperty.Yes));
                                // As in the bank equity statement, nodes 3 to 11 carry the nine
                                // this-year amounts and nodes 12 to 20 the same headings for the
                                // prior year, so the closer is at 21.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", item.BNJE_MGS_SSZB, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", item.BNJE_MGS_ZBGJ, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", item.BNJE_MGS_JKCG, 5, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", item.BNJE_MGS_YYGJ, 6, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", item.BNJE_MGS_YBFXZB, 7, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", item.BNJE_MGS_WFPLR, 8, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", item.BNJE_MGS_QT, 9, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", item.BNJE_SSGDQY, 10, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", item.BNJE_SYZQYHJ, 11, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", item.SNJE_MGS_SSZB, 12, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", item.SNJE_MGS_ZBGJ, 13, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", item.SNJE_MGS_JKCG, 14, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", item.SNJE_MGS_YYGJ, 15, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", item.SNJE_MGS_YBFXZB, 16, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", item.SNJE_MGS_WFPLR, 17, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", item.SNJE_MGS_QT, 18, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", item.SNJE_SSGDQY, 19, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", item.SNJE_SYZQYHJ, 20, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sybxlqybxxGridlb", 21, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</sybxlqybxxGrid>" + Environment.NewLine);
                        ZB.Append("</sybxlqybVO>" + Environment.NewLine);
                        // Closes the root after the four insurance VO blocks.
                        ZB.Append("</taxML>" + Environment.NewLine);
                        // zlsl is 4, matching the four VO blocks written for the insurance
                        // statements.
                        JointSubmitXMLHeadAndEnd(new JointSubmitXMLHeadAndEndEntity()
                        {
                            // The header escapes the company name; '&' is escaped again for the envelope.
                            XML = ZB.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                            zlsl = 4,
                            zlbsdlDm = "ZL1001",
                            zlbsxlDm = "ZL1001038",
                            sBSZLDM = "ZLA0610117",
                            ywbwname = "gov.gt3.vo.sbzs.sb.sb213.Bxljrqycwbbywbw",
                            slswsxDm = "SLSXA061011002",
                            xmlCode = "TaxMLbw_bxljrqycwbb_V1.0.xsd"
                        }, ZB);
                        // As in the bank case, the returned string keeps its commas.
                        return ZB.ToString();
                    }
                    catch (Exception ex)
                    {
                        // The failure is thrown again to the caller. The builder is local and
                        // discarded, and the shared ListsbAppend is cleared before its next use
                        // anyway.
                        throw ex;
                    }
                // Securities category. Its balance sheet numbers its rows with a running counter
                // and a fixed label table, while the other three blocks follow the Field and
                // Field1 layout of the bank case.
                case "ZL1001037":
                    try
                    {
                        StringBuilder ZB = new StringBuilder();
                        // The opening lines come from StringBuilderGetHeader, called before any VO
                        // block is appended.
                        StringBuilderGetHeader(ZB);
                        ZB.Append("<syzqlzcfzbVO>" + Environment.NewLine);
                        ZB.Append("<syzqlzcfzdxxGrid>" + Environment.NewLine);
                        // count numbers both halves of the securities balance sheet in a single
                        // sequence. Left rows that have a Field1 take 1, 2, 3 and so on, and right
                        // rows carry on from there. For example, with 30 qualifying left rows the
                        // first right row becomes 31. Field1 and Field2 are only tested for
                        // presence here; their values are never sent.
                        int count = 1;
                        foreach (SecurityZCFZBEntity item in rdgSecurityZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // The row number is the counter's current value. Field1 itself is
                                // never sent.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", count.ToString(), 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                // Securities reads NCYE1 and QMYE1 for ncs and nms, where the bank
                                // and insurance cases read NCS1 and NMS1.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                                // count advances only when an entry is written, so the numbers
                                // from both passes are contiguous.
                                count = count + 1;
                            }
                        }
                        foreach (SecurityZCFZBEntity item in rdgSecurityZCFZB.DataSource)
                        {
                            // The right-half pass continues the same counter, so its first entry
                            // takes the number after the last left-half entry.
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", count.ToString(), 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE2, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE2, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                                count = count + 1;
                            }
                            else if (item.ID == 22)
                            {
                                // A row with ID 22 but no Field2 still gets the next counter
                                // number and its right-side values, which may be empty. A row with
                                // ID 22 and a Field2 takes the branch above instead, so it is
                                // written only once in this pass.
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", count.ToString(), 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE2, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE2, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                                // The counter advances here too, so the numbers after this special
                                // row stay contiguous.
                                count = count + 1;
                            }
                        }

                        // Rows whose label is one of these keys get the fixed number paired with
                        // it, not a count number. The label must equal the key exactly after
                        // trimming, including the trailing colon. Dictionary.Add throws on a
                        // repeated key, so each label can be listed only once. If a grid row
                        // matches on both halves, it is written twice.
                        Dictionary<string, string> d = new Dictionary<string, string>();
                        // These loops do not exclude one another. A labelled row is written here
                        // in addition to any counter-numbered entry it already received when its
                        // Field1 or Field2 was set.
                        d.Add("代保管证券(面值):", "68");
                        d.Add("受托投资管理业务收到的存入银行的客户资金存款:", "69");
                        d.Add("代理业务资产:", "70");
                        d.Add("受托投资管理业务转到结算备付金的客户备付金:", "71");
                        d.Add("代理业务负债:", "72");
                        // This third pass runs after both counter passes, so the fixed-number
                        // entries always come last in the balance-sheet grid.
                        foreach (SecurityZCFZBEntity item in rdgSecurityZCFZB.DataSource)
                        {
                            // IsNullOrEmpty guards the Trim call, so a null left label is skipped
                            // instead of throwing.
                            if (!string.IsNullOrEmpty(item.Project1) && d.ContainsKey(item.Project1.Trim()))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", d[item.Project1.Trim()], 1, sbAppendXMLNodeProperty.Yes));
                                // xmmc gets the untrimmed label, even though the lookup used the
                                // trimmed one.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                            // On this side ContainsKey gets the label untrimmed, so a label padded
                            // with spaces finds no key and the row is skipped.
                            if (!string.IsNullOrEmpty(item.Project2) && d.ContainsKey(item.Project2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // The indexer trims the label, while the check above did not. A
                                // label that passed that check has no padding, so both forms find
                                // the same key.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", d[item.Project2.Trim()], 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCYE2, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.QMYE2, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</syzqlzcfzdxxGrid>" + Environment.NewLine);
                        ZB.Append("</syzqlzcfzbVO>" + Environment.NewLine);
                        // Opens the securities income VO.
                        ZB.Append("<syzqllrbVO>" + Environment.NewLine);
                        ZB.Append("<syzqllrbxxGrid>" + Environment.NewLine);
                        // Left-side columns go out first, numbered by Field, then right-side
                        // columns, numbered by Field1, so each half keeps its own numbering.
                        foreach (SecurityLRBEntity item in rdgSecurityLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // Row number from Field, as stored, for the left-side pass.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        foreach (SecurityLRBEntity item in rdgSecurityLRB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // The right-side pass numbers entries by Field1, independently of
                                // the left side's Field values.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqllrbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</syzqllrbxxGrid>" + Environment.NewLine);
                        ZB.Append("</syzqllrbVO>" + Environment.NewLine);
                        // Opens the securities cash-flow VO. It follows the same two-pass layout
                        // as the income statement.
                        ZB.Append("<syzqlxjllbVO>" + Environment.NewLine);
                        ZB.Append("<syzqlxjllbxxGrid>" + Environment.NewLine);
                        foreach (SecurityXJLLBEntity item in rdgSecurityXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // Left-side cash-flow entries are numbered by Field.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        foreach (SecurityXJLLBEntity item in rdgSecurityXJLLB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                // Right-side cash-flow entries are numbered by Field1, with their
                                // SNJE1 and BQJE1 amounts under sns and bns.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNJE1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BQJE1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlxjllbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</syzqlxjllbxxGrid>" + Environment.NewLine);
                        ZB.Append("</syzqlxjllbVO>" + Environment.NewLine);
                        // Opens the securities owners' equity VO, written in a single pass.
                        ZB.Append("<syzqlqybVO>" + Environment.NewLine);
                        ZB.Append("<syzqlqybxxGrid>" + Environment.NewLine);
                        foreach (SecuritySYZQYBDBEntity item in rdgSecuritySYZQYBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlqybxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project, 2, sbAppendXMLNodeProperty.Yes));
                                // Nine this-year amounts at nodes 3 to 11 and nine prior-year
                                // amounts at nodes 12 to 20, the same layout as the bank and
                                // insurance equity statements.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", item.BNJE_MGS_SSZB, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", item.BNJE_MGS_ZBGJ, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", item.BNJE_MGS_JKCG, 5, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", item.BNJE_MGS_YYGJ, 6, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", item.BNJE_MGS_YBFXZB, 7, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", item.BNJE_MGS_WFPLR, 8, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", item.BNJE_MGS_QT, 9, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", item.BNJE_SSGDQY, 10, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", item.BNJE_SYZQYHJ, 11, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", item.SNJE_MGS_SSZB, 12, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", item.SNJE_MGS_ZBGJ, 13, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", item.SNJE_MGS_JKCG, 14, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", item.SNJE_MGS_YYGJ, 15, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", item.SNJE_MGS_YBFXZB, 16, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", item.SNJE_MGS_WFPLR, 17, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", item.SNJE_MGS_QT, 18, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", item.SNJE_SSGDQY, 19, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", item.SNJE_SYZQYHJ, 20, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("syzqlqybxxGridlb", 21, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</syzqlqybxxGrid>" + Environment.NewLine);
                        ZB.Append("</syzqlqybVO>" + Environment.NewLine);
                        // Closes the root after the four securities VO blocks.
                        ZB.Append("</taxML>" + Environment.NewLine);
                        // zlsl is 4, matching the four VO blocks written for the securities
                        // statements.
                        JointSubmitXMLHeadAndEnd(new JointSubmitXMLHeadAndEndEntity()
                        {
                            // The header escapes the company name; '&' is escaped again for the envelope.
                            XML = ZB.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                            zlsl = 4,
                            zlbsdlDm = "ZL1001",
                            zlbsxlDm = "ZL1001037",
                            sBSZLDM = "ZLA0610107",
                            ywbwname = "gov.gt3.vo.sbzs.sb.sb105.Zqljrqycwbbzywbw",
                            slswsxDm = "SLSXA061010002",
                            xmlCode = "TaxMLbw_zqljrqycwbb_V1.0.xsd"
                        }, ZB);
                        // As in the bank case, the returned string keeps its commas.
                        return ZB.ToString();
                    }
                    catch (Exception ex)
                    {
                        // The failure is passed up unchanged. Because the label table is local, it
                        // is rebuilt on every call, so the Add calls cannot hit keys left over
                        // from an earlier build.
                        throw ex;
                    }
                // Guarantee category. It writes only three VO blocks: balance sheet, income
                // statement and equity changes.
                case "ZL1001039":
                    try
                    {
                        StringBuilder ZB = new StringBuilder();
                        // The header is written first, through the same StringBuilderGetHeader
                        // call as the other node-list categories.
                        StringBuilderGetHeader(ZB);
                        // Opens the guarantee balance-sheet VO. Left entries, right entries and
                        // fixed-label entries all go into this one grid.
                        ZB.Append("<sydblzcfzbVO>" + Environment.NewLine);
                        ZB.Append("<sydblzcfzdxxGrid>" + Environment.NewLine);
                        // The guarantee balance sheet is written left half first, numbered by
                        // Field1, then right half, numbered by Field2, followed by the labelled
                        // rows with fixed numbers.
                        foreach (GuaranteeZCFZBEntity item in rdgGuaranteeZCFZB.DataSource)
                        {
                            // Left half, numbered by Field1. Rows without it add nothing in this
                            // pass.
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                // NCS1 goes under ncs and NMS1 under nms, the same pairing as the
                                // bank and insurance sheets.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        foreach (GuaranteeZCFZBEntity item in rdgGuaranteeZCFZB.DataSource)
                        {
                            // Right half, numbered by Field2, written after every left-half entry.
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field2, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS2, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS2, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        // Guarantee labels listed here always get the fixed numbers 86 to 89. Both
                        // halves are trimmed before the lookup. A null label is skipped, and an
                        // empty label simply finds no key.
                        Dictionary<string, string> d = new Dictionary<string, string>();
                        // These keys carry no trailing colon, unlike the securities table. Each
                        // one must equal a trimmed label exactly, character for character.
                        d.Add("代管抵押资产", "86");
                        d.Add("存入抵押金", "87");
                        d.Add("代管担保基金", "88");
                        d.Add("存入抵押财产", "89");
                        // As in the securities case, a labelled row may already have been written
                        // above under its Field1 or Field2 number, and it is written again here
                        // with its fixed number.
                        foreach (GuaranteeZCFZBEntity item in rdgGuaranteeZCFZB.DataSource)
                        {
                            // The check here is != null rather than IsNullOrEmpty; an empty label
                            // trims to empty and does not match any key.
                            if (item.Project1 != null && d.ContainsKey(item.Project1.Trim()))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", d[item.Project1.Trim()], 1, sbAppendXMLNodeProperty.Yes));
                                // xmmc keeps the untrimmed label, even though the lookup used the
                                // trimmed form.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                            // Unlike the securities right half, Project2 is trimmed before the
                            // lookup, so padded labels still match.
                            if (item.Project2 != null && d.ContainsKey(item.Project2.Trim()))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", d[item.Project2.Trim()], 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncs", item.NCS2, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("nms", item.NMS2, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblzcfzbdxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</sydblzcfzdxxGrid>" + Environment.NewLine);
                        ZB.Append("</sydblzcfzbVO>" + Environment.NewLine);
                        // Opens the guarantee income VO.
                        ZB.Append("<sydbllrbVO>" + Environment.NewLine);
                        ZB.Append("<sydbllrbxxGrid>" + Environment.NewLine);
                        // The guarantee income grid is numbered by Field1 and Field2. Its amount
                        // columns are SNS and BNS rather than SNJE and BQJE.
                        foreach (GuaranteeLRJLRFPBEntity item in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                // SNS1 goes under sns and BNS1 under bns. The guarantee entities
                                // name their amount properties differently from the other
                                // categories.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNS1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BNS1, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        // The right half is numbered by Field2, not Field1 as in the bank income
                        // statement.
                        foreach (GuaranteeLRJLRFPBEntity item in rdgGuaranteeLRJLRFPB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field2, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sns", item.SNS2, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bns", item.BNS2, 4, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydbllrbxxGridlb", 5, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</sydbllrbxxGrid>" + Environment.NewLine);
                        ZB.Append("</sydbllrbVO>" + Environment.NewLine);
                        // Opens the guarantee equity VO, the last of the three blocks.
                        ZB.Append("<sydblqybVO>" + Environment.NewLine);
                        ZB.Append("<sydblqybxxGrid>" + Environment.NewLine);
                        // The guarantee equity grid has a single amount per side, sent as je, and
                        // is written left half first, then right half.
                        foreach (GuaranteeSYZQYZJBDBEntity item in rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field1))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field1, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project1, 2, sbAppendXMLNodeProperty.Yes));
                                // With only one amount node, the closer takes position 4 instead
                                // of 5.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("je", item.JE1, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 4, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        foreach (GuaranteeSYZQYZJBDBEntity item in rdgGuaranteeSYZQYZJBDB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.Field2))
                            {
                                ListsbAppend.Clear();
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 0, sbAppendXMLNodeProperty.No, true));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", item.Field2, 1, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", item.Project2, 2, sbAppendXMLNodeProperty.Yes));
                                // JE2 fills the same je tag for the right half, so both halves
                                // share one row layout.
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("je", item.JE2, 3, sbAppendXMLNodeProperty.Yes));
                                ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("sydblqybxxGridlb", 4, sbAppendXMLNodeProperty.No, false));
                                sbAppend.sbAppendOneLines(ZB, ListsbAppend);
                            }
                        }
                        ZB.Append("</sydblqybxxGrid>" + Environment.NewLine);
                        ZB.Append("</sydblqybVO>" + Environment.NewLine);
                        // Closes the root after the three guarantee VO blocks, matching the zlsl
                        // of 3 below.
                        ZB.Append("</taxML>" + Environment.NewLine);
                        // zlsl is 3 because only the balance sheet, income statement and equity
                        // blocks are written in this case; there is no cash-flow block.
                        JointSubmitXMLHeadAndEnd(new JointSubmitXMLHeadAndEndEntity()
                        {
                            // The header escapes the company name; '&' is escaped again for the envelope.
                            XML = ZB.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""),
                            zlsl = 3,
                            zlbsdlDm = "ZL1001",
                            zlbsxlDm = "ZL1001039",
                            sBSZLDM = "ZLA0610127",
                            ywbwname = "gov.gt3.vo.sbzs.sb.sb214.Dbljrqycwbbywbw",
                            slswsxDm = "SLSXA061012005",
                            xmlCode = "TaxMLbw_dbljrqycwbb_V1.0.xsd"
                        }, ZB);
                        // As in the bank case, the returned string keeps its commas.
                        return ZB.ToString();
                    }
                    catch (Exception ex)
                    {
                        // The failure is thrown again to the caller. This is the last case, so any
                        // other CWBBLB_DM reaches the statement after the switch.
                        throw ex;
                    }
            }
            // Any other CWBBLB_DM returns null without building or passing on a message. GetBSXQ
            // has still run before the switch.
            return null;
        }
        #endregion
    }
}
