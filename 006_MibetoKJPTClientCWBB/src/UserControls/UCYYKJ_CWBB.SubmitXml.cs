/*
 * Builds the XML text that the control submits for its financial report. It walks the data grids
 * bound on the control and writes one item element per chosen row into the sections zcfzb, srfyzb,
 * ylsrfymxb, xjllb and czbzszqkb under a taxML root. The control's Name decides which srfyzb and
 * ylsrfymxb grids are read, and whether those sections appear at all. JointSubmitXML then turns
 * the finished report into escaped text and hands it, with the same StringBuilder, to
 * JointSubmitXMLHeadAndEnd, which clears the builder and writes an outer taxML envelope. That
 * envelope carries the text in cjbdxml, plus taxpayer fields from App.SelectedQYXX and the period
 * dates.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCYYKJ_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCYYKJ_CWBB : UserControl
    {
        #region 数据上报
        /// <summary>
        /// 联合上报XML
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                #region 资产负债表 zcfzb
                // The report declares UTF-8, but it is never written out as a document of its own;
                // it ends up as escaped text inside the envelope's cjbdxml element, declaration
                // included.
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // Root of the inner report; its xsi:type and schema location differ from the
                // envelope root that JointSubmitXMLHeadAndEnd writes.
                sb.Append("<taxML xsi:type=\"yykjzdcwbbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_yykjzd_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sb.Append("<zcfzb>" + Environment.NewLine);

                // 表头begin
                sb.Append("<nsrxxForm>" + Environment.NewLine);
                // Taxpayer values are inserted without escaping. Any "&" or "<" in them is escaped
                // later only as part of the whole string.
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                // The filing date dtTBRQ is written again as lrrq in slxxForm; the period start
                // and end go to skssqq and skssqz here and are repeated as ssqq and ssqz in the
                // envelope.
                sb.Append("<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                sb.Append("<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // bbssq is always written empty.
                sb.Append("<bbssq></bbssq>" + Environment.NewLine);
                sb.Append("</nsrxxForm>" + Environment.NewLine);
                // 表头end

                sb.Append("<yykjzdZcfzbGrid>" + Environment.NewLine);
                // iIndex is the row's position in the grid's DataSource, counting from 0 and
                // advancing for every row whether or not the row is written; the ewbhxh numbers
                // below are derived from it.
                int iIndex = 0;// 标识是行次

                #region 写入集合资产负债表左侧数据体
                // Each grid row carries two items side by side: this pass writes the left one from
                // L1 to L3, and the second pass over the same rows writes the right one from L4 to
                // L6. Each element is cast to YYKJ_ZCFZBEntity, so an element of another type
                // throws InvalidCastException.
                foreach (YYKJ_ZCFZBEntity left in rdgYYKJ_ZCFZB.DataSource)
                {
                    // Positions 1 to 12 keep their number, so position 5 becomes ewbhxh 5.
                    // Position 0 is never written, nor are 13, 26, 27 or any position past 28.
                    if (iIndex > 0 && iIndex <= 12)
                    {
                        sb.Append("<yykjzdZcfzbGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + iIndex + "</ewbhxh>" + Environment.NewLine);
                        // L1 is trimmed, so a null name in a written row throws
                        // NullReferenceException, which reaches the caller; a null L2 or L3 simply
                        // concatenates as an empty element.
                        sb.Append("<xmmc>" + left.L1.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<qmye>" + left.L2 + "</qmye>" + Environment.NewLine);
                        sb.Append("<ncye>" + left.L3 + "</ncye>" + Environment.NewLine);
                        sb.Append("</yykjzdZcfzbGridlb>" + Environment.NewLine);
                    }

                    // Positions 14 to 25 shift down by one to close the gap left by position 13:
                    // position 14 becomes 13 and position 25 becomes 24.
                    if (iIndex > 13 && iIndex < 26)
                    {
                        sb.Append("<yykjzdZcfzbGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (iIndex - 1) + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc>" + left.L1.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<qmye>" + left.L2 + "</qmye>" + Environment.NewLine);
                        sb.Append("<ncye>" + left.L3 + "</ncye>" + Environment.NewLine);
                        sb.Append("</yykjzdZcfzbGridlb>" + Environment.NewLine);
                    }

                    // Position 28 alone becomes 25, so the left side yields the numbers 1 to 25
                    // with no gap.
                    if (iIndex == 28)
                    {
                        sb.Append("<yykjzdZcfzbGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (iIndex - 3) + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc>" + left.L1.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<qmye>" + left.L2 + "</qmye>" + Environment.NewLine);
                        sb.Append("<ncye>" + left.L3 + "</ncye>" + Environment.NewLine);
                        sb.Append("</yykjzdZcfzbGridlb>" + Environment.NewLine);
                    }

                    iIndex++;
                }
                #endregion

                // The counter restarts for the second pass over the same rows, and the numbers it
                // produces continue after the left side's 25.
                iIndex = 0;// 标识是行次实体序列
                #region 写入集合资产负债表右侧数据体
                foreach (YYKJ_ZCFZBEntity right in rdgYYKJ_ZCFZB.DataSource)
                {
                    // Positions 1 to 8 add 25: position 1 becomes 26 and position 8 becomes 33.
                    if (iIndex > 0 && iIndex <= 8)
                    {
                        sb.Append("<yykjzdZcfzbGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (iIndex + 25) + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc>" + right.L4.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<qmye>" + right.L5 + "</qmye>" + Environment.NewLine);
                        sb.Append("<ncye>" + right.L6 + "</ncye>" + Environment.NewLine);
                        sb.Append("</yykjzdZcfzbGridlb>" + Environment.NewLine);
                    }

                    // Position 9 becomes 34 and is written with an empty xmmc, so L4 of that row
                    // is neither read nor trimmed.
                    if (iIndex == 9)
                    {
                        sb.Append("<yykjzdZcfzbGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (iIndex + 25) + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc></xmmc>" + Environment.NewLine);
                        sb.Append("<qmye>" + right.L5 + "</qmye>" + Environment.NewLine);
                        sb.Append("<ncye>" + right.L6 + "</ncye>" + Environment.NewLine);
                        sb.Append("</yykjzdZcfzbGridlb>" + Environment.NewLine);
                    }

                    // Positions 10 to 13 become 35 to 38; together with the two blocks above,
                    // positions 1 to 13 map to 26 to 38 with no gap.
                    if (iIndex == 10 || iIndex == 11 || iIndex == 12 || iIndex == 13)
                    {
                        sb.Append("<yykjzdZcfzbGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (iIndex + 25) + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc>" + right.L4.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<qmye>" + right.L5 + "</qmye>" + Environment.NewLine);
                        sb.Append("<ncye>" + right.L6 + "</ncye>" + Environment.NewLine);
                        sb.Append("</yykjzdZcfzbGridlb>" + Environment.NewLine);
                    }

                    // Position 14 is skipped, so positions 15 to 18 add only 24 and become 39 to
                    // 42.
                    if (iIndex > 14 && iIndex < 19)
                    {
                        sb.Append("<yykjzdZcfzbGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (iIndex + 24) + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc>" + right.L4.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<qmye>" + right.L5 + "</qmye>" + Environment.NewLine);
                        sb.Append("<ncye>" + right.L6 + "</ncye>" + Environment.NewLine);
                        sb.Append("</yykjzdZcfzbGridlb>" + Environment.NewLine);
                    }

                    // Position 19 is skipped too, so from position 20 on the offset is 23:
                    // position 20 becomes 43, position 21 becomes 44, and every later row is
                    // written with no upper bound.
                    if (iIndex > 19)
                    {
                        sb.Append("<yykjzdZcfzbGridlb>" + Environment.NewLine);
                        sb.Append("<ewbhxh>" + (iIndex + 23) + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc>" + right.L4.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<qmye>" + right.L5 + "</qmye>" + Environment.NewLine);
                        sb.Append("<ncye>" + right.L6 + "</ncye>" + Environment.NewLine);
                        sb.Append("</yykjzdZcfzbGridlb>" + Environment.NewLine);
                    }

                    iIndex++;
                }
                #endregion

                sb.Append("</yykjzdZcfzbGrid>" + Environment.NewLine);

                // 末端begin
                sb.Append("<slxxForm>" + Environment.NewLine);
                // swrymc and swjgmc are always empty; only lrrq carries a value.
                sb.Append("<swrymc></swrymc>" + Environment.NewLine);
                sb.Append("<swjgmc></swjgmc>" + Environment.NewLine);
                sb.Append("<lrrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</lrrq>" + Environment.NewLine);
                sb.Append("</slxxForm>" + Environment.NewLine);
                // 末端end

                sb.Append("</zcfzb>" + Environment.NewLine);
                #endregion

                #region 收入费用表
                // The srfyzb section is written only when the control's Name is one of the four
                // literals below; for any other name the report has no srfyzb element at all. The
                // first pair reads rdgYYKJ_SRFYZB and the second pair reads rdgYYKJ_SRFYZBNB.
                switch (this.Name)
                {
                    case "JID82HFK9C094FAYU78427D02D15FYX2":
                    case "S42c4f3af86f14adb8750c1f8ea458c8":

                        if (this.Name == "JID82HFK9C094FAYU78427D02D15FYX2" || (this.Name == "S42c4f3af86f14adb8750c1f8ea458c8"))
                        {
                            sb.Append("<srfyzb>" + Environment.NewLine);
                            sb.Append("<yykjzdSrfyzbGrid>" + Environment.NewLine);
                            foreach (YYKJ_SRFYZBEntity item in rdgYYKJ_SRFYZB.DataSource)
                            {
                                sb.Append("<yykjzdSrfyzbGridlb>" + Environment.NewLine);
                                // ewbhxh here is the entity's own ID, not a position, so rows are
                                // numbered by whatever ID the grid holds.
                                sb.Append("<ewbhxh>" + item.ID + "</ewbhxh>" + Environment.NewLine);
                                sb.Append("<xmmc>" + item.L1.Trim() + "</xmmc>" + Environment.NewLine);
                                sb.Append("<bys>" + item.L2 + "</bys>" + Environment.NewLine);
                                sb.Append("<bnljs>" + item.L3 + "</bnljs>" + Environment.NewLine);
                                sb.Append("</yykjzdSrfyzbGridlb>" + Environment.NewLine);
                            }
                        }

                        sb.Append("</yykjzdSrfyzbGrid>" + Environment.NewLine);
                        sb.Append("</srfyzb>" + Environment.NewLine);
                        break;
                    case "JID82HFK9C094FAYU78427D02D15FYY2":
                    case "Sa8e9d6aa55cd4a6b844321e7c54e783":

                        sb.Append("<srfyzb>" + Environment.NewLine);
                        sb.Append("<yykjzdSrfyzbGrid>" + Environment.NewLine);
                        foreach (YYKJ_SRFYZBEntity item in rdgYYKJ_SRFYZBNB.DataSource)
                        {
                            sb.Append("<yykjzdSrfyzbGridlb>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + item.ID + "</ewbhxh>" + Environment.NewLine);
                            sb.Append("<xmmc>" + item.L1.Trim() + "</xmmc>" + Environment.NewLine);
                            sb.Append("<bys>" + item.L2 + "</bys>" + Environment.NewLine);
                            sb.Append("<bnljs>" + item.L3 + "</bnljs>" + Environment.NewLine);
                            sb.Append("</yykjzdSrfyzbGridlb>" + Environment.NewLine);
                        }
                        sb.Append("</yykjzdSrfyzbGrid>" + Environment.NewLine);
                        sb.Append("</srfyzb>" + Environment.NewLine);
                        break;
                    default:
                        break;
                }

                #endregion

                #region 医疗收入费用明细表
                // The ylsrfymxb section is split over two switches on the same names. This one
                // opens the element and writes the left items from L1 to L3; the switch below
                // appends the right items and closes both elements. The two switches have to keep
                // the same case labels, or the report ends up with unclosed or unmatched tags.
                switch (this.Name)
                {
                    case "JID82HFK9C094FAYU78427D02D15FYX2":
                    case "S42c4f3af86f14adb8750c1f8ea458c8":

                        sb.Append("<ylsrfymxb>" + Environment.NewLine);
                        sb.Append("<yykjzdYlsrfymxbGrid>" + Environment.NewLine);
                        // Left items take ewbhxh straight from ID.
                        foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXB.DataSource)
                        {
                            sb.Append("<yykjzdYlsrfymxbGridlb>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + item.ID + "</ewbhxh>" + Environment.NewLine);
                            sb.Append("<xmmc>" + item.L1.Trim() + "</xmmc>" + Environment.NewLine);
                            sb.Append("<bys>" + item.L2 + "</bys>" + Environment.NewLine);
                            sb.Append("<bnljs>" + item.L3 + "</bnljs>" + Environment.NewLine);
                            sb.Append("</yykjzdYlsrfymxbGridlb>" + Environment.NewLine);
                        }
                        break;

                    case "JID82HFK9C094FAYU78427D02D15FYY2":
                    case "Sa8e9d6aa55cd4a6b844321e7c54e783":

                        sb.Append("<ylsrfymxb>" + Environment.NewLine);
                        sb.Append("<yykjzdYlsrfymxbGrid>" + Environment.NewLine);
                        foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                        {
                            sb.Append("<yykjzdYlsrfymxbGridlb>" + Environment.NewLine);
                            sb.Append("<ewbhxh>" + item.ID + "</ewbhxh>" + Environment.NewLine);
                            sb.Append("<xmmc>" + item.L1.Trim() + "</xmmc>" + Environment.NewLine);
                            sb.Append("<bys>" + item.L2 + "</bys>" + Environment.NewLine);
                            sb.Append("<bnljs>" + item.L3 + "</bnljs>" + Environment.NewLine);
                            sb.Append("</yykjzdYlsrfymxbGridlb>" + Environment.NewLine);
                        }
                        break;
                    default:
                        break;
                }

                // Runs over the same grid again for the right-hand items, reading L4 to L6 instead
                // of L1 to L3. Only rows with an ID below 16 are written, numbered ID plus 29, so
                // ID 1 becomes 30 and ID 15 becomes 44.
                switch (this.Name)
                {
                    case "JID82HFK9C094FAYU78427D02D15FYX2":
                    case "S42c4f3af86f14adb8750c1f8ea458c8":
                        foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXB.DataSource)
                        {
                            if (item.ID < 16)
                            {
                                sb.Append("<yykjzdYlsrfymxbGridlb>" + Environment.NewLine);
                                sb.Append("<ewbhxh>" + (item.ID + 29) + "</ewbhxh>" + Environment.NewLine);
                                sb.Append("<xmmc>" + item.L4.Trim() + "</xmmc>" + Environment.NewLine);
                                sb.Append("<bys>" + item.L5 + "</bys>" + Environment.NewLine);
                                sb.Append("<bnljs>" + item.L6 + "</bnljs>" + Environment.NewLine);
                                sb.Append("</yykjzdYlsrfymxbGridlb>" + Environment.NewLine);
                            }
                        }

                        // These closing tags match the elements opened in the switch before this
                        // one.
                        sb.Append("</yykjzdYlsrfymxbGrid>" + Environment.NewLine);
                        sb.Append("</ylsrfymxb>" + Environment.NewLine);
                        break;

                    case "JID82HFK9C094FAYU78427D02D15FYY2":
                    case "Sa8e9d6aa55cd4a6b844321e7c54e783":

                        foreach (YYKJ_YLSRFYMXBEntity item in rdgYYKJ_YLSRFYMXBNB.DataSource)
                        {
                            if (item.ID < 16)
                            {
                                sb.Append("<yykjzdYlsrfymxbGridlb>" + Environment.NewLine);
                                sb.Append("<ewbhxh>" + (item.ID + 29) + "</ewbhxh>" + Environment.NewLine);
                                sb.Append("<xmmc>" + item.L4.Trim() + "</xmmc>" + Environment.NewLine);
                                sb.Append("<bys>" + item.L5 + "</bys>" + Environment.NewLine);
                                sb.Append("<bnljs>" + item.L6 + "</bnljs>" + Environment.NewLine);
                                sb.Append("</yykjzdYlsrfymxbGridlb>" + Environment.NewLine);
                            }
                        }

                        sb.Append("</yykjzdYlsrfymxbGrid>" + Environment.NewLine);
                        sb.Append("</ylsrfymxb>" + Environment.NewLine);
                        break;

                    default:
                        break;
                }
                #endregion

                #region 现金流量表
                sb.Append("<xjllb>" + Environment.NewLine);
                sb.Append("<yykjzdXjllbGrid>" + Environment.NewLine);
                // Each cash-flow row writes its name from L1 and its amount from L3; L2 is not
                // written. ewbhxh is again the entity's ID.
                foreach (YYKJ_XJLLBEntity item in rdgYYKJ_XJLLB.DataSource)
                {
                    sb.Append("<yykjzdXjllbGridlb>" + Environment.NewLine);
                    sb.Append("<ewbhxh>" + item.ID + "</ewbhxh>" + Environment.NewLine);
                    sb.Append("<hmc>" + item.L1.Trim() + "</hmc>" + Environment.NewLine);
                    sb.Append("<je>" + item.L3 + "</je>" + Environment.NewLine);
                    sb.Append("</yykjzdXjllbGridlb>" + Environment.NewLine);
                }
                sb.Append("</yykjzdXjllbGrid>" + Environment.NewLine);
                sb.Append("</xjllb>" + Environment.NewLine);
                #endregion

                #region 财政补助收支情况表

                // num only holds the counter as text for the ewbhxh value.
                string num = "";
                sb.Append("<czbzszqkb>" + Environment.NewLine);
                sb.Append("<yykjzdCzbzszqkbGrid>" + Environment.NewLine);
                // iIndex1 starts at 1 and is shared by all three grids. It moves up once per row
                // read, whether or not the row is written, so the numbering of a grid depends on
                // how many rows the grids before it hold.
                int iIndex1 = 1;
                foreach (YYKJ_CZBZSZQKB_1Entity item in rdgYYKJ_CZBZSZQKB_1.DataSource)
                {
                    // From the first grid only counters 1 to 8 are written; a ninth or later row
                    // is read and skipped but still pushes the counter forward.
                    if (iIndex1 <= 8)
                    {
                        sb.Append("<yykjzdCzbzszqkbGridlb>" + Environment.NewLine);
                        num = iIndex1.ToString();
                        sb.Append("<ewbhxh>" + num + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc>" + item.L1.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<bns>" + item.L2 + "</bns>" + Environment.NewLine);
                        sb.Append("<sns>" + item.L3 + "</sns>" + Environment.NewLine);
                        sb.Append("</yykjzdCzbzszqkbGridlb>" + Environment.NewLine);
                    }
                    iIndex1++;
                }
                foreach (YYKJ_CZBZSZQKB_2Entity item in rdgYYKJ_CZBZSZQKB_2.DataSource)
                {
                    // The second grid writes counters 9 to 23. With exactly 8 rows in the first
                    // grid its first row is 9; if the first grid held 10 rows, the counter would
                    // start at 11 and only 11 to 23 would be written.
                    if (iIndex1 > 8 && iIndex1 <= 23)
                    {
                        sb.Append("<yykjzdCzbzszqkbGridlb>" + Environment.NewLine);
                        num = iIndex1.ToString();
                        sb.Append("<ewbhxh>" + num + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc>" + item.L1.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<bns>" + item.L2 + "</bns>" + Environment.NewLine);
                        sb.Append("<sns>" + item.L3 + "</sns>" + Environment.NewLine);
                        sb.Append("</yykjzdCzbzszqkbGridlb>" + Environment.NewLine);
                    }
                    iIndex1++;
                }
                foreach (YYKJ_CZBZSZQKB_3Entity item in rdgYYKJ_CZBZSZQKB_3.DataSource)
                {
                    // The third grid writes every row whose counter is above 23, with no upper
                    // bound: after 8 and 15 rows in the first two grids, its first row is 24. If
                    // the first two grids hold fewer than 23 rows together, its first rows fall at
                    // or below 23 and are skipped.
                    if (iIndex1 > 23)
                    {
                        sb.Append("<yykjzdCzbzszqkbGridlb>" + Environment.NewLine);
                        num = iIndex1.ToString();
                        sb.Append("<ewbhxh>" + num + "</ewbhxh>" + Environment.NewLine);
                        sb.Append("<xmmc>" + item.L1.Trim() + "</xmmc>" + Environment.NewLine);
                        sb.Append("<bns>" + item.L2 + "</bns>" + Environment.NewLine);
                        sb.Append("<sns>" + item.L3 + "</sns>" + Environment.NewLine);
                        sb.Append("</yykjzdCzbzszqkbGridlb>" + Environment.NewLine);
                    }
                    iIndex1++;
                }
                sb.Append("</yykjzdCzbzszqkbGrid>" + Environment.NewLine);
                sb.Append("</czbzszqkb>" + Environment.NewLine);
                #endregion

                // Closes the inner report root; the whole string up to this point is what gets
                // escaped in the next call.
                sb.Append("</taxML>" + Environment.NewLine);

                // The finished report is escaped for "<" and ">" and has every comma removed, then
                // passed in as text to sit inside the cjbdxml element of the envelope. The same
                // builder is then cleared and refilled, so after this call sb holds the envelope,
                // not the report. An ampersand is escaped for the body and again for the envelope.
                JointSubmitXMLHeadAndEnd(sb.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), sb, 5, "ZL1001", "ZL1001027", "ZLA0610241");
                // Commas are stripped once more from the whole envelope, so they are also removed
                // from the taxpayer fields, the dates and anything Common.GetJRQYSubmit appended.
                return sb.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clears sbNew and writes the outer taxML envelope into it, so whatever the builder held
        /// before is lost. The xml argument must already be escaped text, because it is placed
        /// between the cjbdxml tags unchanged. zlsl is written as a count, and the three code
        /// strings go into zlbsdlDm, zlbsxlDm and bszlDm; JointSubmitXML passes 5 and fixed codes.
        /// The result stays in sbNew and nothing is returned.
        /// </summary>
        private void JointSubmitXMLHeadAndEnd(string xml, StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            try
            {
                // 拼接数据上报头部
                sbNew.Clear();
                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);

                sbNew.Append("<SB100VO>" + Environment.NewLine);
                sbNew.Append("<SB100BdxxVO>" + Environment.NewLine);
                // zlbsuuid, cfdz and zlbscjuuid are always written empty.
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);

                // djxh comes from QYBZZD_1 and is written both here and in the SBCjbmxGridlb row
                // below.
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the name goes through SecurityElement.Escape, which replaces &, <, >,
                // double quotes and single quotes with entities; the nsrsbh value is written as it
                // is.
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);

                sbNew.Append("<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                // zllx is fixed at 1.
                sbNew.Append("<zllx>1</zllx>" + Environment.NewLine);

                sbNew.Append("<zlsl>" + zlsl + "</zlsl>" + Environment.NewLine);

                sbNew.Append("<cfdz></cfdz>" + Environment.NewLine);

                // Because the angle brackets in xml have been turned into entities, the report
                // sits here as one text node rather than as child elements.
                sbNew.Append("<cjbdxml>" + xml + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("<bszlDm>" + sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append("</SB100BdxxVO>" + Environment.NewLine);

                // These three elements are fixed literals and do not change with the arguments.
                sbNew.Append("<slswsxDm>SLSXA061008028</slswsxDm>" + Environment.NewLine);
                sbNew.Append("<ywbwname>gov.gt3.vo.sbzs.sb.sb413.Yykjzdcwbbywbw</ywbwname>" + Environment.NewLine);
                sbNew.Append("<xmlCode>TaxMLbw_yykjzdcwbb_V1.0.xsd</xmlCode>" + Environment.NewLine);
                sbNew.Append("</SB100VO>" + Environment.NewLine);

                // The period dates are written a third time, in ZlbssldjNsrxxVO, outside SB100VO.
                sbNew.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append("<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append("<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);

                // Common.GetJRQYSubmit receives the builder before the closing root tag, so
                // anything it appends lands inside the envelope's taxML, after ZlbssldjNsrxxVO.
                Common.GetJRQYSubmit(sbNew);

                sbNew.Append("</taxML>" + Environment.NewLine);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
