/*
 * Builds, as one string, the XML request for an annual report: a taxML root whose head comes from
 * the selected enterprise in App.SelectedQYXX and its stored report period, a body of sections fb1
 * to fb7 plus an optional fb9 read from this control's data grids, radio buttons, labels and a
 * text box, and a closing tjfsxx block of fixed codes and Y/N flags. Every tag is written by
 * string concatenation, mostly through Common.GetApplyRowForCommon, and the order of the Append
 * calls is the element order of the result. Several sections map a row's position in its grid to a
 * tag name through a local index-to-name dictionary, so the order and number of grid rows decide
 * which tags are written. The radio button rb_ISDWZFKXQK sets one flag that both switches fb9 on
 * and fills czdwzfkx in the trailer. The finished text has every comma removed before it is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// Returns the whole request text in one piece. Any exception from a grid lookup, a date
        /// conversion, a Nullable Value read or a dictionary lookup passes through the catch at the
        /// end, so a caller gets either the complete document or an exception.
        /// </summary>
        private string JointSubmitXML()
        {
            try
            {
                // Written to czdwtz in the trailer; nothing in this method sets it to anything but
                // N.
                var strBJ_AJG = "N";
                // Follows rb_ISDWZFKXQK. The == true test writes N when IsChecked is false and
                // also when it is null, so this read cannot throw. The same value later decides
                // whether fb9 is written and fills czdwzfkx, which keeps the section and its flag
                // in step.
                var strBJ_ZFKXQK = "N";
                if (rb_ISDWZFKXQK.IsChecked == true)
                {
                    strBJ_ZFKXQK = "Y";
                }

                // The whole document is collected in one StringBuilder and turned into a string
                // only once, at the return.
                StringBuilder strXMLData = new StringBuilder();
                // The declaration names GB2312, but the method returns a .NET string. The text
                // matches that name only if whoever writes or sends it encodes it as GB2312.
                strXMLData.Append("<?xml version=\"1.0\" encoding=\"GB2312\"?>" + Environment.NewLine);
                // Root element with fixed namespace, name, version and xsi:type attributes. It is
                // closed by the last Append before the return.
                strXMLData.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"企业年度关联业务往来报告表\" name=\"slSbbtjQysds2008NdGlywwlbgbRequest\" version=\"SW5001-2007\" xsi:type=\"slSbbtjQysds2008NdGlywwlbgbRequest\">" + Environment.NewLine);
                // This wrapper holds head, body and bodyAffix. tjfsxx comes after it as a sibling
                // inside taxML.
                strXMLData.Append("<sbbQysds2008NdGlywwlbgb>" + Environment.NewLine);
                strXMLData.Append("<head>" + Environment.NewLine);
                strXMLData.Append("<publicHead>" + Environment.NewLine);
                // QYSH is written here and is also the first key into
                // App.EnterpriseReportStatusList for the period dates below.
                strXMLData.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // djxh comes from QYBZZD_1. This is the only call in the method that passes false
                // as the third argument to Common.GetApplyRowForCommon.
                strXMLData.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYBZZD_1, "djxh", false));
                // SecurityElement.Escape turns <, >, &, double quote and apostrophe into entity
                // references, so a name such as A&B is written as A&amp;B.
                strXMLData.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // tbrq takes the date from Common.GetServerDataTime, formatted as the eight digits
                // yyyyMMdd.
                strXMLData.Append("<tbrq>" + Common.GetServerDataTime().ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
                strXMLData.Append("<sssq>" + Environment.NewLine);
                // The period start and end are looked up first by QYSH and then by this control's
                // PZZLDM. They are parsed with Convert.ToDateTime and written as yyyyMMdd, so
                // SBSSQQ and SBSSQZ must hold values that Convert.ToDateTime accepts, or the build
                // throws.
                strXMLData.Append("<rqQ>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ).ToString("yyyyMMdd") + "</rqQ>" + Environment.NewLine);
                strXMLData.Append("<rqZ>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString("yyyyMMdd") + "</rqZ>" + Environment.NewLine);
                strXMLData.Append("</sssq>" + Environment.NewLine);
                strXMLData.Append("</publicHead>" + Environment.NewLine);
                // Every privateHead child is written empty; none of them is filled from the form.
                strXMLData.Append("<privateHead>" + Environment.NewLine);
                strXMLData.Append("<fddbr></fddbr>" + Environment.NewLine);
                strXMLData.Append("<fddbrQzrq></fddbrQzrq>" + Environment.NewLine);
                strXMLData.Append("<jbr></jbr>" + Environment.NewLine);
                strXMLData.Append("<dlsbZjjg></dlsbZjjg>" + Environment.NewLine);
                strXMLData.Append("<dlsbZjjgJbr></dlsbZjjgJbr>" + Environment.NewLine);
                strXMLData.Append("<dlsbZjjgJbrZyzjhm></dlsbZjjgJbrZyzjhm>" + Environment.NewLine);
                strXMLData.Append("<dlSbrq></dlSbrq>" + Environment.NewLine);
                strXMLData.Append("<slSwjgDm></slSwjgDm>" + Environment.NewLine);
                strXMLData.Append("<slSwjgMc></slSwjgMc>" + Environment.NewLine);
                strXMLData.Append("<slSwjgSlrDm></slSwjgSlrDm>" + Environment.NewLine);
                strXMLData.Append("<slSwjgSlrMc></slSwjgSlrMc>" + Environment.NewLine);
                strXMLData.Append("<slrq></slrq>" + Environment.NewLine);
                strXMLData.Append("</privateHead>" + Environment.NewLine);
                strXMLData.Append("</head>" + Environment.NewLine);
                strXMLData.Append("<body>" + Environment.NewLine);
                // fm repeats nsrmc and nsrsbh from the head and adds values from App.SelectedQYXX
                // and the two labels lbSSND and lbSBRQ. slswryDm, swlxdh and slrq stay empty.
                strXMLData.Append("<fm>" + Environment.NewLine);
                // Only the year of lbSSND.Content is kept: the label content is parsed with
                // Convert.ToDateTime and formatted as yyyy, so content that does not parse as a
                // date throws here.
                strXMLData.Append("<ssnd>" + Convert.ToDateTime(lbSSND.Content).ToString("yyyy") + "</ssnd>" + Environment.NewLine);
                strXMLData.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                strXMLData.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // QYFRDB is escaped like the company name. The phone, tax office name and tax
                // office code on the next lines are concatenated as they are.
                strXMLData.Append("<fddbr>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYFRDB) + "</fddbr>" + Environment.NewLine);
                strXMLData.Append("<lxdh>" + App.SelectedQYXX.LXDH + "</lxdh>" + Environment.NewLine);
                // lbSBRQ.Content is concatenated through its string form with no date
                // reformatting, so sbrq carries whatever text the label holds.
                strXMLData.Append("<sbrq>" + lbSBRQ.Content + "</sbrq>" + Environment.NewLine);
                strXMLData.Append("<zgswjgMc>" + App.SelectedQYXX.SWJGMC + "</zgswjgMc>" + Environment.NewLine);
                strXMLData.Append("<zgswjgDm>" + App.SelectedQYXX.SWJGBM + "</zgswjgDm>" + Environment.NewLine);
                strXMLData.Append("<slswryDm></slswryDm>" + Environment.NewLine);
                strXMLData.Append("<swlxdh></swlxdh>" + Environment.NewLine);
                strXMLData.Append("<slrq></slrq>" + Environment.NewLine);
                strXMLData.Append("</fm>" + Environment.NewLine);
                //FB1
                if (rdgM_SB_NDGLYWWL001.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    // fb1 is written only when rdgM_SB_NDGLYWWL001 has at least one row whose BES
                    // is not Delete. With none, the body goes straight from fm to fb2 and no empty
                    // fb1 element appears.
                    strXMLData.Append("<fb1>" + Environment.NewLine);
                    // Rows whose BES is Delete are filtered out here, so a row marked for deletion
                    // adds nothing to fb1.
                    foreach (var data in rdgM_SB_NDGLYWWL001.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        if (data.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            strXMLData.Append("<fb1Mxxx>" + Environment.NewLine);
                            // GLFMC and NSRSBH open each fb1Mxxx entry. The country pairs, DZ,
                            // FDDBR and then the relation groups follow in that fixed order.
                            strXMLData.Append(Common.GetApplyRowForCommon(data.GLFMC, "glfmc", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(data.NSRSBH, "nsrsbh", true));
                            // Each dicXZGJDQ entry becomes a gjdqMc/gjdqDm pair, value first and
                            // key second, concatenated directly instead of going through
                            // Common.GetApplyRowForCommon. A row with two entries gives two pairs
                            // in dictionary enumeration order.
                            foreach (var v in data.dicXZGJDQ)
                            {
                                strXMLData.Append("<gjdqMc>" + v.Value + "</gjdqMc>" + Environment.NewLine);
                                strXMLData.Append("<gjdqDm>" + v.Key + "</gjdqDm>" + Environment.NewLine);
                            }
                            strXMLData.Append(Common.GetApplyRowForCommon(data.DZ, "dz", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(data.FDDBR, "fddbr", true));
                            // One glgxlx group is written for each key in dicXZGLLX. glgxlxDm
                            // holds the key and glgxlxMc holds what Common.GetGLLXValueA_G returns
                            // for that key, so an empty dictionary leaves the entry with no glgxlx
                            // group.
                            foreach (var index in data.dicXZGLLX)
                            {
                                strXMLData.Append("<glgxlx>" + Environment.NewLine);
                                strXMLData.Append(Common.GetApplyRowForCommon(index.Key, "glgxlxDm", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(Common.GetGLLXValueA_G(index.Key), "glgxlxMc", true));
                                strXMLData.Append("</glgxlx>" + Environment.NewLine);
                            }
                            strXMLData.Append("</fb1Mxxx>" + Environment.NewLine);
                        }
                    }
                    strXMLData.Append("</fb1>" + Environment.NewLine);
                }
                //FB2
                strXMLData.Append("<fb2>" + Environment.NewLine); strXMLData.Append("<szxx>" + Environment.NewLine);
                // strBJ is reused for the three Y/N flags in szxx. These tests read
                // IsChecked.Value, so each of these radio buttons must have IsChecked set to true
                // or false; a null would throw InvalidOperationException, unlike the == true test
                // used for rb_ISDWZFKXQK.
                string strBJ = "N";
                if (rb_IsYQZBTQZL.IsChecked.Value)
                {
                    strBJ = "Y";
                }
                strXMLData.Append("<bndSfzbtqzl>" + strBJ + "</bndSfzbtqzl>" + Environment.NewLine);
                // The reset to N before each flag stops a Y from the previous button carrying into
                // the next element.
                strBJ = "N";
                if (rb_BNDMCZBTQZL.IsChecked.Value)
                {
                    strBJ = "Y";
                }
                strXMLData.Append("<bndMczbtqzl>" + strBJ + "</bndMczbtqzl>" + Environment.NewLine);
                strBJ = "N";
                if (rb_IsQDCBFTXY.IsChecked.Value)
                {
                    strBJ = "Y";
                }
                strXMLData.Append("<bndSfqdcbftxy>" + strBJ + "</bndSfqdcbftxy>" + Environment.NewLine);
                // szxx is closed before the per-row groups, so the three flags always come first
                // inside fb2.
                strXMLData.Append("</szxx>" + Environment.NewLine);
                // Maps a row's position in rdgM_SB_NDGLYWWL002MX to its element name: position 0
                // gives clspgr, position 10 gives qt. With a 12-row grid, key 11 is not read,
                // because the last row takes the hj branch instead.
                Dictionary<int, string> dicHZJG_ZH = new Dictionary<int, string>();
                dicHZJG_ZH.Add(0, "clspgr");
                dicHZJG_ZH.Add(1, "spclxs");
                dicHZJG_ZH.Add(2, "lwsr");
                dicHZJG_ZH.Add(3, "lwzc");
                dicHZJG_ZH.Add(4, "srwxzc");
                dicHZJG_ZH.Add(5, "crwxzc");
                dicHZJG_ZH.Add(6, "srgdzc");
                dicHZJG_ZH.Add(7, "crgdzc");
                dicHZJG_ZH.Add(8, "rzyjlxsr");
                dicHZJG_ZH.Add(9, "rzyjlxzc");
                dicHZJG_ZH.Add(10, "qt");
                dicHZJG_ZH.Add(11, "hj");
                // int15 is the current row position. It is advanced only in the detail branch,
                // which is enough because the hj branch handles the final row.
                int int15 = 0;
                // Every row of DataSource is walked here, including rows in the Delete state,
                // because each position maps straight onto a tag name.
                foreach (var data in rdgM_SB_NDGLYWWL002MX.DataSource)
                {
                    // The last row by position becomes hj, filled from grid cells with second key
                    // "11" rather than from that row's properties. With 12 rows, rows 0 to 10
                    // become clspgr through qt and row 11 becomes hj. A one-row grid gives only
                    // hj, and an empty grid leaves fb2 holding szxx alone.
                    if (int15 == rdgM_SB_NDGLYWWL002MX.DataSource.Count - 1)
                    {
                        // hj has six values: jyzje, gljyje, jwgljyje, jwgljybl2, jngljyje and
                        // jngljybl2. Detail rows also carry the three ratio fields gljybl,
                        // jwgljybl1 and jngljybl1.
                        strXMLData.Append("<hj>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL002MX.GetCellValue("2", "11"), "jyzje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL002MX.GetCellValue("3", "11"), "gljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL002MX.GetCellValue("5", "11"), "jwgljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL002MX.GetCellValue("7", "11"), "jwgljybl2", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL002MX.GetCellValue("8", "11"), "jngljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL002MX.GetCellValue("10", "11"), "jngljybl2", true));
                        strXMLData.Append("</hj>" + Environment.NewLine);
                    }
                    else
                    {
                        // Detail rows write nine values under the mapped name. A grid longer than
                        // 12 rows reaches position 12 here, which has no key, so dicHZJG_ZH[int15]
                        // throws KeyNotFoundException and the whole build fails.
                        strXMLData.Append("<" + dicHZJG_ZH[int15] + ">" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JYZJE, "jyzje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.GLJYJE, "gljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.GLJYBL, "gljybl", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JWGLJYJE, "jwgljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JWGLJYBL, "jwgljybl1", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JWGLJYBL2, "jwgljybl2", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JNGLJYJE, "jngljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JNGLJYBL, "jngljybl1", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JNGLJYBL2, "jngljybl2", true));
                        strXMLData.Append("</" + dicHZJG_ZH[int15] + ">" + Environment.NewLine);
                        int15 = int15 + 1;
                    }
                }

                // fb2 is always closed here, whatever the grid held.
                strXMLData.Append("</fb2>" + Environment.NewLine);
                //FB3
                strXMLData.Append("<fb3>" + Environment.NewLine); strXMLData.Append("<zgx>" + Environment.NewLine);
                // zgx reads fixed cells of rdgM_SB_NDGLYWWL003MX1 instead of looping over rows.
                // The cells keyed "4" with second keys "0" to "6" give the seven clspgr values,
                // and those keyed "8" give the seven spclxs values.
                strXMLData.Append("<clspgr>" + Environment.NewLine);
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("4", "0"), "grze", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("4", "1"), "jkgr", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("4", "2"), "fgljk", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("4", "3"), "gljk", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("4", "4"), "gngr", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("4", "5"), "fglgr", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("4", "6"), "glgr", true));
                strXMLData.Append("</clspgr>" + Environment.NewLine);
                strXMLData.Append("<spclxs>" + Environment.NewLine);
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("8", "0"), "xsze", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("8", "1"), "ckxs", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("8", "2"), "fglck", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("8", "3"), "glck", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("8", "4"), "gnxs", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("8", "5"), "fglxs", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX1.GetCellValue("8", "6"), "glxs", true));
                strXMLData.Append("</spclxs>" + Environment.NewLine);
                strXMLData.Append("</zgx>" + Environment.NewLine);
                // ckmyxssr takes four single cells of rdgM_SB_NDGLYWWL003MX2, all with second key
                // "0": "2" and "3" for lljg, "5" and "6" for qtmyfs. Both groups use the same
                // element names glje and fglje.
                strXMLData.Append("<ckmyxssr>" + Environment.NewLine);
                strXMLData.Append("<lljg>" + Environment.NewLine);
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX2.GetCellValue("2", "0"), "glje", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX2.GetCellValue("3", "0"), "fglje", true));
                strXMLData.Append("</lljg>" + Environment.NewLine);
                strXMLData.Append("<qtmyfs>" + Environment.NewLine);
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX2.GetCellValue("5", "0"), "glje", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL003MX2.GetCellValue("6", "0"), "fglje", true));
                strXMLData.Append("</qtmyfs>" + Environment.NewLine);
                strXMLData.Append("</ckmyxssr>" + Environment.NewLine);
                // jwxsdxjy is always opened and closed, even when both grids below are empty.
                // Inside it, every jwglxx entry from rdgM_SB_NDGLYWWL003MX3 comes before every
                // jwfglxx entry from rdgM_SB_NDGLYWWL003MX4.
                strXMLData.Append("<jwxsdxjy>" + Environment.NewLine);
                // An empty grid, or one whose rows are all in the Delete state, adds nothing
                // inside jwxsdxjy.
                if (rdgM_SB_NDGLYWWL003MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL003MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<jwglxx>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JWGLFFMC, "jwglfmc", true));
                        // Here each dicXZGJDQ entry is written key first as gjdqDm and value
                        // second as gjdqMc, both through Common.GetApplyRowForCommon. This is the
                        // reverse of the order used in fb1.
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JYJE, "jyje", true));
                        // djff comes from PriceFunctionKey. jwglxx entries carry it, but the
                        // jwfglxx entries built from the next grid do not.
                        strXMLData.Append(Common.GetApplyRowForCommon(data.PriceFunctionKey, "djff", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.BZ, "beizhu", true));
                        strXMLData.Append("</jwglxx>" + Environment.NewLine);
                    }
                }
                if (rdgM_SB_NDGLYWWL003MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL003MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<jwfglxx>" + Environment.NewLine);
                        // FJWGLFFMC fills the same jwglfmc element name that jwglxx fills from
                        // JWGLFFMC, so both entry kinds share that tag.
                        strXMLData.Append(Common.GetApplyRowForCommon(data.FJWGLFFMC, "jwglfmc", true));
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JYJE, "jyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.BZ, "beizhu", true));
                        strXMLData.Append("</jwfglxx>" + Environment.NewLine);
                    }
                }
                strXMLData.Append("</jwxsdxjy>" + Environment.NewLine);
                // jwcgdxjy repeats the jwxsdxjy layout: jwglxx entries come from
                // rdgM_SB_NDGLYWWL003MX5 and jwfglxx entries from rdgM_SB_NDGLYWWL003MX6.
                strXMLData.Append("<jwcgdxjy>" + Environment.NewLine);
                if (rdgM_SB_NDGLYWWL003MX5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL003MX5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<jwglxx>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JWGLFFMC, "jwglfmc", true));
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JYJE, "jyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.PriceFunctionKey, "djff", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.BZ, "beizhu", true));
                        strXMLData.Append("</jwglxx>" + Environment.NewLine);
                    }
                }
                if (rdgM_SB_NDGLYWWL003MX6.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL003MX6.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<jwfglxx>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.FJWGLFFMC, "jwglfmc", true));
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JYJE, "jyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.BZ, "beizhu", true));
                        strXMLData.Append("</jwfglxx>" + Environment.NewLine);
                    }
                }
                strXMLData.Append("</jwcgdxjy>" + Environment.NewLine);
                // fb3 ends here. Its four containers zgx, ckmyxssr, jwxsdxjy and jwcgdxjy are
                // always present, and only the repeated entries depend on grid contents.
                strXMLData.Append("</fb3>" + Environment.NewLine);
                //FB4
                strXMLData.Append("<fb4>" + Environment.NewLine); strXMLData.Append("<zlwjy>" + Environment.NewLine);
                // lwsrxx and lwzcxx each read seven cells of rdgM_SB_NDGLYWWL004MX1, under first
                // keys "4" and "8" with second keys "0" to "6". This is the same cell layout as
                // zgx in fb3, with different element names.
                strXMLData.Append("<lwsrxx>" + Environment.NewLine);
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("4", "0"), "lwsr", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("4", "1"), "jwlwsr", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("4", "2"), "jwfglLwsr", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("4", "3"), "jwglLwsr", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("4", "4"), "jnlwsr", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("4", "5"), "jnfglLwsr", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("4", "6"), "jnglLwsr", true));
                strXMLData.Append("</lwsrxx>" + Environment.NewLine);
                strXMLData.Append("<lwzcxx>" + Environment.NewLine);
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("8", "0"), "lwzc", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("8", "1"), "jwlwzc", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("8", "2"), "jwfglLwzc", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("8", "3"), "jwglLwzc", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("8", "4"), "jnlwzc", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("8", "5"), "jnfglLwzc", true));
                strXMLData.Append(Common.GetApplyRowForCommon(rdgM_SB_NDGLYWWL004MX1.GetCellValue("8", "6"), "jnglLwzc", true));
                strXMLData.Append("</lwzcxx>" + Environment.NewLine);
                strXMLData.Append("</zlwjy>" + Environment.NewLine);
                // jwlwsrJydxjjy and jwlwzcJydxjjy below follow the fb3 pattern. Grids MX2 and MX4
                // supply jwglxx entries with djff, and grids MX3 and MX5 supply jwfglxx entries
                // without it.
                strXMLData.Append("<jwlwsrJydxjjy>" + Environment.NewLine);
                if (rdgM_SB_NDGLYWWL004MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL004MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<jwglxx>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JWGLFFMC, "jwglfmc", true));
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JYJE, "jyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.PriceFunctionKey, "djff", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.BZ, "beizhu", true));
                        strXMLData.Append("</jwglxx>" + Environment.NewLine);
                    }
                }
                if (rdgM_SB_NDGLYWWL004MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL004MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<jwfglxx>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.FJWGLFFMC, "jwglfmc", true));
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JYJE, "jyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.BZ, "beizhu", true));
                        strXMLData.Append("</jwfglxx>" + Environment.NewLine);
                    }
                }
                strXMLData.Append("</jwlwsrJydxjjy>" + Environment.NewLine);
                // This second container is always written, even when rdgM_SB_NDGLYWWL004MX4 and
                // rdgM_SB_NDGLYWWL004MX5 have no live rows.
                strXMLData.Append("<jwlwzcJydxjjy>" + Environment.NewLine);
                if (rdgM_SB_NDGLYWWL004MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL004MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<jwglxx>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JWGLFFMC, "jwglfmc", true));
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JYJE, "jyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.PriceFunctionKey, "djff", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.BZ, "beizhu", true));
                        strXMLData.Append("</jwglxx>" + Environment.NewLine);
                    }
                }
                if (rdgM_SB_NDGLYWWL004MX5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL004MX5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<jwfglxx>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.FJWGLFFMC, "jwglfmc", true));
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JYJE, "jyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.BZ, "beizhu", true));
                        strXMLData.Append("</jwfglxx>" + Environment.NewLine);
                    }
                }
                strXMLData.Append("</jwlwzcJydxjjy>" + Environment.NewLine);
                // fb4 closes here; the next sections are again built from row positions rather
                // than from filtered rows.
                strXMLData.Append("</fb4>" + Environment.NewLine);
                //FB5
                Dictionary<int, string> dicFB5 = new Dictionary<int, string>();
                dicFB5.Add(0, "tdsyq");
                dicFB5.Add(1, "zlq");
                dicFB5.Add(2, "fzljs");
                dicFB5.Add(3, "sbq");
                dicFB5.Add(4, "zzq");
                dicFB5.Add(5, "qt");
                dicFB5.Add(6, "qzqtxm");
                dicFB5.Add(7, "hj");
                dicFB5.Add(8, "zj");
                strXMLData.Append("<fb5>" + Environment.NewLine);
                // fb5 itself is always written, but its syq and suoyq content appears only when at
                // least one row is not in the Delete state.
                if (rdgM_SB_NDGLYWWL005.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    // int16 is the position within the current block. int17 is 0 while filling syq
                    // and 1 once suoyq has been opened.
                    int int16 = 0;
                    int int17 = 0;
                    strXMLData.Append("<syq>" + Environment.NewLine);
                    // All rows are walked here, deleted ones included, because each row's position
                    // fixes its tag.
                    foreach (var data in rdgM_SB_NDGLYWWL005.DataSource)
                    {
                        strXMLData.Append("<" + dicFB5[int16] + ">" + Environment.NewLine);
                        // Position 6 (qzqtxm) adds xmmc from data.QZ, concatenated directly rather
                        // than through Common.GetApplyRowForCommon.
                        if (dicFB5[int16] == "qzqtxm")
                        {
                            strXMLData.Append("<xmmc>" + data.QZ + "</xmmc>" + Environment.NewLine);
                        }
                        // Each group carries the same five fields twice: sr from the SR-prefixed
                        // properties and cr from the CR-prefixed ones.
                        strXMLData.Append("<sr>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRZJYJE, "jyzje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRJWGLJYJE, "jwGljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRJWFGLJYJE, "jwFgljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRJNGLJYJE, "jnGljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRJNFGLJYJE, "jnFgljyje", true));
                        strXMLData.Append("</sr>" + Environment.NewLine);
                        strXMLData.Append("<cr>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRZJYJE, "jyzje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRJWGLJYJE, "jwGljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRJWFGLJYJE, "jwFgljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRJNGLJYJE, "jnGljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRJNFGLJYJE, "jnFgljyje", true));
                        strXMLData.Append("</cr>" + Environment.NewLine);
                        strXMLData.Append("</" + dicFB5[int16] + ">" + Environment.NewLine);
                        // After position 7 (hj) on the first pass, syq is closed, suoyq is opened
                        // and int16 is set to -1, so the increment below brings it back to 0. With
                        // 16 rows, rows 0 to 7 go into syq as tdsyq through hj, rows 8 to 15 go
                        // into suoyq under the same names, and suoyq is closed after row 15.
                        if (int16 == 7 && int17 == 0)
                        {
                            strXMLData.Append("</syq>" + Environment.NewLine);
                            strXMLData.Append("<suoyq>" + Environment.NewLine);
                            int16 = -1;
                            int17++;
                        }
                        else if (int16 == 7 && int17 == 1)
                        {
                            // After suoyq is closed, int16 keeps counting. A seventeenth row is
                            // written at position 8 as zj directly inside fb5, and an eighteenth
                            // row finds no key 9 and throws KeyNotFoundException.
                            strXMLData.Append("</suoyq>" + Environment.NewLine);
                        }
                        int16++;
                    }
                }
                strXMLData.Append("</fb5>" + Environment.NewLine);
                //FB6
                Dictionary<int, string> dicFB6 = new Dictionary<int, string>();
                dicFB6.Add(0, "fwjzw");
                dicFB6.Add(1, "fjhclcjqtsb");
                dicFB6.Add(2, "yscjyhdxggj");
                dicFB6.Add(3, "fjhclcwysgj");
                dicFB6.Add(4, "dzsb");
                dicFB6.Add(5, "qt");
                dicFB6.Add(6, "hj");
                dicFB6.Add(7, "zj");
                strXMLData.Append("<fb6>" + Environment.NewLine);
                // As in fb5, the fb6 wrapper is unconditional and only its content depends on at
                // least one row not being in the Delete state.
                if (rdgM_SB_NDGLYWWL006.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    int int18 = 0;
                    int int19 = 0;
                    strXMLData.Append("<syq>" + Environment.NewLine);
                    foreach (var data in rdgM_SB_NDGLYWWL006.DataSource)
                    {
                        strXMLData.Append("<" + dicFB6[int18] + ">" + Environment.NewLine);
                        if (dicFB6[int18] == "qzqtxm")
                        {
                            strXMLData.Append("<xmmc/>" + Environment.NewLine);
                        }
                        strXMLData.Append("<sr>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRZJYJE, "jyzje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRJWGLJYJE, "jwGljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRJWFGLJYJE, "jwFgljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRJNGLJYJE, "jnGljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.SRJNFGLJYJE, "jnFgljyje", true));
                        strXMLData.Append("</sr>" + Environment.NewLine);
                        strXMLData.Append("<cr>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRZJYJE, "jyzje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRJWGLJYJE, "jwGljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRJWFGLJYJE, "jwFgljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRJNGLJYJE, "jnGljyje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CRJNFGLJYJE, "jnFgljyje", true));
                        strXMLData.Append("</cr>" + Environment.NewLine);
                        strXMLData.Append("</" + dicFB6[int18] + ">" + Environment.NewLine);
                        // Here the block switch comes after position 6, so 14 rows fill syq with
                        // rows 0 to 6 and suoyq with rows 7 to 13. A sixteenth row would find no
                        // key 8 and throw.
                        if (int18 == 6 && int19 == 0)
                        {
                            strXMLData.Append("</syq>" + Environment.NewLine);
                            strXMLData.Append("<suoyq>" + Environment.NewLine);
                            int18 = -1;
                            int19++;
                        }
                        else if (int18 == 6 && int19 == 1)
                        {
                            strXMLData.Append("</suoyq>" + Environment.NewLine);
                        }
                        int18++;
                    }
                }
                strXMLData.Append("</fb6>" + Environment.NewLine);
                //FB7
                strXMLData.Append("<fb7>" + Environment.NewLine);
                // tzbl comes from a text box, not a grid. Its text is passed through
                // Common.ChangeCellqTONumericForCommon and the result is concatenated directly.
                strXMLData.Append("<tzbl>" + Common.ChangeCellqTONumericForCommon(tb_qycqgljsdzqxtzyqydqyxtzdbl.Text) + "</tzbl>" + Environment.NewLine);
                strXMLData.Append("<jwglf>" + Environment.NewLine);
                // Each row of rdgM_SB_NDGLYWWL007MX1 not in the Delete state becomes one dqrz
                // entry under jwglf. rdgM_SB_NDGLYWWL007MX3 fills jnglf with entries of the same
                // shape.
                if (rdgM_SB_NDGLYWWL007MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL007MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<dqrz>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JWGLFMC, "glfmc", true));
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        // CurrencyKey and CurrencyValue are written as the bzDm/bzMc pair, code
                        // before name.
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CurrencyKey, "bzDm", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CurrencyValue, "bzMc", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.RRJE, "rrje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.RCJE, "rcje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.LL, "lv", true));
                        // rzqzsj nests RZQZSJ_Q and RZQZSJ_Z as rqQ and rqZ. They pass through
                        // Common.GetApplyRowForCommon as they are, without the yyyyMMdd formatting
                        // the head applies to its dates.
                        strXMLData.Append("<rzqzsj>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.RZQZSJ_Q, "rqQ", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.RZQZSJ_Z, "rqZ", true));
                        strXMLData.Append("</rzqzsj>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXZC, "yjlxzc", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXSR, "yjlxsr", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.DBFMC, "dbfmc", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.DBF, "dbf", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.DBFL, "dbfv", true));
                        strXMLData.Append("</dqrz>" + Environment.NewLine);
                    }
                }
                // The summary grid rdgM_SB_NDGLYWWL007MX2 is read by position, deleted rows
                // included: row 0 becomes qtrrhj, row 1 qtrchj, row 2 hj, and any later row
                // matches no case and adds nothing.
                if (rdgM_SB_NDGLYWWL007MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    int int20 = 0;
                    foreach (var data in rdgM_SB_NDGLYWWL007MX2.DataSource)
                    {
                        switch (int20)
                        {
                            case 0:
                                // qtrrhj writes RRJE, YJLXZC and DBF, and qtrchj writes RCJE,
                                // YJLXSR and DBF. hj writes all five fields.
                                strXMLData.Append("<qtrrhj>" + Environment.NewLine);
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RRJE, "rrje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXZC, "yjlxzc", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.DBF, "dbf", true));
                                strXMLData.Append("</qtrrhj>" + Environment.NewLine);
                                break;
                            case 1:
                                strXMLData.Append("<qtrchj>" + Environment.NewLine);
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RCJE, "rcje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXSR, "yjlxsr", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.DBF, "dbf", true));
                                strXMLData.Append("</qtrchj>" + Environment.NewLine);
                                break;
                            case 2:
                                strXMLData.Append("<hj>" + Environment.NewLine);
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RRJE, "rrje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RCJE, "rcje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXZC, "yjlxzc", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXSR, "yjlxsr", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.DBF, "dbf", true));
                                strXMLData.Append("</hj>" + Environment.NewLine);
                                break;
                        }
                        int20++;
                    }
                }
                // After jwglf closes, jnglf is built in the same order: dqrz entries first, then
                // the positional summary rows.
                strXMLData.Append("</jwglf>" + Environment.NewLine);
                strXMLData.Append("<jnglf>" + Environment.NewLine);
                if (rdgM_SB_NDGLYWWL007MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (var data in rdgM_SB_NDGLYWWL007MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<dqrz>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.JWGLFMC, "glfmc", true));
                        foreach (var v in data.dicXZGJDQ)
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Key, "gjdqDm", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(v.Value, "gjdqMc", true));
                        }
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CurrencyKey, "bzDm", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.CurrencyValue, "bzMc", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.RRJE, "rrje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.RCJE, "rcje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.LL, "lv", true));
                        strXMLData.Append("<rzqzsj>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.RZQZSJ_Q, "rqQ", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.RZQZSJ_Z, "rqZ", true));
                        strXMLData.Append("</rzqzsj>" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXZC, "yjlxzc", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXSR, "yjlxsr", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.DBFMC, "dbfmc", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.DBF, "dbf", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(data.DBFL, "dbfv", true));
                        strXMLData.Append("</dqrz>" + Environment.NewLine);
                    }
                }
                // rdgM_SB_NDGLYWWL007MX4 is read twice. This first pass uses positions 0 to 2 for
                // jnglf, exactly as MX2 does for jwglf. The foreach casts each item to
                // M_SB_NDGLYWWL007MX4Entity and throws InvalidCastException on any other type.
                if (rdgM_SB_NDGLYWWL007MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    int int21 = 0;
                    foreach (M_SB_NDGLYWWL007MX4Entity data in rdgM_SB_NDGLYWWL007MX4.DataSource)
                    {
                        switch (int21)
                        {
                            case 0:
                                strXMLData.Append("<qtrrhj>" + Environment.NewLine);
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RRJE, "rrje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXZC, "yjlxzc", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.DBF, "dbf", true));
                                strXMLData.Append("</qtrrhj>" + Environment.NewLine);
                                break;
                            case 1:
                                strXMLData.Append("<qtrchj>" + Environment.NewLine);
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RCJE, "rcje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXSR, "yjlxsr", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.DBF, "dbf", true));
                                strXMLData.Append("</qtrchj>" + Environment.NewLine);
                                break;
                            case 2:
                                strXMLData.Append("<hj>" + Environment.NewLine);
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RRJE, "rrje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RCJE, "rcje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXZC, "yjlxzc", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXSR, "yjlxsr", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.DBF, "dbf", true));
                                strXMLData.Append("</hj>" + Environment.NewLine);
                                break;
                        }
                        int21++;
                    }
                }
                strXMLData.Append("</jnglf>" + Environment.NewLine);
                // zj is always written. Its content comes from a second pass over
                // rdgM_SB_NDGLYWWL007MX4 under the same live-row guard.
                strXMLData.Append("<zj>" + Environment.NewLine);
                if (rdgM_SB_NDGLYWWL007MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    int int22 = 0;
                    // Only the row at position 3, the fourth row counting deleted ones, is used.
                    // It is written under the qtrrhj name with all five fields, so with three rows
                    // or fewer zj stays empty.
                    foreach (M_SB_NDGLYWWL007MX4Entity data in rdgM_SB_NDGLYWWL007MX4.DataSource)
                    {
                        switch (int22)
                        {
                            case 3:
                                strXMLData.Append("<qtrrhj>" + Environment.NewLine);
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RRJE, "rrje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.RCJE, "rcje", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXZC, "yjlxzc", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.YJLXSR, "yjlxsr", true));
                                strXMLData.Append(Common.GetApplyRowForCommon(data.DBF, "dbf", true));
                                strXMLData.Append("</qtrrhj>" + Environment.NewLine);
                                break;
                        }
                        int22++;
                    }
                }
                strXMLData.Append("</zj>" + Environment.NewLine);
                strXMLData.Append("</fb7>" + Environment.NewLine);
                // fb9 exists only when rb_ISDWZFKXQK was checked. Otherwise the body ends with fb7
                // and czdwzfkx in the trailer carries N.
                if (strBJ_ZFKXQK == "Y")
                {
                    //FB9
                    Dictionary<int, string> dicFB9 = new Dictionary<int, string>();
                    // Positions 0 to 18 name the rows of rdgM_SB_NDGLYWWL009. Position 19 (qzQtxm)
                    // is used for rows of rdgM_SB_NDGLYWWL009QZ and position 20 (hj) for rows of
                    // rdgM_SB_NDGLYWWL009HJ.
                    dicFB9.Add(0, "gxhl");
                    dicFB9.Add(1, "lx");
                    dicFB9.Add(2, "zj");
                    dicFB9.Add(3, "txqsyf");
                    dicFB9.Add(4, "txqsyfSbf");
                    dicFB9.Add(5, "txqsyfJssyf");
                    dicFB9.Add(6, "cczrzc");
                    dicFB9.Add(7, "yj");
                    dicFB9.Add(8, "sjf");
                    dicFB9.Add(9, "zxf");
                    dicFB9.Add(10, "pxf");
                    dicFB9.Add(11, "glfwf");
                    dicFB9.Add(12, "cbgck");
                    dicFB9.Add(13, "jzazk");
                    dicFB9.Add(14, "wtyck");
                    dicFB9.Add(15, "rzjcf");
                    dicFB9.Add(16, "sctzf");
                    dicFB9.Add(17, "shfwf");
                    dicFB9.Add(18, "qt");
                    dicFB9.Add(19, "qzQtxm");
                    dicFB9.Add(20, "hj");
                    // fb9 is opened even when the main grid has no live rows, in which case it
                    // closes empty.
                    strXMLData.Append("<fb9>" + Environment.NewLine);
                    // int23 counts the main-grid rows written and also serves as the tag position.
                    // Unlike fb5 and fb6, this loop skips rows in the Delete state before they are
                    // counted.
                    int int23 = 0;
                    foreach (var dataFB9 in rdgM_SB_NDGLYWWL009.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        strXMLData.Append("<" + dicFB9[int23] + ">" + Environment.NewLine);
                        strXMLData.Append(Common.GetApplyRowForCommon(dataFB9.BNDXJWZFKXJE, "bndxjwZfkxje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(dataFB9.XJWGLQYZFKXJE, "xjwglqyZfkxje", true));
                        strXMLData.Append(Common.GetApplyRowForCommon(dataFB9.YKJQYSDSJE, "yjkqysdsje", true));
                        // The row whose XM equals that exact literal gets an empty sfxsssxdyh.
                        // Every other row gets Y when SFXSSSXDYH == true and N for anything else.
                        if (dataFB9.XM == "17.其他")
                        {
                            strXMLData.Append(Common.GetApplyRowForCommon("", "sfxsssxdyh", true));
                        }
                        else
                        {
                            if (dataFB9.SFXSSSXDYH == true)
                            {
                                strXMLData.Append(Common.GetApplyRowForCommon("Y", "sfxsssxdyh", true));
                            }
                            else
                            {
                                strXMLData.Append(Common.GetApplyRowForCommon("N", "sfxsssxdyh", true));
                            }
                        }
                        strXMLData.Append("</" + dicFB9[int23] + ">" + Environment.NewLine);
                        int23 = int23 + 1;
                    }
                    // The QZ and HJ parts are added only when exactly 19 main rows were written;
                    // with 18 or 20 rows both are left out. A main grid of more than 21 live rows
                    // would already have thrown KeyNotFoundException at dicFB9[int23].
                    if (int23 == 19)
                    {
                        // Every QZ row is written under the same qzQtxm tag, because int23 stays
                        // at 19 during this loop. Each one carries xmmc and a nested fb9Blxx group
                        // holding the amounts and the Y/N flag.
                        foreach (M_SB_NDGLYWWL009QZEntity data in rdgM_SB_NDGLYWWL009QZ.DataSource)
                        {
                            strXMLData.Append("<" + dicFB9[int23] + ">" + Environment.NewLine);
                            strXMLData.Append(Common.GetApplyRowForCommon(data.XM, "xmmc", true));
                            strXMLData.Append("<fb9Blxx>" + Environment.NewLine);
                            strXMLData.Append(Common.GetApplyRowForCommon(data.BNDXJWZFKXJE, "bndxjwZfkxje", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(data.XJWGLQYZFKXJE, "xjwglqyZfkxje", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(data.YKJQYSDSJE, "yjkqysdsje", true));
                            if (data.SFXSSSXDYH == true)
                            {
                                strXMLData.Append(Common.GetApplyRowForCommon("Y", "sfxsssxdyh", true));
                            }
                            else
                            {
                                strXMLData.Append(Common.GetApplyRowForCommon("N", "sfxsssxdyh", true));
                            }
                            strXMLData.Append("</fb9Blxx>" + Environment.NewLine);
                            strXMLData.Append("</" + dicFB9[int23] + ">" + Environment.NewLine);
                        }
                        // Moves the position to 20 so the HJ rows that follow are written as hj.
                        int23++;
                        // HJ rows carry the three amounts and no sfxsssxdyh. More than one HJ row
                        // gives repeated hj elements.
                        foreach (M_SB_NDGLYWWL009HJEntity data in rdgM_SB_NDGLYWWL009HJ.DataSource)
                        {
                            strXMLData.Append("<" + dicFB9[int23] + ">" + Environment.NewLine);
                            strXMLData.Append(Common.GetApplyRowForCommon(data.BNDXJWZFKXJE, "bndxjwZfkxje", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(data.XJWGLQYZFKXJE, "xjwglqyZfkxje", true));
                            strXMLData.Append(Common.GetApplyRowForCommon(data.YKJQYSDSJE, "yjkqysdsje", true));
                            strXMLData.Append("</" + dicFB9[int23] + ">" + Environment.NewLine);
                        }
                    }
                    strXMLData.Append("</fb9>" + Environment.NewLine);
                }
                strXMLData.Append("</body>" + Environment.NewLine);
                // bodyAffix holds the fixed literal Text.
                strXMLData.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                strXMLData.Append("</sbbQysds2008NdGlywwlbgb>" + Environment.NewLine);
                // tjfsxx sits after sbbQysds2008NdGlywwlbgb and carries fixed codes plus the flags
                // set at the top of the method.
                strXMLData.Append("<tjfsxx>" + Environment.NewLine);
                strXMLData.Append("<sbbHeadAffix>" + Environment.NewLine);
                // sbfsDm, zsxmDm, pzzlDm and lsbBz are constants here and are not read from the
                // form.
                strXMLData.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                strXMLData.Append("<zsxmDm>04</zsxmDm>" + Environment.NewLine);
                strXMLData.Append("<pzzlDm>307</pzzlDm>" + Environment.NewLine);
                strXMLData.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                // The server date in yyyyMMdd is padded on the right with '0' to 14 characters, so
                // its eight digits are followed by six zeros, as in yyyyMMdd000000. The call is
                // separate from the one that filled tbrq.
                strXMLData.Append("<sbrq>" + Common.GetServerDataTime().ToString("yyyyMMdd").PadRight(14, '0') + "</sbrq>" + Environment.NewLine);
                strXMLData.Append("</sbbHeadAffix>" + Environment.NewLine);
                // czglgx is fixed at Y. czdwtz takes strBJ_AJG, which stays N, and czdwzfkx takes
                // the flag that also decided whether fb9 was written.
                strXMLData.Append("<czglgx>Y</czglgx>" + Environment.NewLine);
                strXMLData.Append("<czdwtz>" + strBJ_AJG + "</czdwtz>" + Environment.NewLine);
                strXMLData.Append("<czdwzfkx>" + strBJ_ZFKXQK + "</czdwzfkx>" + Environment.NewLine);
                // ndsbpzxh and ndsbpzzl are written empty.
                strXMLData.Append("<ndsbpzxh></ndsbpzxh>" + Environment.NewLine);
                strXMLData.Append("<ndsbpzzl></ndsbpzzl>" + Environment.NewLine);
                strXMLData.Append("</tjfsxx>" + Environment.NewLine);
                strXMLData.Append("</taxML>" + Environment.NewLine);
                // Removes every comma from the finished text, not only from numbers. A grid value
                // shown as 1,234.50 is sent as 1234.50, and a comma inside a company name, address
                // or remark is dropped the same way.
                return strXMLData.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller, so no partial XML string is ever
                // returned.
                throw ex;
            }
        }
    }
}
