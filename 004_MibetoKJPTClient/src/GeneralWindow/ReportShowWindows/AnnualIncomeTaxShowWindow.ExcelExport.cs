/*
 * Fills an annual corporate income tax return workbook with what the window currently shows and
 * saves it at the chosen path. ExportExcelSDSNB picks a template by the save path's extension and
 * opens it through Common as either an HSSF (.xls) or an XSSF (.xlsx) workbook. It then walks a
 * fixed list of sheets by name in one pass. The cover, the selection form and the
 * basic-information sheet are filled whenever they are found; every later table is filled only
 * when its tab control is Visible, and otherwise the sheet goes to Common.ExcelRemoveSheet. Values
 * come from window fields, text boxes, grid DataSource lists and footers, App.SelectedQYXX and
 * dicReportData, and the method ends by selecting sheet 0, protecting the workbook and saving, in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Microsoft.Win32;
using Mibeto.KJPT.ClientBLL;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.UserContorl;
using Mibeto.KJPT.Exceptions;
using System.Windows.Threading;


namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// AnnualIncomeTaxShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// 导出SDNSB
        /// </summary>
        /// <param name="savePath">保存路径</param>
        private void ExportExcelSDSNB(string savePath)
        {
            //EXCEL模板路径
            string templepath = "";

            //保存文件扩展名
            string second = System.IO.Path.GetExtension(savePath);
            // At most one of the two workbook variables is set by the switch below, and every
            // later step tests both of them, so the rest of the method never needs to know which
            // format is in use. The shared sheet variable is reset to null before each lookup, so
            // a sheet name that the template lacks yields null rather than leaving the previous
            // sheet in place to be written over by the next block.
            XSSFWorkbook workbook_2007 = null;
            HSSFWorkbook workbook_97_2003 = null;
            ISheet sheet = null;
            // The switch compares the extension with ordinal string equality. An upper-case ".XLS"
            // or any other extension therefore matches neither case and both workbooks stay null.
            // Path.GetExtension returns the text from the last dot onward, so a name such as
            // "report.2016.xls" still gives ".xls" and takes the 97-2003 branch.
            switch (second)
            {
                case ".xls":
                    {
                        // The template path is built from the application base directory. The .xls
                        // template lives in a different subfolder and has a different file name
                        // than the .xlsx one, yet both are filled by the same code below, so both
                        // templates have to carry the same sheet names and the same cell layout
                        // for the writes to land where they should.
                        templepath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2016Report\\中华人民共和国企业所得税年度纳税申报表2016导出模板.xls";
                        // Common.ExcelOpen_97_2003 produces the HSSF workbook that receives every
                        // write for the .xls case. Nothing is read from savePath itself, which is
                        // used only for its extension here and for the final save.
                        workbook_97_2003 = Common.ExcelOpen_97_2003(templepath);
                    }
                    break;
                case ".xlsx":
                    templepath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\中华人民共和国企业所得税年度纳税申报表导出模板.xlsx";
                    // The .xlsx case opens its template through Common.ExcelOpen_2007, and the
                    // result goes into workbook_2007, leaving workbook_97_2003 null for the rest
                    // of the method.
                    workbook_2007 = Common.ExcelOpen_2007(templepath);
                    break;
            }
            //获取打印模板sheet
            sheet = null;
            // This lookup pattern repeats for every sheet: the HSSF workbook is tried first and
            // the XSSF workbook second. Since at most one of them is set, whichever exists
            // supplies the sheet. NPOI's GetSheet returns null when the template has no sheet of
            // that name.
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("封面");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("封面");
            }

            // The cover is written only when the sheet was found. Because of this guard, a
            // template without a cover sheet is skipped quietly instead of failing on a null
            // sheet.
            if (sheet != null)
            {
                // The custom format keeps its leading space and the spaced Chinese unit characters
                // literally. For example, a start date of 1 January 2016 becomes " 2016 年 01 月 01
                // 日". The period line in row 2, column 0 then reads the fixed prefix, the start
                // date, "至" and the end date.
                string kssj = _SSKSRQ.ToString(" yyyy 年 MM 月 dd 日");
                string jssj = _SSJSRQ.ToString(" yyyy 年 MM 月 dd 日");
                // With MissingCellPolicy.CREATE_NULL_AS_BLANK, NPOI creates the cell when the
                // template row lacks it, so the write does not fail on a missing cell. GetRow
                // itself still returns null for a row the template does not define, so rows 2 to 4
                // must exist in the cover sheet.
                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间：" + kssj + "至" + jssj);
                // The taxpayer identifier and the company name come from the company currently
                // held in App.SelectedQYXX and go to column 1 of rows 3 and 4, next to the labels
                // the template provides in column 0.
                sheet.GetRow(3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                sheet.GetRow(4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
            }

            //企业所得税年度纳税申报表填报表单
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("企业所得税年度纳税申报表填报表单");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("企业所得税年度纳税申报表填报表单");
            }

            // The selection form is filled only when its sheet exists. Its rows hold two box
            // columns per entry, and the code below fills both columns of every row it touches, so
            // the template's own box marks in those cells are always replaced.
            if (sheet != null)
            {
                // The two glyphs are written as plain cell text, not as form controls. The ticked
                // box marks the side that applies and the empty box the side that does not.
                string checkbox = "☑";
                string checkbox1 = "□";


                List<SDSNBASBTBBD> listTBBD = new List<SDSNBASBTBBD>();
                // The entry list comes from dicReportData under the key "listTBBD". The as cast
                // yields null when the stored value is not a List<SDSNBASBTBBD>, and the Count
                // read in the loop would then fail. The empty list created on the line above is
                // replaced by this assignment in every case.
                listTBBD = dicReportData["listTBBD"] as List<SDSNBASBTBBD>;

                List<string> csv = new List<string>();
                List<string> csvKeep = new List<string>();
                // The loop bound stops three entries before the end, so the last three entries of
                // the list are not exported to this sheet. With three or fewer entries the bound
                // is zero or negative and nothing is written. For example, ten entries give seven
                // rows, written to sheet rows 3 to 9.
                for (int i = 0; i < listTBBD.Count - 3; i++)
                {
                    // Only the exact string "Y" counts as selected. Any other value, including a
                    // lower-case "y", an empty string or null, takes the else branch and is
                    // exported as not selected.
                    if (listTBBD[i].SFXZ == "Y")
                    {
                        // csv and csvKeep grow in step, and each position holds opposite boxes, so
                        // the two columns of a row never both show ticked. For example, SFXZ "Y"
                        // puts ☑ in column 2 and □ in column 3, while "N" puts □ in column 2 and ☑
                        // in column 3.
                        csv.Add(checkbox);
                        csvKeep.Add(checkbox1);
                    }
                    else
                    {
                        csv.Add(checkbox1);
                        csvKeep.Add(checkbox);
                    }
                }

                // Entry i lands in sheet row i + 3, so the template's first selectable row is row
                // 3. The ToString calls on string elements return the same text.
                for (int i = 0; i < csv.Count; i++)
                {
                    // Plain SetCellValue with a string stores the box as text, so the template's
                    // cell formatting decides how large the glyph appears.
                    sheet.GetRow(i + 3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(csv[i].ToString());
                    sheet.GetRow(i + 3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(csvKeep[i].ToString());
                }
            }

            //A000000企业基础信息表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A000000企业基础信息表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A000000企业基础信息表");
            }

            // The basic-information sheet is written whenever it is found, without a tab check.
            // Its cells mix whole-cell writes with in-place label replacement, and the rows used
            // are 2 to 26 for the single items and 31 onward for the two lists.
            if (sheet != null)
            {

                //2014年1-12月申报表  有法定代表人
                if (_SSJSRQ > dt_2014_SSSQZ)
                {
                    // The legal representative line is written only when the period end date is
                    // strictly later than dt_2014_SSSQZ. An end date equal to that value takes the
                    // older layout and leaves row 2, column 7 as the template has it. Plain
                    // GetCell(7) returns null for an undefined cell, so this write relies on the
                    // template defining that cell.
                    sheet.GetRow(2).GetCell(7).SetCellValue("法定代表人：" + FDDBR);
                }


                // Common.ExcelReplacePartCellValue receives a row, a column, the template's label
                // followed by an empty box, and the same label followed by the text of the
                // matching control. Each option inside a cell thereby gets its control's text
                // appended after the label in place of the box. The same call shape is used for
                // every choice item on this sheet.
                Common.ExcelReplacePartCellValue(sheet, 2, 0, "正常申报□", "正常申报" + A000000ZCSB.Text);
                Common.ExcelReplacePartCellValue(sheet, 2, 6, "正常申报□", "正常申报" + A000000ZCSB.Text);
                // This write uses plain GetCell(6), which returns null for a cell the template
                // does not define, so row 2 must already have a cell in column 6. The value is the
                // fixed label joined to the accounting supervisor name typed in tbkjzgmc.
                sheet.GetRow(2).GetCell(6).SetCellValue("会计主管姓名:" + tbkjzgmc.Text);
                // The three options of item 101 share row 4, column 2. Each call searches for its
                // own label text, so the three controls are applied to the same cell one after
                // another.
                Common.ExcelReplacePartCellValue(sheet, 4, 2, "是（总机构□", "是（总机构" + A000000_101_ISZJG.Text);
                Common.ExcelReplacePartCellValue(sheet, 4, 2, "按比例缴纳总机构□", "按比例缴纳总机构" + A000000_101_ISABLJNZJG.Text);
                Common.ExcelReplacePartCellValue(sheet, 4, 2, "否□", "否" + A000000_101_NOT.Text);

                //102.注册资本
                if (!string.IsNullOrEmpty(txtA000000_102_ZCZB.Text))
                    sheet.GetRow(5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtA000000_102_ZCZB.Text);

                //103.所属行业明细代码
                if (!string.IsNullOrEmpty(txtA000000_103_SSHYMXDM.Text))
                    sheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtA000000_103_SSHYMXDM.Text);

                //104.从业人数
                if (!string.IsNullOrEmpty(txtA000000_104_CYRS.Text))
                    sheet.GetRow(7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtA000000_104_CYRS.Text);

                //105.资产总额
                if (!string.IsNullOrEmpty(txtA000000_105_ZCZE.Text))
                    sheet.GetRow(8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtA000000_105_ZCZE.Text);

                //106.境外中资控股居民企业
                Common.ExcelReplacePartCellValue(sheet, 5, 6, "是□", "是" + A000000_106_ISJWZZKGJMQY.Text);
                // Items 106 to 109 use column 6 of rows 5 to 8. Each holds a pair or triple of
                // options written as label plus control text, and every option is written
                // regardless of what the control shows.
                Common.ExcelReplacePartCellValue(sheet, 5, 6, "否□", "否" + A000000_106_NOTJWZZKGJMQY.Text);

                //107.从事国家限制或禁止行业
                Common.ExcelReplacePartCellValue(sheet, 6, 6, "是□", "是" + A000000_107_ISCSGJFXZHJZHY.Text);
                // The text-box items 102 to 105 above are written only when they are non-empty and
                // otherwise keep the template's cell. The choice items here, by contrast, are
                // written unconditionally.
                Common.ExcelReplacePartCellValue(sheet, 6, 6, "否□", "否" + A000000_107_NOCSGJFXZHJZHY.Text);

                //108.存在境外关联交易
                Common.ExcelReplacePartCellValue(sheet, 7, 6, "是□", "是" + A000000_108_ISCZJWGLJY.Text);
                // Item 108 in row 7, column 6 follows the same pattern as 106 and 107, with one
                // call for the yes label and one for the no label.
                Common.ExcelReplacePartCellValue(sheet, 7, 6, "否□", "否" + A000000_108_NOTCZJWGLJY.Text);

                //109.上市公司
                Common.ExcelReplacePartCellValue(sheet, 8, 6, "境内□", "境内" + A000000_109_ISSSGSJN.Text);
                // Item 109 has three options in row 8, column 6: domestic listing, foreign listing
                // and not listed. Each of the three is written with its own control's text.
                Common.ExcelReplacePartCellValue(sheet, 8, 6, "境外□", "境外" + A000000_109_ISSSGSJW.Text);
                Common.ExcelReplacePartCellValue(sheet, 8, 6, "否□", "否" + A000000_109_NOTSSGS.Text);

                //201.适用的会计准则或会计制度
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "一般企业□", "一般企业" + A000000_201_ISYBQY.Text);
                // Item 201 keeps seventeen accounting-regime labels in one cell, row 10, column 2.
                // Each label's box is replaced by the text of its own control, one call per label,
                // so all seventeen controls contribute to the final cell content.
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "银行□", "银行" + A000000_201_ISYH.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "证券□", "证券" + A000000_201_ISZJ.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "保险□", "保险" + A000000_201_ISBX.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "担保□", "担保" + A000000_201_ISDB.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "小企业会计准则□", "小企业会计准则" + A000000_201_ISXQYKJZZ.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "企业会计制度□", "企业会计制度" + A000000_201_ISQYKJZD.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "事业单位会计制度□", "事业单位会计制度" + A000000_201_ISSYDWKJZD.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "科学事业单位会计制度□", "科学事业单位会计制度" + A000000_201_ISKXSYDWKJZD.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "医院会计制度□", "医院会计制度" + A000000_201_ISYYKJZD.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "高等学校会计制度□", "高等学校会计制度" + A000000_201_ISGDXXKJZD.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "中小学校会计制度□", "中小学校会计制度" + A000000_201_ISZXXKJZD.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "彩票机构会计制度□", "彩票机构会计制度" + A000000_201_ISCPJGKJZD.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "民间非营利组织会计制度□", "民间非营利组织会计制度" + A000000_201_ISMJFYLZZKJZD.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "村集体经济组织会计制度□", "村集体经济组织会计制度" + A000000_201_ISCJTJJZZKJZD.Text);
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "农民专业合作社财务会计制度（试行）□", "农民专业合作社财务会计制度（试行）" + A000000_201_ISLCZYHZSCWKJZD.Text);
                // The search text "其他□" also appears in the calls for items 204, 206, 207 and 209.
                // Each of those calls names its own row and column, so the same label in different
                // cells is handled independently.
                Common.ExcelReplacePartCellValue(sheet, 10, 2, "其他□", "其他" + A000000_201_ISQT.Text);

                //202.会计档案存放地
                if (!string.IsNullOrEmpty(txtA000000_202_KJDACFD.Text))
                    sheet.GetRow(19).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtA000000_202_KJDACFD.Text);

                //203.会计核算软件
                if (!string.IsNullOrEmpty(txtA000000_203_KJHSRJ.Text))
                    sheet.GetRow(19).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtA000000_203_KJHSRJ.Text);

                //204.记账本位币
                Common.ExcelReplacePartCellValue(sheet, 20, 2, "人民币□", "人民币" + A000000_204_ISRMB.Text);
                // Items 202 and 203 share row 19, in columns 2 and 6, and are written only when
                // non-empty. Items 204 and 205 then use row 20 in the same two columns, and both
                // options of each are always written.
                Common.ExcelReplacePartCellValue(sheet, 20, 2, "其他□", "其他" + A000000_204_NORMB.Text);

                //205.会计政策和估计是否发生变化
                Common.ExcelReplacePartCellValue(sheet, 20, 6, "是□", "是" + A000000_205_ISKJZCHGJFSBF.Text);
                // Item 205's yes and no options sit in row 20, column 6, beside item 204's
                // currency options in column 2.
                Common.ExcelReplacePartCellValue(sheet, 20, 6, "否□", "否" + A000000_205_NOTKJZCHGJFSBF.Text);

                //206.固定资产折旧方法
                Common.ExcelReplacePartCellValue(sheet, 22, 2, "年限平均法□", "年限平均法" + A000000_206_NXPJF.Text);
                // Item 206 lists five depreciation methods in row 22, column 2, each followed by
                // its own control's text.
                Common.ExcelReplacePartCellValue(sheet, 22, 2, "工作量法□", "工作量法" + A000000_206_GZLF.Text);
                Common.ExcelReplacePartCellValue(sheet, 22, 2, "双倍余额递减法□", "双倍余额递减法" + A000000_206_SBYEDJF.Text);
                Common.ExcelReplacePartCellValue(sheet, 22, 2, "年数总和法□", "年数总和法" + A000000_206_NSZHF.Text);
                Common.ExcelReplacePartCellValue(sheet, 22, 2, "其他□", "其他" + A000000_206_QT.Text);

                //207.存货计价方法
                Common.ExcelReplacePartCellValue(sheet, 23, 2, "先进先出法□", "先进先出法" + A000000_207_XJXCF.Text);
                // Item 207 lists eight inventory valuation methods in row 23, column 2. Row 24 is
                // not touched by this method.
                Common.ExcelReplacePartCellValue(sheet, 23, 2, "移动加权平均法□", "移动加权平均法" + A000000_207_YDJQPJF.Text);
                Common.ExcelReplacePartCellValue(sheet, 23, 2, "月末一次加权平均法□", "月末一次加权平均法" + A000000_207_YMYCJQPJF.Text);
                Common.ExcelReplacePartCellValue(sheet, 23, 2, "个别计价法□", "个别计价法" + A000000_207_GBJJF.Text);
                Common.ExcelReplacePartCellValue(sheet, 23, 2, "毛利率法□", "毛利率法" + A000000_207_MLLF.Text);
                Common.ExcelReplacePartCellValue(sheet, 23, 2, "零售价法□", "零售价法" + A000000_207_LSJF.Text);
                Common.ExcelReplacePartCellValue(sheet, 23, 2, "计划成本法□", "计划成本法" + A000000_207_JFCBF.Text);
                Common.ExcelReplacePartCellValue(sheet, 23, 2, "其他□", "其他" + A000000_207_QT.Text);

                //208.坏账损失核算方法
                Common.ExcelReplacePartCellValue(sheet, 25, 2, "备抵法□", "备抵法" + A000000_208_BDF.Text);
                // Item 208 uses row 25 and item 209 uses row 26, both in column 2. Item 209
                // repeats the "其他□" label used in other rows.
                Common.ExcelReplacePartCellValue(sheet, 25, 2, "直接核销法□", "直接核销法" + A000000_208_ZJHXF.Text);

                //209.所得税会计处理方法
                Common.ExcelReplacePartCellValue(sheet, 26, 2, "应付税款法□", "应付税款法" + A000000_209_YFSKF.Text);
                // The balance-sheet liability method option of item 209 is replaced in row 26,
                // column 2 like the others.
                Common.ExcelReplacePartCellValue(sheet, 26, 2, "资产负债表债务法□", "资产负债表债务法" + A000000_209_ZCFZBZWF.Text);
                Common.ExcelReplacePartCellValue(sheet, 26, 2, "其他□", "其他" + A000000_209_QT.Text);


                // Shareholder rows start at sheet row 31, one per grid entry. Columns 0, 1, 3, 5,
                // 6 and 7 are written, and columns 2 and 4 are left as the template has them.
                // Every DataSource entry is exported, with no filter on deleted state, and no rows
                // are inserted, so the template must already contain a row for each entry.
                for (int i = 0; i < mdgM_SB_SDSNBA000000MX1.DataSource.Count; i++)
                {
                    // The certificate type goes out as ZJZLValue, the grid's display field, rather
                    // than a code field.
                    sheet.GetRow(i + 31).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX1.DataSource[i].GDMC);//股东名称
                    sheet.GetRow(i + 31).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX1.DataSource[i].ZJZLValue);//证件种类
                    sheet.GetRow(i + 31).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX1.DataSource[i].ZJHM);//证件号码
                    sheet.GetRow(i + 31).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX1.DataSource[i].JJXZ);//经济性质
                    sheet.GetRow(i + 31).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX1.DataSource[i].TZBL);//投资比例
                    sheet.GetRow(i + 31).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX1.DataSource[i].GJZCD);//国籍(注册地)
                }

                // Invested-enterprise rows start at row 39, eight rows after the shareholder block
                // begins. Rows 31 to 38 are therefore the room available to the shareholder block
                // before it reaches this one.
                for (int i = 0; i < mdgM_SB_SDSNBA000000MX2.DataSource.Count; i++)
                {
                    // Columns 0, 1, 3, 5, 6 and 7 mirror the shareholder block's column choice, so
                    // columns 2 and 4 again keep their template content.
                    sheet.GetRow(i + 39).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX2.DataSource[i].BTZZMC);

                    sheet.GetRow(i + 39).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX2.DataSource[i].NSRSBH);
                    sheet.GetRow(i + 39).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX2.DataSource[i].JJXZ);
                    sheet.GetRow(i + 39).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX2.DataSource[i].TZBL);
                    sheet.GetRow(i + 39).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX2.DataSource[i].TZJE);
                    sheet.GetRow(i + 39).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA000000MX2.DataSource[i].ZCDZ);
                }
            }

            //A100000中华人民共和国企业所得税年度纳税申报表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A100000中华人民共和国企业所得税年度纳税申报表（A类）");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A100000中华人民共和国企业所得税年度纳税申报表（A类）");
            }
            // From here on, each table is exported only when its tab item is Visible. Hidden and
            // Collapsed both send the sheet to Common.ExcelRemoveSheet, which receives both
            // workbooks together with the sheet that was found, or null when the name is absent.
            // Visibility is read at the moment of export.
            if (tiM_SB_SDSNBA100000.Visibility == Visibility.Visible)
            {
                for (int i = 0; i < mdgM_SB_SDSNBA100000.DataSource.Count; i++)
                {
                    // The JE of grid entry i goes to column 3 of row i + 3. Plain GetCell(3)
                    // returns null when the template row lacks that cell, so the template must
                    // define column 3 for every grid entry. For example, 40 entries fill rows 3 to
                    // 42.
                    sheet.GetRow(i + 3).GetCell(3).SetCellValue(mdgM_SB_SDSNBA100000.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A101010一般企业收入明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A101010一般企业收入明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A101010一般企业收入明细表");
            }
            // A101010 writes its amounts to column 2 rather than column 3, while keeping the same
            // starting row 3 as A100000.
            if (tiM_SB_SDSNBA101010.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA101010.DataSource.Count; i++)
                {
                    // All entries are exported in grid order without a deleted-state filter, so
                    // the row order on the sheet matches the grid's own line order.
                    sheet.GetRow(i + 3).GetCell(2).SetCellValue(mdgM_SB_SDSNBA101010.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A101020金融企业收入明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A101020金融企业收入明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A101020金融企业收入明细表");
            }
            // The financial-enterprise income table uses the same layout as A101010: JE of entry i
            // in row i + 3, column 2.
            if (tiM_SB_SDSNBA101020.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA101020.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 3).GetCell(2).SetCellValue(mdgM_SB_SDSNBA101020.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A102010一般企业成本支出明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A102010一般企业成本支出明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A102010一般企业成本支出明细表");
            }
            // A102010 also starts at row 3 and writes only column 2, one amount per grid entry.
            if (tiM_SB_SDSNBA102010.Visibility == Visibility.Visible)
            {
                for (int i = 0; i < mdgM_SB_SDSNBA102010.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 3).GetCell(2).SetCellValue(mdgM_SB_SDSNBA102010.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A102020金融企业支出明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A102020金融企业支出明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A102020金融企业支出明细表");
            }
            // A102020 repeats the single-column layout with rows from 3 and amounts in column 2.
            if (tiM_SB_SDSNBA102020.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA102020.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 3).GetCell(2).SetCellValue(mdgM_SB_SDSNBA102020.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A103000事业单位、民间非营利组织收入、支出明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A103000事业单位、民间非营利组织收入、支出明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A103000事业单位、民间非营利组织收入、支出明细表");
            }
            // A103000 follows the same layout: entry i to row i + 3, column 2.
            if (tiM_SB_SDSNBA103000.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA103000.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 3).GetCell(2).SetCellValue(mdgM_SB_SDSNBA103000.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A104000期间费用明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A104000期间费用明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A104000期间费用明细表");
            }
            // The period expense table starts at row 5 because of two extra header rows. Each
            // entry fills columns 2 to 7 with three pairs of fields taken in the order listed
            // below.
            if (tiM_SB_SDSNBA104000.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA104000.DataSource.Count; i++)
                {
                    // Plain GetCell is used on this sheet, so all six target columns must exist in
                    // the template rows.
                    sheet.GetRow(i + 5).GetCell(2).SetCellValue(mdgM_SB_SDSNBA104000.DataSource[i].XSFY);
                    sheet.GetRow(i + 5).GetCell(3).SetCellValue(mdgM_SB_SDSNBA104000.DataSource[i].JWZFXSFY);
                    sheet.GetRow(i + 5).GetCell(4).SetCellValue(mdgM_SB_SDSNBA104000.DataSource[i].GLFY);
                    sheet.GetRow(i + 5).GetCell(5).SetCellValue(mdgM_SB_SDSNBA104000.DataSource[i].JWZFGLFY);
                    sheet.GetRow(i + 5).GetCell(6).SetCellValue(mdgM_SB_SDSNBA104000.DataSource[i].CWFY);
                    sheet.GetRow(i + 5).GetCell(7).SetCellValue(mdgM_SB_SDSNBA104000.DataSource[i].JWZFCWFY);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A105000纳税调整项目明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105000纳税调整项目明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105000纳税调整项目明细表");
            }
            // The tax adjustment table starts at row 4, and each entry fills four amount columns,
            // 2 to 5.
            if (tiM_SB_SDSNBA105000.Visibility == Visibility.Visible)
            {
                for (int i = 0; i < mdgM_SB_SDSNBA105000.DataSource.Count; i++)
                {
                    // The four fields go to columns 2, 3, 4 and 5 in that order for every entry.
                    sheet.GetRow(i + 4).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105000.DataSource[i].ZZJE);
                    sheet.GetRow(i + 4).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105000.DataSource[i].SSJE);
                    sheet.GetRow(i + 4).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105000.DataSource[i].TZJE);
                    sheet.GetRow(i + 4).GetCell(5).SetCellValue(mdgM_SB_SDSNBA105000.DataSource[i].TJJE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105010视同销售和房地产开发企业特定业务纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105010视同销售和房地产开发企业特定业务纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105010视同销售和房地产开发企业特定业务纳税调整明细表");
            }
            // A105010 starts at row 4 and writes two fields per entry, into columns 2 and 3.
            if (tiM_SB_SDSNBA105010.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA105010.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 4).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105010.DataSource[i].SSJE);
                    sheet.GetRow(i + 4).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105010.DataSource[i].NSTZJE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105020未按权责发生制确认收入纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105020未按权责发生制确认收入纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105020未按权责发生制确认收入纳税调整明细表");
            }
            // A105020 starts at row 6 and writes six fields per entry, into columns 2 to 7.
            if (tiM_SB_SDSNBA105020.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA105020.DataSource.Count; i++)
                {
                    // The contract amount is written first, in column 2, followed by the book and
                    // tax amounts for the current and cumulative periods and then the adjustment
                    // in column 7.
                    sheet.GetRow(i + 6).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105020.DataSource[i].HTJE);
                    sheet.GetRow(i + 6).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105020.DataSource[i].ZZJEBN);
                    sheet.GetRow(i + 6).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105020.DataSource[i].ZZJELJ);
                    sheet.GetRow(i + 6).GetCell(5).SetCellValue(mdgM_SB_SDSNBA105020.DataSource[i].SSJEBN);
                    sheet.GetRow(i + 6).GetCell(6).SetCellValue(mdgM_SB_SDSNBA105020.DataSource[i].SSJELJ);
                    sheet.GetRow(i + 6).GetCell(7).SetCellValue(mdgM_SB_SDSNBA105020.DataSource[i].NSTZJE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105030投资收益纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105030投资收益纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105030投资收益纳税调整明细表");
            }
            // A105030 starts at row 6 and writes eleven fields per entry, into columns 2 to 12.
            if (tiM_SB_SDSNBA105030.Visibility == Visibility.Visible)
            {
                for (int i = 0; i < mdgM_SB_SDSNBA105030.DataSource.Count; i++)
                {
                    // The column order here follows the field order of the entity, one field per
                    // column with no gaps from column 2 to column 12.
                    sheet.GetRow(i + 6).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].ZZJE);
                    sheet.GetRow(i + 6).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].SSJE);
                    sheet.GetRow(i + 6).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].NSTZJECYSY);
                    sheet.GetRow(i + 6).GetCell(5).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].KJQRDCZSR);
                    sheet.GetRow(i + 6).GetCell(6).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].SSJSDCZSR);
                    sheet.GetRow(i + 6).GetCell(7).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].CZTZDZMJZ);
                    sheet.GetRow(i + 6).GetCell(8).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].CZTZDJSJC);
                    sheet.GetRow(i + 6).GetCell(9).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].KJQRDCZSDFSS);
                    sheet.GetRow(i + 6).GetCell(10).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].SSJSDCZSD);
                    sheet.GetRow(i + 6).GetCell(11).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].NSTZJECZSY);
                    sheet.GetRow(i + 6).GetCell(12).SetCellValue(mdgM_SB_SDSNBA105030.DataSource[i].NSTZJE);

                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105040专项用途财政性资金纳税调整表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105040专项用途财政性资金纳税调整表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105040专项用途财政性资金纳税调整表");
            }
            // A105040 starts at row 7 and writes fourteen fields per entry, into columns 2 to 15.
            if (tiM_SB_SDSNBA105040.Visibility == Visibility.Visible)
            {
                for (int i = 0; i < mdgM_SB_SDSNBA105040.DataSource.Count; i++)
                {
                    // Columns 2 to 15 are filled contiguously. The yearly fields QWUND to QYIND
                    // occupy columns 6 to 10.
                    sheet.GetRow(i + 7).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].QDND);
                    sheet.GetRow(i + 7).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].CZXZJ);
                    sheet.GetRow(i + 7).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].JE);
                    sheet.GetRow(i + 7).GetCell(5).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].JRBNSYDJE);
                    sheet.GetRow(i + 7).GetCell(6).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].QWUND);
                    sheet.GetRow(i + 7).GetCell(7).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].QSIND);
                    sheet.GetRow(i + 7).GetCell(8).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].QSANND);
                    sheet.GetRow(i + 7).GetCell(9).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].QERND);
                    sheet.GetRow(i + 7).GetCell(10).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].QYIND);
                    sheet.GetRow(i + 7).GetCell(11).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].ZCJE);
                    sheet.GetRow(i + 7).GetCell(12).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].FYHZCJE);
                    sheet.GetRow(i + 7).GetCell(13).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].JYJE);
                    sheet.GetRow(i + 7).GetCell(14).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].SJCZJE);
                    sheet.GetRow(i + 7).GetCell(15).SetCellValue(mdgM_SB_SDSNBA105040.DataSource[i].YJRBNYNSJE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105050职工薪酬纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105050职工薪酬纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105050职工薪酬纳税调整明细表");
            }
            // A105050 starts at row 5 and writes six fields per entry, into columns 2 to 7.
            if (tiM_SB_SDSNBA105050.Visibility == Visibility.Visible)
            {
                for (int i = 0; i < mdgM_SB_SDSNBA105050.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 5).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105050.DataSource[i].ZZJE);
                    sheet.GetRow(i + 5).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105050.DataSource[i].SSGDKCL);
                    sheet.GetRow(i + 5).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105050.DataSource[i].YQNDZKCE);
                    sheet.GetRow(i + 5).GetCell(5).SetCellValue(mdgM_SB_SDSNBA105050.DataSource[i].SSJE);
                    sheet.GetRow(i + 5).GetCell(6).SetCellValue(mdgM_SB_SDSNBA105050.DataSource[i].NSTZJE);
                    sheet.GetRow(i + 5).GetCell(7).SetCellValue(mdgM_SB_SDSNBA105050.DataSource[i].LJJZYHNDKCE);

                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105060广告费和业务宣传费跨年度纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105060广告费和业务宣传费跨年度纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105060广告费和业务宣传费跨年度纳税调整明细表");
            }
            // A105060 starts at row 3 with a single amount per entry, in column 2.
            if (tiM_SB_SDSNBA105060.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA105060.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 3).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105060.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105070捐赠支出纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105070捐赠支出纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105070捐赠支出纳税调整明细表");
            }
            // A105070 is the first table that grows with the data instead of relying on a fixed
            // number of template rows.
            if (tiM_SB_SDSNBA105070.Visibility == Visibility.Visible)
            {
                // Entries whose BES is Delete are left out, so the sheet shows only entries still
                // present in the grid, and the serial numbers count only those entries.
                var entity = mdgM_SB_SDSNBA105070.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < entity.Count; i++)
                {
                    // The first entry fills template row 5 as it stands. Each later entry first
                    // calls Common.ExcelAddRow with its own row index and 5, the first data row.
                    // For example, three entries land in rows 5, 6 and 7 with serials 1, 2 and 3,
                    // and ExcelAddRow is called only for rows 6 and 7.
                    if (i > 0) Common.ExcelAddRow(sheet, i + 5, 5);
                    // Column 0 receives the serial as a number, i + 1, not as text.
                    sheet.GetRow(i + 5).GetCell(0).SetCellValue(i + 1);
                    sheet.GetRow(i + 5).GetCell(1).SetCellValue(entity[i].SZDWMC);
                    sheet.GetRow(i + 5).GetCell(2).SetCellValue(entity[i].ZZJEGYXJZ);
                    sheet.GetRow(i + 5).GetCell(3).SetCellValue(entity[i].ASSGDDKCXE);
                    sheet.GetRow(i + 5).GetCell(4).SetCellValue(entity[i].SSJE);
                    sheet.GetRow(i + 5).GetCell(5).SetCellValue(entity[i].NSTZJEGYXJZ);
                    sheet.GetRow(i + 5).GetCell(6).SetCellValue(entity[i].ZZJEFGYXJZ);
                    sheet.GetRow(i + 5).GetCell(7).SetCellValue(entity[i].NSTZJE);
                }
                // After the detail rows, one more row at entity.Count + 5 is added and filled from
                // the first entry of the separate mdgM_SB_SDSNBA105070MX grid, with serial
                // entity.Count + 1. Continuing the example, this is row 8 with serial 4. With no
                // detail rows it is row 5 with serial 1. That grid must hold at least one entry.
                Common.ExcelAddRow(sheet, entity.Count + 5, 5);
                sheet.GetRow(entity.Count + 5).GetCell(0).SetCellValue(entity.Count + 1);
                // The same eight columns as the detail rows are used, so this row lines up under
                // the detail block column for column.
                sheet.GetRow(entity.Count + 5).GetCell(1).SetCellValue(mdgM_SB_SDSNBA105070MX.DataSource[0].SZDWMC);
                sheet.GetRow(entity.Count + 5).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105070MX.DataSource[0].ZZJEGYXJZ);
                sheet.GetRow(entity.Count + 5).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105070MX.DataSource[0].ASSGDDKCXE);
                sheet.GetRow(entity.Count + 5).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105070MX.DataSource[0].SSJE);
                sheet.GetRow(entity.Count + 5).GetCell(5).SetCellValue(mdgM_SB_SDSNBA105070MX.DataSource[0].NSTZJEGYXJZ);
                sheet.GetRow(entity.Count + 5).GetCell(6).SetCellValue(mdgM_SB_SDSNBA105070MX.DataSource[0].ZZJEFGYXJZ);
                sheet.GetRow(entity.Count + 5).GetCell(7).SetCellValue(mdgM_SB_SDSNBA105070MX.DataSource[0].NSTZJE);
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105080资产折旧、摊销情况及纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105080资产折旧、摊销情况及纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105080资产折旧、摊销情况及纳税调整明细表");
            }
            // A105080 starts at row 7 and writes ten fields per entry, into columns 2 to 11. TZYY
            // in column 11 is written like the amounts before it.
            if (tiM_SB_SDSNBA105080.Visibility == Visibility.Visible)
            {
                for (int i = 0; i < mdgM_SB_SDSNBA105080.DataSource.Count; i++)
                {
                    // Plain GetCell means the template's row i + 7 must define each of columns 2
                    // to 11.
                    sheet.GetRow(i + 7).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].ZCZZJE);
                    sheet.GetRow(i + 7).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].BNZJTXE);
                    sheet.GetRow(i + 7).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].LJZJTXEZZJE);
                    sheet.GetRow(i + 7).GetCell(5).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].ZCJSJC);
                    sheet.GetRow(i + 7).GetCell(6).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].ZJTXE);
                    sheet.GetRow(i + 7).GetCell(7).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].BNJSZJE);
                    sheet.GetRow(i + 7).GetCell(8).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].GDZCJSZJE);
                    sheet.GetRow(i + 7).GetCell(9).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].LJZJTXESSJE);
                    sheet.GetRow(i + 7).GetCell(10).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].JE);
                    sheet.GetRow(i + 7).GetCell(11).SetCellValue(mdgM_SB_SDSNBA105080.DataSource[i].TZYY);

                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //--A105081固定资产加速折旧、扣除明细表
            if (tiM_SB_SDSNBA105081.Visibility == Visibility.Visible)
            {

                //2014年1-12月申报表
                if (_SSJSRQ > dt_2014_SSSQZ)
                {
                    // When A105081's tab is visible, the period end date decides which of its two
                    // template sheets is filled, and the other one is passed to ExcelRemoveSheet.
                    // For end dates after dt_2014_SSSQZ, the 2016 grid fills the sheet without the
                    // trailing "1".
                    sheet = null;
                    if (workbook_97_2003 != null)
                    {
                        sheet = workbook_97_2003.GetSheet("A105081固定资产加速折旧、扣除明细表");
                    }
                    if (workbook_2007 != null)
                    {
                        sheet = workbook_2007.GetSheet("A105081固定资产加速折旧、扣除明细表");
                    }

                    // Two item captions are copied from grid entries 1 and 8 into column 1 of rows
                    // 6 and 13. This matches the row offset of 5 used below, since entry 1 maps to
                    // row 6 and entry 8 to row 13. The grid must hold at least nine entries.
                    sheet.GetRow(6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[1].XM);
                    sheet.GetRow(13).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[8].XM);
                    //2016 A105081固定资产加速折旧、扣除明细表，数据填充
                    for (int i = 0; i < mdgM_SB_2016SDSNBA105081.DataSource.Count; i++)
                    {
                        // Each entry i fills row i + 5, columns 3 to 20: six pairs of fields
                        // followed by six total fields. Column 2 is not written.
                        sheet.GetRow(i + 5).GetCell(3).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].FWJZWYZ);
                        sheet.GetRow(i + 5).GetCell(4).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].FWJZWSSZJKCE);

                        sheet.GetRow(i + 5).GetCell(5).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].FJHCLCJXHQTSCSBYZ);
                        sheet.GetRow(i + 5).GetCell(6).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].FJHCLCJXHQTSCSBSSZJKCE);

                        sheet.GetRow(i + 5).GetCell(7).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].YSCJYHDXGDQJGJJJYZ);
                        sheet.GetRow(i + 5).GetCell(8).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].YSCJYHDXGDQJGJJJSSZJKCE);

                        sheet.GetRow(i + 5).GetCell(9).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].FJHCLCYWDYSGJYZ);
                        sheet.GetRow(i + 5).GetCell(10).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].FJHCLCYWDYSGJSSZJKCE);

                        sheet.GetRow(i + 5).GetCell(11).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].DZSBYZ);
                        sheet.GetRow(i + 5).GetCell(12).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].DZSBSSZJKCE);

                        sheet.GetRow(i + 5).GetCell(13).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].QTYZ);
                        sheet.GetRow(i + 5).GetCell(14).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].QTSSZJKCE);

                        // Columns 15 to 20 take the six total fields, in the order they appear in
                        // the entity.
                        sheet.GetRow(i + 5).GetCell(15).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].SSZJKCEHJYZ);
                        sheet.GetRow(i + 5).GetCell(16).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].SSZJKCEHJKJZJE);
                        sheet.GetRow(i + 5).GetCell(17).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].SSZJKCEHJZCZJE);
                        sheet.GetRow(i + 5).GetCell(18).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].SSZJKCEHJSSZJE);
                        sheet.GetRow(i + 5).GetCell(19).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].SSZJKCEHJNSJSE);
                        sheet.GetRow(i + 5).GetCell(20).SetCellValue(mdgM_SB_2016SDSNBA105081.DataSource[i].SSZJKCEHJJSZJYHTJE);
                    }
                    // The other layout's sheet is looked up again by its own name and passed to
                    // Common.ExcelRemoveSheet, so only one A105081 variant is filled in this
                    // branch.
                    sheet = null;
                    if (workbook_97_2003 != null)
                    {
                        sheet = workbook_97_2003.GetSheet("A105081固定资产加速折旧、扣除明细表1");
                    }
                    if (workbook_2007 != null)
                    {
                        sheet = workbook_2007.GetSheet("A105081固定资产加速折旧、扣除明细表1");
                    }

                    // The removal call always follows the filling of the newer sheet here, so the
                    // lookup above must reset sheet before this call targets the older variant.
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);

                }
                else //2013年度及以前年度
                {
                    //A105081固定资产加速折旧、扣除明细表1
                    sheet = null;
                    // For end dates up to and including dt_2014_SSSQZ, the older grid
                    // mdgM_SB_SDSNBA105081 fills the sheet whose name ends in "1".
                    if (workbook_97_2003 != null)
                    {
                        sheet = workbook_97_2003.GetSheet("A105081固定资产加速折旧、扣除明细表1");
                    }
                    if (workbook_2007 != null)
                    {
                        sheet = workbook_2007.GetSheet("A105081固定资产加速折旧、扣除明细表1");
                    }

                    // The older layout starts at row 7, and each entry fills twenty fields in
                    // columns 2 to 21: five groups of three, then a final group of five.
                    for (int i = 0; i < mdgM_SB_SDSNBA105081.DataSource.Count; i++)
                    {
                        // Every group begins with an original-value field followed by its
                        // current-year and cumulative fields.
                        sheet.GetRow(i + 7).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].FWJZWYZ);
                        sheet.GetRow(i + 7).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].FWJZWBJSJ);
                        sheet.GetRow(i + 7).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].FWJZWLJSJ);

                        sheet.GetRow(i + 7).GetCell(5).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].FJHCLCJQJXHJTSCSBYZ);
                        sheet.GetRow(i + 7).GetCell(6).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].FJHCLCJQJXHJTSCSBBJSJ);
                        sheet.GetRow(i + 7).GetCell(7).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].FJHCLCJQJXHJTSCSBLJSJ);

                        sheet.GetRow(i + 7).GetCell(8).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].YSCJYHDYGDQJGJGJYZ);
                        sheet.GetRow(i + 7).GetCell(9).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].YSCJYHDYGDQJGJGJBJSJ);
                        sheet.GetRow(i + 7).GetCell(10).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].YSCJYHDYGDQJGJGJLJSJ);

                        sheet.GetRow(i + 7).GetCell(11).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].FJHCLCYWDYSGJYZ);
                        sheet.GetRow(i + 7).GetCell(12).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].FJHCLCYWDYSGJBJSJ);
                        sheet.GetRow(i + 7).GetCell(13).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].FJHCLCYWDYSGJLJSJ);

                        sheet.GetRow(i + 7).GetCell(14).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].DZSBYZ);
                        sheet.GetRow(i + 7).GetCell(15).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].DZSBBJSJ);
                        sheet.GetRow(i + 7).GetCell(16).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].DZSBLJSJ);

                        sheet.GetRow(i + 7).GetCell(17).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].GJYZ);
                        sheet.GetRow(i + 7).GetCell(18).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].GJBJSJZCSJ);
                        sheet.GetRow(i + 7).GetCell(19).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].GJBJSJJSSJ);
                        sheet.GetRow(i + 7).GetCell(20).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].GJLJSJZCSJ);
                        sheet.GetRow(i + 7).GetCell(21).SetCellValue(mdgM_SB_SDSNBA105081.DataSource[i].GJLJSJJSSJ);
                    }

                    // After filling the older variant, the newer sheet name is looked up and
                    // passed to removal, mirroring the other branch.
                    sheet = null;
                    if (workbook_97_2003 != null)
                    {
                        sheet = workbook_97_2003.GetSheet("A105081固定资产加速折旧、扣除明细表");
                    }
                    if (workbook_2007 != null)
                    {
                        sheet = workbook_2007.GetSheet("A105081固定资产加速折旧、扣除明细表");
                    }

                    // Removing the sheet that was not filled leaves exactly one A105081 variant in
                    // play for this date range.
                    Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                }
            }
            else
            {
                // With the tab hidden, both A105081 variants are passed to removal in turn. Each
                // lookup uses a nested conditional that takes the HSSF sheet when that workbook
                // exists, otherwise the XSSF sheet, and otherwise null.
                sheet = workbook_97_2003 != null ? workbook_97_2003.GetSheet("A105081固定资产加速折旧、扣除明细表") : (workbook_2007 != null ? workbook_2007.GetSheet("A105081固定资产加速折旧、扣除明细表") : null);
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
                // The second lookup runs after the first removal and targets the variant whose
                // name ends in "1".
                sheet = workbook_97_2003 != null ? workbook_97_2003.GetSheet("A105081固定资产加速折旧、扣除明细表1") : (workbook_2007 != null ? workbook_2007.GetSheet("A105081固定资产加速折旧、扣除明细表1") : null);
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105090资产损失税前扣除及纳税调整明细表
            sheet = null;
            // A105090 starts at row 4 and writes three fields per entry, into columns 2 to 4.
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105090资产损失税前扣除及纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105090资产损失税前扣除及纳税调整明细表");
            }
            // When the tab is hidden, the asset-loss sheet goes to ExcelRemoveSheet like the other
            // tables.
            if (tiM_SB_SDSNBA105090.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA105090.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 4).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105090.DataSource[i].ZZJE);
                    sheet.GetRow(i + 4).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105090.DataSource[i].SSJE);
                    sheet.GetRow(i + 4).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105090.DataSource[i].NSTZJE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A105090资产损失税前扣除及纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105090资产损失税前扣除及纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105090资产损失税前扣除及纳税调整明细表");
            }
            if (tiM_SB_SDSNBA105090.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA105090.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 4).GetCell(2).SetCellValue(mdgM_SB_SDSNBA105090.DataSource[i].ZZJE);
                    sheet.GetRow(i + 4).GetCell(3).SetCellValue(mdgM_SB_SDSNBA105090.DataSource[i].SSJE);
                    sheet.GetRow(i + 4).GetCell(4).SetCellValue(mdgM_SB_SDSNBA105090.DataSource[i].NSTZJE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A105091资产损失（专项申报）税前扣除及纳税调整明细表
            sheet = null;
            // A105091 is built as five categories of detail rows, with inserted heading rows
            // between them. Every row position is derived from the counts of the categories before
            // it.
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105091资产损失（专项申报）税前扣除及纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105091资产损失（专项申报）税前扣除及纳税调整明细表");
            }
            // The whole sheet depends on the visibility of the first category's tab,
            // tiM_SB_SDSNBA105091MX1. The other four grids are read without checking their own
            // tabs.
            if (tiM_SB_SDSNBA105091MX1.Visibility == Visibility.Visible)
            {
                // Each of the five category grids is filtered to drop entries in the Delete state
                // before its count is used for row positions.
                var entityMX1 = mdgM_SB_SDSNBA105091MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var entityMX2 = mdgM_SB_SDSNBA105091MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var entityMX3 = mdgM_SB_SDSNBA105091MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var entityMX4 = mdgM_SB_SDSNBA105091MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var entityMX5 = mdgM_SB_SDSNBA105091MX5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // xh is incremented before each use, since xh += 1 returns the new value. The
                // first serial written is therefore 2, and every later heading or detail row gets
                // the next number. Row 5's serial is not written by this method.
                int xh = 1;

                //计算第一类 第一行
                sheet.GetRow(5).GetCell(1).SetCellValue("一、货币资产损失");

                //处理大类1中的数据
                for (int i = 0; i < entityMX1.Count; i++)
                {
                    // Category one's detail rows start at row 6. Unlike the other growing tables,
                    // ExcelAddRow is called for every row here, including the first, always with 5
                    // as the second argument.
                    Common.ExcelAddRow(sheet, i + 6, 5);
                    // Column 0 takes the running serial, and columns 1 to 7 take the item, the
                    // book amount, the disposal income, the compensation income, the tax basis,
                    // the tax amount and the adjustment, in that order.
                    sheet.GetRow(i + 6).GetCell(0).SetCellValue(xh += 1);
                    sheet.GetRow(i + 6).GetCell(1).SetCellValue(entityMX1[i].XM);
                    sheet.GetRow(i + 6).GetCell(2).SetCellValue(entityMX1[i].ZZJE);
                    sheet.GetRow(i + 6).GetCell(3).SetCellValue(entityMX1[i].CZSR);
                    sheet.GetRow(i + 6).GetCell(4).SetCellValue(entityMX1[i].PCSR);
                    sheet.GetRow(i + 6).GetCell(5).SetCellValue(entityMX1[i].JSJC);
                    sheet.GetRow(i + 6).GetCell(6).SetCellValue(entityMX1[i].SSJE);
                    sheet.GetRow(i + 6).GetCell(7).SetCellValue(entityMX1[i].NSTZJE);
                }


                //计算第二类 第一行  注：需要给它额外加一行
                Common.ExcelAddRow(sheet, entityMX1.Count + 6, 5);
                // Each later heading occupies the row right after the previous category's details,
                // so category two's heading sits at entityMX1.Count + 6.
                sheet.GetRow(entityMX1.Count + 6).GetCell(0).SetCellValue(xh += 1);
                sheet.GetRow(entityMX1.Count + 6).GetCell(1).SetCellValue("二、非货币资产损失");

                //处理第二类中的数据
                for (int i = 0; i < entityMX2.Count; i++)
                {
                    // Category two's detail rows start one row below its heading, at
                    // entityMX1.Count + 7.
                    Common.ExcelAddRow(sheet, entityMX1.Count + i + 7, 5);
                    sheet.GetRow(entityMX1.Count + i + 7).GetCell(0).SetCellValue(xh += 1);
                    sheet.GetRow(entityMX1.Count + i + 7).GetCell(1).SetCellValue(entityMX2[i].XM);
                    sheet.GetRow(entityMX1.Count + i + 7).GetCell(2).SetCellValue(entityMX2[i].ZZJE);
                    sheet.GetRow(entityMX1.Count + i + 7).GetCell(3).SetCellValue(entityMX2[i].CZSR);
                    sheet.GetRow(entityMX1.Count + i + 7).GetCell(4).SetCellValue(entityMX2[i].PCSR);
                    sheet.GetRow(entityMX1.Count + i + 7).GetCell(5).SetCellValue(entityMX2[i].JSJC);
                    sheet.GetRow(entityMX1.Count + i + 7).GetCell(6).SetCellValue(entityMX2[i].SSJE);
                    sheet.GetRow(entityMX1.Count + i + 7).GetCell(7).SetCellValue(entityMX2[i].NSTZJE);
                }



                //计算第三类 第一行  注：需要给它额外加一行
                Common.ExcelAddRow(sheet, entityMX2.Count + entityMX1.Count + 7, 5);
                // Worked layout: with MX1 = 2, MX2 = 1, MX3 = 0, MX4 = 0 and MX5 = 1 entries, the
                // detail rows are 6 and 7 (serials 2 and 3), heading two is row 8 (4), its detail
                // row 9 (5), heading three row 10 (6), heading four row 11 (7), and category
                // five's entry row 12 (8).
                sheet.GetRow(entityMX2.Count + entityMX1.Count + 7).GetCell(0).SetCellValue(xh += 1);
                sheet.GetRow(entityMX2.Count + entityMX1.Count + 7).GetCell(1).SetCellValue("三、投资损失");

                //处理第三类中的数据
                for (int i = 0; i < entityMX3.Count; i++)
                {
                    Common.ExcelAddRow(sheet, entityMX2.Count + entityMX1.Count + i + 8, 5);
                    sheet.GetRow(entityMX2.Count + entityMX1.Count + i + 8).GetCell(0).SetCellValue(xh += 1);
                    sheet.GetRow(entityMX2.Count + entityMX1.Count + i + 8).GetCell(1).SetCellValue(entityMX3[i].XM);
                    sheet.GetRow(entityMX2.Count + entityMX1.Count + i + 8).GetCell(1).SetCellValue(entityMX3[i].XM);
                    sheet.GetRow(entityMX2.Count + entityMX1.Count + i + 8).GetCell(2).SetCellValue(entityMX3[i].ZZJE);
                    sheet.GetRow(entityMX2.Count + entityMX1.Count + i + 8).GetCell(3).SetCellValue(entityMX3[i].CZSR);
                    sheet.GetRow(entityMX2.Count + entityMX1.Count + i + 8).GetCell(4).SetCellValue(entityMX3[i].PCSR);
                    sheet.GetRow(entityMX2.Count + entityMX1.Count + i + 8).GetCell(5).SetCellValue(entityMX3[i].JSJC);
                    sheet.GetRow(entityMX2.Count + entityMX1.Count + i + 8).GetCell(6).SetCellValue(entityMX3[i].SSJE);
                    sheet.GetRow(entityMX2.Count + entityMX1.Count + i + 8).GetCell(7).SetCellValue(entityMX3[i].NSTZJE);
                }


                //计算第四类 第一行  注：需要给它额外加一行
                Common.ExcelAddRow(sheet, entityMX3.Count + entityMX2.Count + entityMX1.Count + 8, 5);
                // The fourth heading sits at the sum of the first three counts plus 8, and its
                // detail rows follow from plus 9.
                sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + 8).GetCell(0).SetCellValue(xh += 1);
                sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + 8).GetCell(1).SetCellValue("四、其他");

                //处理第四类中的数据
                for (int i = 0; i < entityMX4.Count; i++)
                {
                    Common.ExcelAddRow(sheet, entityMX3.Count + entityMX2.Count + entityMX1.Count + i + 9, 5);
                    sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(0).SetCellValue(xh += 1);
                    sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(1).SetCellValue(entityMX4[i].XM);
                    sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(2).SetCellValue(entityMX4[i].ZZJE);
                    sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(3).SetCellValue(entityMX4[i].CZSR);
                    sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(4).SetCellValue(entityMX4[i].PCSR);
                    sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(5).SetCellValue(entityMX4[i].JSJC);
                    sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(6).SetCellValue(entityMX4[i].SSJE);
                    sheet.GetRow(entityMX3.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(7).SetCellValue(entityMX4[i].NSTZJE);
                }

                //处理大类5中的数据
                for (int i = 0; i < entityMX5.Count; i++)
                {
                    // Category five has no heading row of its own. Its rows start directly after
                    // category four's last row, because the offset adds entityMX4.Count to the
                    // same base of 9.
                    Common.ExcelAddRow(sheet, entityMX3.Count + entityMX4.Count + entityMX2.Count + entityMX1.Count + i + 9, 5);
                    sheet.GetRow(entityMX3.Count + entityMX4.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(0).SetCellValue(xh += 1);
                    sheet.GetRow(entityMX3.Count + entityMX4.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(1).SetCellValue(entityMX5[i].XM);
                    sheet.GetRow(entityMX3.Count + entityMX4.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(2).SetCellValue(entityMX5[i].ZZJE);
                    sheet.GetRow(entityMX3.Count + entityMX4.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(3).SetCellValue(entityMX5[i].CZSR);
                    sheet.GetRow(entityMX3.Count + entityMX4.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(4).SetCellValue(entityMX5[i].PCSR);
                    sheet.GetRow(entityMX3.Count + entityMX4.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(5).SetCellValue(entityMX5[i].JSJC);
                    sheet.GetRow(entityMX3.Count + entityMX4.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(6).SetCellValue(entityMX5[i].SSJE);
                    sheet.GetRow(entityMX3.Count + entityMX4.Count + entityMX2.Count + entityMX1.Count + i + 9).GetCell(7).SetCellValue(entityMX5[i].NSTZJE);
                }


            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105100企业重组纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105100企业重组纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105100企业重组纳税调整明细表");
            }

            // A105100 starts at row 5 and writes seven fields per entry, into columns 2 to 8. From
            // this table on, most writes use CREATE_NULL_AS_BLANK, so missing cells are created
            // instead of failing.
            if (tiM_SB_SDSNBA105100.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA105100.DataSource.Count; i++)
                {
                    // Columns 2 to 4 hold the first set of book, tax and adjustment fields,
                    // columns 5 to 7 the second set, and column 8 the overall adjustment.
                    sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105100.DataSource[i].ZZJEYBXSWCL);
                    sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105100.DataSource[i].SSJEYBXSWCL);
                    sheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105100.DataSource[i].NSTZJEYBXSWCL);
                    sheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105100.DataSource[i].ZZJETSXSWCL);
                    sheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105100.DataSource[i].SSJETSXSWCL);
                    sheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105100.DataSource[i].NSTZJETSXSWCL);
                    sheet.GetRow(i + 5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105100.DataSource[i].NSTZJE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A105110政策性搬迁纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105110政策性搬迁纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105110政策性搬迁纳税调整明细表");
            }

            // A105110 writes a single amount per entry into column 2, starting at row 3.
            if (tiM_SB_SDSNBA105110.Visibility == Visibility.Visible)
            {
                for (int i = 0; i < mdgM_SB_SDSNBA105110.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105110.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A105120特殊行业准备金纳税调整明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A105120特殊行业准备金纳税调整明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A105120特殊行业准备金纳税调整明细表");
            }

            // A105120 starts at row 5 and writes three fields per entry, into columns 2 to 4.
            if (tiM_SB_SDSNBA105120.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA105120.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105120.DataSource[i].ZZJE);
                    sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105120.DataSource[i].SSJE);
                    sheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA105120.DataSource[i].NSTZJE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A106000企业所得税弥补亏损明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A106000企业所得税弥补亏损明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A106000企业所得税弥补亏损明细表");
            }

            // A106000 starts at row 7 and writes eleven fields per entry, into columns 2 to 12.
            // The year ND goes first, in column 2.
            if (tiM_SB_SDSNBA106000.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA106000.DataSource.Count; i++)
                {
                    // The row index is written as 7 + i here, which is the same row as i + 7 in
                    // the other tables.
                    sheet.GetRow(7 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].ND);
                    sheet.GetRow(7 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].NSTZHSD);
                    sheet.GetRow(7 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].HBFLZRKMBDKSE);

                    sheet.GetRow(7 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].DNKMBDKSE);
                    sheet.GetRow(7 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].QSIND);
                    sheet.GetRow(7 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].QSANND);
                    sheet.GetRow(7 + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].QERND);
                    sheet.GetRow(7 + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].QYIND);
                    sheet.GetRow(7 + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].HJ);

                    sheet.GetRow(7 + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].BNSJMBDYQNDKSE);
                    sheet.GetRow(7 + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA106000.DataSource[i].KJZYHNDMBDKSE);

                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A107010免税、减计收入及加计扣除优惠明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107010免税、减计收入及加计扣除优惠明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107010免税、减计收入及加计扣除优惠明细表");
            }

            // A107010 writes both the item caption from XM into column 1 and the amount into
            // column 2, so the template's captions are replaced by the grid's.
            if (tiM_SB_SDSNBA107010.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA107010.DataSource.Count; i++)
                {
                    // The two writes express the row as 3 + i and i + 3, which is the same row.
                    sheet.GetRow(3 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107010.DataSource[i].XM);
                    sheet.GetRow(i + 3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107010.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A107011股息红利优惠明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107011股息红利优惠明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107011股息红利优惠明细表");
            }

            // A107011 is a growing table that ends with a totals row built from the grid footer.
            if (tiM_SB_SDSNBA107011.Visibility == Visibility.Visible)
            {
                // Entries in the Delete state are dropped, so the data rows and their serials
                // cover only the remaining entries.
                var entity = mdgM_SB_SDSNBA107011.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < entity.Count; i++)
                {
                    // The first entry uses template row 12. Each later entry first calls
                    // ExcelAddRow with its own row and 12.
                    if (i > 0) Common.ExcelAddRow(sheet, i + 12, 12);

                    // The serial in column 0 is numeric and counts from 1 over the filtered
                    // entries.
                    sheet.GetRow(i + 12).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(i + 1);
                    sheet.GetRow(i + 12).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BTZDQY);
                    sheet.GetRow(i + 12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].TZXZValue);
                    sheet.GetRow(i + 12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].TZCB);
                    sheet.GetRow(i + 12).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].TZBL);
                    // Column 5 is written only when the string is neither null nor empty.
                    // Otherwise the template's content in that cell stays.
                    if (!string.IsNullOrEmpty(entity[i].BTZQYZCLRFPFZGJDSJ))
                    {
                        sheet.GetRow(i + 12).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BTZQYZCLRFPFZGJDSJ);
                    }
                    sheet.GetRow(i + 12).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YJDGSBGSDGXHLDQYXTZSYJE);
                    sheet.GetRow(i + 12).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].FDDBQZDQYQSSYZC);
                    sheet.GetRow(i + 12).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BQSQYLJWFPLRHLJYYYXYBF);
                    sheet.GetRow(i + 12).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQRDGXSDBTZQYQSJE);
                    sheet.GetRow(i + 12).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].CBTZDQYCHHJSZC);
                    sheet.GetRow(i + 12).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JSTZBL);
                    sheet.GetRow(i + 12).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].SHCSTZCB);
                    sheet.GetRow(i + 12).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QDZCZCGSHCSTZCBBF);
                    sheet.GetRow(i + 12).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].CHFJSTZXYBTZQYLJWFPLRHLJYYGJ);
                    sheet.GetRow(i + 12).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQRDGXSDCHFJSTZJE);
                    sheet.GetRow(i + 12).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].HJ);

                }
                // The totals row is added at entity.Count + 12. For example, two entries fill rows
                // 12 and 13, and the totals row becomes row 14. Column 1 receives the fixed total
                // label.
                Common.ExcelAddRow(sheet, entity.Count + 12, 12);
                sheet.GetRow(entity.Count + 12).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107011.DataSource.Count + 1);
                sheet.GetRow(entity.Count + 12).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                // The first argument to GetFooterCellValue matches the target column index as a
                // string in every call here, while "0" and false stay fixed. The result is
                // converted with ToString, so these cells receive text rather than numbers.
                sheet.GetRow(entity.Count + 12).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107011.GetFooterCellValue("6", "0", false).ToString());
                sheet.GetRow(entity.Count + 12).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107011.GetFooterCellValue("9", "0", false).ToString());
                sheet.GetRow(entity.Count + 12).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107011.GetFooterCellValue("15", "0", false).ToString());
                sheet.GetRow(entity.Count + 12).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107011.GetFooterCellValue("16", "0", false).ToString());
                // The totals row gets "*" in the eleven columns that have no footer value: 2 to 5,
                // 7, 8 and 10 to 14.
                sheet.GetRow(entity.Count + 12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 12).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A107012综合利用资源生产产品取得的收入优惠明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107012综合利用资源生产产品取得的收入优惠明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107012综合利用资源生产产品取得的收入优惠明细表");
            }
            // A107012 grows from template row 9 in the same way as A107011.
            if (tiM_SB_SDSNBA107012.Visibility == Visibility.Visible)
            {
                // Entries in the Delete state are dropped before rows are laid out.
                var entity = mdgM_SB_SDSNBA107012.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < entity.Count; i++)
                {
                    // The first entry writes into row 9 as it stands, and each later entry first
                    // calls ExcelAddRow with its row index and 9.
                    if (i > 0) Common.ExcelAddRow(sheet, i + 9, 9);
                    sheet.GetRow(i + 9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(i + 1);
                    sheet.GetRow(i + 9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].SCDCPMC);//生产的产品名称
                    // The date cell in column 2 is skipped only when the value equals the empty
                    // string, leaving the template content there.
                    if (entity[i].ZYZHLYSQDSJ != "") sheet.GetRow(i + 9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZYZHLYSQDSJ);
                    sheet.GetRow(i + 9).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZYZHLYSYXQ);
                    sheet.GetRow(i + 9).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZYZHLYSBH);
                    sheet.GetRow(i + 9).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].SYZYZHLYQYSDSYFMLLBValue);
                    sheet.GetRow(i + 9).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZHLYDZY);
                    sheet.GetRow(i + 9).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZHLYDZYZSCCPCLDBL);
                    sheet.GetRow(i + 9).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZYZHLYQYSDSYFMLGDDBZ);

                    sheet.GetRow(i + 9).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].FHTJDZHLYZYSCCPDSRZE); //符合条件的综合利用资源生产产品取得的收入总额
                    sheet.GetRow(i + 9).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZHLYZYJJSR);

                }
                // The totals row sits at entity.Count + 9. Column 1 receives the total label, and
                // columns 8 to 10 receive footer values passed without ToString, unlike A107011.
                Common.ExcelAddRow(sheet, entity.Count + 9, 9);
                sheet.GetRow(entity.Count + 9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107012.DataSource.Count + 1);
                sheet.GetRow(entity.Count + 9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                // Column 10's footer is written before columns 8 and 9, which are filled after the
                // "*" cells below; the order does not matter because each write targets its own
                // cell.
                sheet.GetRow(entity.Count + 9).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107012.GetFooterCellValue("10", "0", false));


                // Columns 2 to 7 of the totals row are marked with "*".
                sheet.GetRow(entity.Count + 9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 9).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 9).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 9).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 9).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");
                sheet.GetRow(entity.Count + 9).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("*");

                sheet.GetRow(entity.Count + 9).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107012.GetFooterCellValue("8", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107012.GetFooterCellValue("9", "0", false));
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A107013金融保险等机构取得涉农利息保费收入优惠明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107013金融保险等机构取得涉农利息保费收入优惠明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107013金融保险等机构取得涉农利息保费收入优惠明细表");
            }

            // A107013 writes a single amount per entry into column 2, starting at row 3.
            if (tiM_SB_SDSNBA107013.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA107013.DataSource.Count; i++)
                {
                    sheet.GetRow(3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107013.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A107014研发费用加计扣除优惠明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107014研发费用加计扣除优惠明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107014研发费用加计扣除优惠明细表");
            }
            // A107014 grows from template row 11, with eighteen fields per entry in columns 2 to
            // 19.
            if (tiM_SB_SDSNBA107014.Visibility == Visibility.Visible)
            {
                var entity = mdgM_SB_SDSNBA107014.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < entity.Count; i++)
                {
                    // Entries after the first trigger ExcelAddRow with their own row and 11, and
                    // the first entry uses row 11 as it stands.
                    if (i > 0) Common.ExcelAddRow(sheet, i + 11, 11);
                    sheet.GetRow(i + 11).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(i + 1);
                    sheet.GetRow(i + 11).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YFXM);
                    sheet.GetRow(i + 11).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YFHDZJXHDCLRLHDLFY);
                    sheet.GetRow(i + 11).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZJCSDBQYZZRYFY);

                    sheet.GetRow(i + 11).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZMYYYFHDDZJFZLFYXWFF);
                    sheet.GetRow(i + 11).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZMYYYFHDDYGWXZCTXF);
                    sheet.GetRow(i + 11).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZJCPDYGFYYPYJJYBCSGZF);

                    sheet.GetRow(i + 11).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YFCGLZPSYSJDFY);
                    sheet.GetRow(i + 11).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].KTKFJSDXCSYFXYYZDLCSYF);
                    sheet.GetRow(i + 11).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].SJDZHFYFY);
                    sheet.GetRow(i + 11).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].NDYFFYHJ);
                    sheet.GetRow(i + 11).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZWBZSSRCLDCZXZJYYYFDBF);
                    sheet.GetRow(i + 11).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].KJJKCDYFFYHJ);
                    sheet.GetRow(i + 11).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JRBNSYDJE);
                    sheet.GetRow(i + 11).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JRBNYFYJJKCE);
                    sheet.GetRow(i + 11).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNXCWXZCDJE);
                    sheet.GetRow(i + 11).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNXCWXZCDJJTXE);
                    sheet.GetRow(i + 11).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQNDXCWXZCDJJTXE);
                    sheet.GetRow(i + 11).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].WXZCJJTXE);
                    sheet.GetRow(i + 11).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNYFFYJJKCSEHJ);

                }
                // The totals row at entity.Count + 11 gets a numeric serial, entity.Count + 1, and
                // the total label in column 1.
                Common.ExcelAddRow(sheet, entity.Count + 11, 11);
                sheet.GetRow(entity.Count + 11).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity.Count + 1);
                sheet.GetRow(entity.Count + 11).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                // Every data column from 2 to 19 receives its footer value as text. This table has
                // no "*" cells.
                sheet.GetRow(entity.Count + 11).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("2", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("3", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("4", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("5", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("6", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("7", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("8", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("9", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("10", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("11", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("12", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("13", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("14", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("15", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("16", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("17", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("18", "0", false).ToString());
                sheet.GetRow(entity.Count + 11).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107014.GetFooterCellValue("19", "0", false).ToString());
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A107020所得减免优惠明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107020所得减免优惠明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107020所得减免优惠明细表");
            }

            // A107020 starts at row 5 and writes seven fields per entry, into columns 2 to 8.
            if (tiM_SB_SDSNBA107020.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA107020.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107020.DataSource[i].XMSR);
                    sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107020.DataSource[i].XMCB);
                    sheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107020.DataSource[i].XGSF);
                    sheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107020.DataSource[i].YFTQJFY);
                    sheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107020.DataSource[i].NSTZE);
                    sheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107020.DataSource[i].XMSDE);
                    sheet.GetRow(i + 5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107020.DataSource[i].XMJME);


                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A107030抵扣应纳税所得额明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107030抵扣应纳税所得额明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107030抵扣应纳税所得额明细表");
            }

            // A107030 always fills the same sheet. The period end date only decides which grid
            // supplies the amounts.
            if (tiM_SB_SDSNBA107030.Visibility == Visibility.Visible)
            {

                //2014年1-12月申报表
                if (_SSJSRQ > dt_2014_SSSQZ)
                {
                    // For end dates after dt_2014_SSSQZ, the 2016 grid mdgM_SB_2016SDSNBA107030
                    // supplies JE for rows from 3, in column 2.
                    for (int i = 0; i < mdgM_SB_2016SDSNBA107030.DataSource.Count; i++)
                    {
                        sheet.GetRow(3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_2016SDSNBA107030.DataSource[i].JE);
                    }
                }
                else
                {

                    // For end dates up to and including dt_2014_SSSQZ, the older grid supplies the
                    // same column.
                    for (int i = 0; i < mdgM_SB_SDSNBA107030.DataSource.Count; i++)
                    {
                        sheet.GetRow(3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107030.DataSource[i].JE);
                    }
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A107040减免所得税优惠明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107040减免所得税优惠明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107040减免所得税优惠明细表");
            }

            // A107040 always reads the 2016 grid, whatever the period date, while visibility is
            // checked on tiM_SB_SDSNBA107040.
            if (tiM_SB_SDSNBA107040.Visibility == Visibility.Visible)
            {

                // Each entry writes its caption XM into column 1 of row 3 + i.
                for (int i = 0; i < mdgM_SB_2016SDSNBA107040.DataSource.Count; i++)
                {
                    sheet.GetRow(3 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_2016SDSNBA107040.DataSource[i].XM);
                    // JE is a string here and is written to column 2 only when non-empty, so blank
                    // amounts leave the template cell unchanged.
                    if (!string.IsNullOrEmpty(mdgM_SB_2016SDSNBA107040.DataSource[i].JE))
                    {
                        sheet.GetRow(3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_2016SDSNBA107040.DataSource[i].JE);

                    }
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A107041高新技术企业优惠情况及明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107041高新技术企业优惠情况及明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107041高新技术企业优惠情况及明细表");
            }

            // A107041 fills fixed header cells from text boxes, then writes the detail contents
            // from the grid.
            if (tiM_SB_SDSNBA107041.Visibility == Visibility.Visible)
            {
                // The certificate number is written even when it is empty, while the certificate
                // date in row 3, column 5 is written only when non-empty.
                sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107041GXJSQYZSBH.Text.ToString());
                if (!string.IsNullOrEmpty(A107041GXJSQYZSQDSJ.Text))
                {
                    sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107041GXJSQYZSQDSJ.Text);
                }
                sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107041GJZDZCDGXKJLY.Text.ToString());
                // Each yes/no pair is built as "是", the yes control's text, six spaces, "否" and
                // the no control's text, all in one cell. Rows 5 and 8 hold three such cells.
                sheet.GetRow(5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是" + A107041_ISFSZDAQZLSG.Text + "      否" + A107041_NOTFSZDAQZLSG.Text);
                sheet.GetRow(8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是" + A107041_ISFSYHJDWF.Text + "      否" + A107041_NOTFSYHJDWF.Text);

                sheet.GetRow(8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是" + A107041_ISFSTPXW.Text + "      否" + A107041_NOTFSTPXW.Text);
                // The loop starts at 1, so grid entry 0 is not exported. Entry i goes to row i +
                // 10, column 5, which puts the first exported entry in row 11.
                for (int i = 1; i < mdgM_SB_SDSNBA107041.DataSource.Count; i++)
                {
                    // Only the NR field is exported for each entry, in column 5.
                    sheet.GetRow(i + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107041.DataSource[i].NR);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A107042软件、集成电路企业优惠情况及明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107042软件、集成电路企业优惠情况及明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107042软件、集成电路企业优惠情况及明细表");
            }

            // A107042 writes its first two header fields only when they are non-empty. The others
            // in rows 4, 5 and 7 are written even when empty.
            if (tiM_SB_SDSNBA107042.Visibility == Visibility.Visible)
            {
                // The certificate number is written to row 3, column 3 only when its text box
                // holds something.
                if (!string.IsNullOrEmpty(A107042GXJSQYZSBH.Text))
                {
                    sheet.GetRow(3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107042GXJSQYZSBH.Text);
                }
                if (!string.IsNullOrEmpty(A107042RJQYZSQDRQ.Text))
                {
                    sheet.GetRow(3).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107042RJQYZSQDRQ.Text);
                }


                // Columns 3 and 5 of rows 4 and 5 take four certificate or document numbers
                // straight from their text boxes.
                sheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107042RJQYRDZSBH.Text.ToString());
                sheet.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107042RJCPDJZSBH.Text.ToString());

                sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107042JSJXXXTJCZZDJRDZSBH.Text.ToString());
                sheet.GetRow(5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107042JCDLSCQYRDWH.Text.ToString());

                sheet.GetRow(7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(A107042JCDLSJQYRDZSBH.Text.ToString());
                // Grid entries go to row 8 + i, column 5, one NR value per entry, starting with
                // entry 0.
                for (int i = 0; i < mdgM_SB_SDSNBA107042.DataSource.Count; i++)
                {
                    sheet.GetRow(8 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107042.DataSource[i].NR);
                }

            }
            else
            {

                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A107050税额抵免优惠明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A107050税额抵免优惠明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A107050税额抵免优惠明细表");
            }

            // A107050 starts at row 8 and writes twelve fields per entry, into columns 2 to 13.
            if (tiM_SB_SDSNBA107050.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA107050.DataSource.Count; i++)
                {
                    // The year ND goes to column 2, followed by the current-year fields and the
                    // five yearly carry fields in columns 6 to 10.
                    sheet.GetRow(i + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].ND);
                    sheet.GetRow(i + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].BNDMQYNSE);
                    sheet.GetRow(i + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].BNYYDMDZYSBTZE);
                    sheet.GetRow(i + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].BNKDMSE);
                    sheet.GetRow(i + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].QWUND);
                    sheet.GetRow(i + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].QSIND);
                    sheet.GetRow(i + 8).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].QSANND);
                    sheet.GetRow(i + 8).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].QERND);
                    sheet.GetRow(i + 8).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].QYIND);
                    sheet.GetRow(i + 8).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].XJ);
                    sheet.GetRow(i + 8).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].BNSJDMDGNDSE);
                    sheet.GetRow(i + 8).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA107050.DataSource[i].KJZYHNDDMDSE);



                }
                //多一行
                var entity2 = mdgM_SB_SDSNBA107050.DataSource;
                // Rows 16 to 18 of column 10 receive QYIND from entries 8 to 10. The grid must
                // therefore hold at least eleven entries, or the index past the end fails.
                sheet.GetRow(16).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity2[8].QYIND);
                sheet.GetRow(17).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity2[9].QYIND);
                sheet.GetRow(18).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity2[10].QYIND);
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A108000境外所得税收抵免明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A108000境外所得税收抵免明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A108000境外所得税收抵免明细表");
            }

            // A108000 grows from template row 9 and finishes with a totals row drawn from the grid
            // footer.
            if (tiM_SB_SDSNBA108000.Visibility == Visibility.Visible)
            {
                // The filter uses the parameter name it, but otherwise matches the other tables:
                // entries in the Delete state are dropped.
                var entity = mdgM_SB_SDSNBA108000.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < entity.Count; i++)
                {
                    // The first entry uses row 9, and each later one first calls ExcelAddRow with
                    // its row and 9.
                    if (i > 0) Common.ExcelAddRow(sheet, i + 9, 9);
                    sheet.GetRow(i + 9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(i + 1);
                    sheet.GetRow(i + 9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].GJDQ);
                    sheet.GetRow(i + 9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWSQSD);
                    sheet.GetRow(i + 9).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWNSTZHSD);
                    sheet.GetRow(i + 9).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].MBQWQYNDKS);
                    sheet.GetRow(i + 9).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JWYNSSDE);
                    sheet.GetRow(i + 9).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].DJQLKS);
                    sheet.GetRow(i + 9).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].DJQLKSDJWYNSSDE);
                    // The rate goes out as SLValue, the grid's display field for that column.
                    sheet.GetRow(i + 9).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].SLValue);
                    sheet.GetRow(i + 9).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWSDYNSE);
                    sheet.GetRow(i + 9).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWSDKDMSE);
                    sheet.GetRow(i + 9).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWSDDMXE);
                    sheet.GetRow(i + 9).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNKDMQWSDSE);
                    sheet.GetRow(i + 9).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].WCGJWSDSDMXEDYE);
                    sheet.GetRow(i + 9).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNKDMYQNDWDMJWSDSE);
                    sheet.GetRow(i + 9).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ADY12D5DSJSLJSDDME);
                    sheet.GetRow(i + 9).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].A12D5JSDDME);
                    sheet.GetRow(i + 9).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].A25JSDDME);
                    sheet.GetRow(i + 9).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].XJ);
                    sheet.GetRow(i + 9).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JWSDDMSDSEDHJ);

                }
                //合计行
                Common.ExcelAddRow(sheet, entity.Count + 9, 9);
                // The totals row sits at entity.Count + 9 with numeric serial entity.Count + 1.
                // For example, two entries fill rows 9 and 10, and the totals row becomes row 11.
                sheet.GetRow(entity.Count + 9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity.Count + 1);
                sheet.GetRow(entity.Count + 9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                sheet.GetRow(entity.Count + 9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("2", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("3", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("4", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("5", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("6", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("7", "0", false));
                // The rate column, 8, has no footer total and receives an empty string instead.
                sheet.GetRow(entity.Count + 9).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(entity.Count + 9).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("9", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("10", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("11", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("12", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("13", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("14", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("15", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("16", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("17", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("18", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108000.GetFooterCellValue("19", "0", false));

            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            //A108010境外所得纳税调整后所得明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A108010境外所得纳税调整后所得明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A108010境外所得纳税调整后所得明细表");
            }

            // A108010 grows from row 9 with seventeen fields per entry, in columns 2 to 18.
            if (tiM_SB_SDSNBA108010.Visibility == Visibility.Visible)
            {
                // Entries in the Delete state are dropped before rows are laid out.
                var entity = mdgM_SB_SDSNBA108010.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < entity.Count; i++)
                {
                    // Entries after the first call ExcelAddRow with their row and 9 before being
                    // written.
                    if (i > 0) Common.ExcelAddRow(sheet, i + 9, 9);
                    sheet.GetRow(i + 9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(i + 1);
                    sheet.GetRow(i + 9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].GJDQ);
                    sheet.GetRow(i + 9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].FZJGYNSD);
                    sheet.GetRow(i + 9).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].GXHLDQYXTZSD);
                    sheet.GetRow(i + 9).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].LXSD);
                    sheet.GetRow(i + 9).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZJSD);
                    sheet.GetRow(i + 9).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].TXQSYHSD);
                    sheet.GetRow(i + 9).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].CCZRSD);
                    sheet.GetRow(i + 9).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QTSD);
                    sheet.GetRow(i + 9).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JWSHSDXJ);
                    sheet.GetRow(i + 9).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].ZJJNDSDSE);
                    sheet.GetRow(i + 9).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JJFDDSDSE);
                    sheet.GetRow(i + 9).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].XSSSRRDMSE);
                    sheet.GetRow(i + 9).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JWSDKDMDSDSEXJ);
                    sheet.GetRow(i + 9).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JWSQSD);
                    sheet.GetRow(i + 9).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JWFZJGYZCNSTZE);
                    sheet.GetRow(i + 9).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JWFZJGTZFTKCDYGCBFY);
                    sheet.GetRow(i + 9).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JWSDTZDXGCPFYZC);
                    sheet.GetRow(i + 9).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JWTZNSSD);

                }
                // The totals row at entity.Count + 9 takes the footer value for every column from
                // 2 to 18, passed without ToString.
                Common.ExcelAddRow(sheet, entity.Count + 9, 9);
                sheet.GetRow(entity.Count + 9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity.Count + 1);
                sheet.GetRow(entity.Count + 9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                sheet.GetRow(entity.Count + 9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("2", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("3", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("4", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("5", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("6", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("7", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("8", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("9", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("10", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("11", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("12", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("13", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("14", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("15", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("16", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("17", "0", false));
                sheet.GetRow(entity.Count + 9).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108010.GetFooterCellValue("18", "0", false));
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A108020境外分支机构弥补亏损明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A108020境外分支机构弥补亏损明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A108020境外分支机构弥补亏损明细表");
            }

            // A108020 grows from template row 10 with eighteen fields per entry, in columns 2 to
            // 19.
            if (tiM_SB_SDSNBA108020.Visibility == Visibility.Visible)
            {
                var entity = mdgM_SB_SDSNBA108020.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < entity.Count; i++)
                {
                    // Entries after the first call ExcelAddRow with their row and 10, and the
                    // first entry uses row 10 as it stands.
                    if (i > 0) Common.ExcelAddRow(sheet, i + 10, 10);
                    sheet.GetRow(i + 10).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(i + 1);
                    sheet.GetRow(i + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].GJDQ);
                    sheet.GetRow(i + 10).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQNDJZSWMBDFSJKSE);
                    sheet.GetRow(i + 10).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNFSDFSJKSE);
                    sheet.GetRow(i + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNMBDYQNDFSJKSE);
                    sheet.GetRow(i + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDMBDFSJKSE);
                    sheet.GetRow(i + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQNDQWUN);
                    sheet.GetRow(i + 10).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQNDQSIN);
                    sheet.GetRow(i + 10).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQNDQSANN);
                    sheet.GetRow(i + 10).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQNDQERN);
                    sheet.GetRow(i + 10).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQNDQYIN);
                    sheet.GetRow(i + 10).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].YQNDXJ);
                    sheet.GetRow(i + 10).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNFSDSJKSE);
                    sheet.GetRow(i + 10).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNMBDYQNDSJKSE);
                    sheet.GetRow(i + 10).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDQSIN);
                    sheet.GetRow(i + 10).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDQSANN);
                    sheet.GetRow(i + 10).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDQERN);
                    sheet.GetRow(i + 10).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDQYIN);
                    sheet.GetRow(i + 10).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDBN);
                    sheet.GetRow(i + 10).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDXJ);
                }
                // The totals row at entity.Count + 10 takes footer values for columns 2 to 19 and
                // a numeric serial.
                Common.ExcelAddRow(sheet, entity.Count + 10, 10);
                sheet.GetRow(entity.Count + 10).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity.Count + 1);
                sheet.GetRow(entity.Count + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                sheet.GetRow(entity.Count + 10).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("2", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("3", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("4", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("5", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("6", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("7", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("8", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("9", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("10", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("11", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("12", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("13", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("14", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("15", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("16", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("17", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("18", "0", false));
                sheet.GetRow(entity.Count + 10).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108020.GetFooterCellValue("19", "0", false));
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A108030跨年度结转抵免境外所得税明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A108030跨年度结转抵免境外所得税明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A108030跨年度结转抵免境外所得税明细表");
            }

            // A108030 grows from template row 7 with eighteen fields per entry, in columns 2 to
            // 19.
            if (tiM_SB_SDSNBA108030.Visibility == Visibility.Visible)
            {
                var entity = mdgM_SB_SDSNBA108030.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < entity.Count; i++)
                {
                    if (i > 0) Common.ExcelAddRow(sheet, i + 7, 7);
                    // The serial in the detail rows is written as text through ToString, while the
                    // totals row below writes its serial as a number.
                    sheet.GetRow(i + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue((i + 1).ToString());
                    sheet.GetRow(i + 7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].GJDQ);
                    sheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWNJWSDYJSDSWDMSEQWUN);
                    sheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWNJWSDYJSDSWDMSEQSIN);
                    sheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWNJWSDYJSDSWDMSEQSANN);
                    sheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWNJWSDYJSDSWDMSEQERN);
                    sheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWNJWSDYJSDSWDMSEQYIN);
                    sheet.GetRow(i + 7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].QWNJWSDYJSDSWDMSEXJ);

                    sheet.GetRow(i + 7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNSJDMYQNDWDMDYQJWYJSDSEQWUN);
                    sheet.GetRow(i + 7).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNSJDMYQNDWDMDYQJWYJSDSEQSIN);
                    sheet.GetRow(i + 7).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNSJDMYQNDWDMDYQJWYJSDSEQSANN);
                    sheet.GetRow(i + 7).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNSJDMYQNDWDMDYQJWYJSDSEQERN);
                    sheet.GetRow(i + 7).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNSJDMYQNDWDMDYQJWYJSDSEQYIN);
                    sheet.GetRow(i + 7).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].BNSJDMYQNDWDMDYQJWYJSDSEXJ);
                    sheet.GetRow(i + 7).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDDMDJWSDYJSDSEQSIN);
                    sheet.GetRow(i + 7).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDDMDJWSDYJSDSEQSANN);
                    sheet.GetRow(i + 7).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDDMDJWSDYJSDSEQERN);
                    sheet.GetRow(i + 7).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDDMDJWSDYJSDSEQYIN);
                    sheet.GetRow(i + 7).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDDMDJWSDYJSDSEBN);
                    sheet.GetRow(i + 7).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[i].JZYHNDDMDJWSDYJSDSEXJ);
                }
                // The totals row sits at entity.Count + 7. For example, one entry fills row 7, and
                // the totals row becomes row 8 with serial 2.
                Common.ExcelAddRow(sheet, entity.Count + 7, 7);
                // The numeric serial entity.Count + 1 follows the last detail serial.
                sheet.GetRow(entity.Count + 7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity.Count + 1);
                sheet.GetRow(entity.Count + 7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                sheet.GetRow(entity.Count + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("2", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("3", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("4", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("5", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("6", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("7", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("8", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("9", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("10", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("11", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("12", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("13", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("14", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("15", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("16", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("17", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("18", "0", false));
                sheet.GetRow(entity.Count + 7).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA108030.GetFooterCellValue("19", "0", false));

            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A109000跨地区经营汇总纳税企业年度分摊企业所得税明细表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A109000跨地区经营汇总纳税企业年度分摊企业所得税明细表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A109000跨地区经营汇总纳税企业年度分摊企业所得税明细表");
            }

            // A109000 writes a single amount per entry into column 2, starting at row 3.
            if (tiM_SB_SDSNBA109000.Visibility == Visibility.Visible)
            {

                for (int i = 0; i < mdgM_SB_SDSNBA109000.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA109000.DataSource[i].JE);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }

            //A109010企业所得税汇总纳税分支机构所得税分配表
            sheet = null;
            if (workbook_97_2003 != null)
            {
                sheet = workbook_97_2003.GetSheet("A109010企业所得税汇总纳税分支机构所得税分配表");
            }
            if (workbook_2007 != null)
            {
                sheet = workbook_2007.GetSheet("A109010企业所得税汇总纳税分支机构所得税分配表");
            }

            // Visibility for A109010 is read from the control named tigM_SB_SDSNBA109010MX1. The
            // sheet is then filled from two grids, one for the head office and one for the
            // branches.
            if (tigM_SB_SDSNBA109010MX1.Visibility == Visibility.Visible)
            {
                //表头：税款所属期间 纳税人名称
                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间:" + lbQYSDS_A109010_SKSSQ.Content.ToString());
                // The taxpayer name comes from txtQYSDS_A109010_NSRMC, written to row 3, column 2.
                // The period text above is the label's Content converted to a string.
                sheet.GetRow(3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtQYSDS_A109010_NSRMC.Text);


                // Entries in the Delete state are dropped from the head-office grid before the
                // loop below.
                var entity = mdgM_SB_SDSNBA109010MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                //总机构纳税人识别号及总机构分摊数据
                for (int j = 0; j < entity.Count; j++)
                {
                    // Every iteration writes the same cells of row 5. With several entries, the
                    // values of the last one remain; with none, row 5 keeps its template content.
                    sheet.GetRow(5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[j].ZJGNSRSBH);

                    //年应纳所得税额
                    sheet.GetRow(5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[j].YNSDSE);

                    //总机构分摊所得税额
                    sheet.GetRow(5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[j].ZJGFTSDSE);

                    //总机构财政集中分配所得税额 
                    sheet.GetRow(5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[j].ZJGCZJZFPSDSE);

                    //分支机构分摊所得税额
                    sheet.GetRow(5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(entity[j].FJZGFTSDSE);
                }


                //分支机构具体数据的填充第MX2Entity
                var entitytwo = mdgM_SB_SDSNBA109010MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // Branch rows start at row 8. For k greater than 0, ExcelAddRow is called with k +
                // 8 and 9, so the second argument here stays fixed at the row after the first
                // branch row.
                for (int k = 0; k < entitytwo.Count(); k++)
                {
                    // Each filtered branch entry supplies seven fields, into columns 1 to 7.
                    M_SB_SDSNBA109010MX2Entity mx2Entity = entitytwo[k];
                    //k是从0开始  
                    if (k != 0) Common.ExcelAddRow(sheet, k + 8, 9);
                    // Column 0 of the branch rows is not written, so no serial is added here.
                    sheet.GetRow(k + 8).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2Entity.FZJGNSRSBH);
                    sheet.GetRow(k + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2Entity.FZJGMC);
                    sheet.GetRow(k + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2Entity.YYSR);
                    sheet.GetRow(k + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2Entity.ZGXC);
                    sheet.GetRow(k + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2Entity.ZCZE);
                    sheet.GetRow(k + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2Entity.FPBL);
                    sheet.GetRow(k + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mx2Entity.FPSDSE);
                }
                //相应的合计
                int tbRow = entitytwo.Count() + 8;

                // The totals row is tbRow = entitytwo.Count() + 8, and its second argument is
                // tbRow - 1, the last branch row. For example, three branches fill rows 8 to 10,
                // and the totals row becomes row 11, with 10 passed as the second argument. With
                // no branches, tbRow is 8 and the argument is 7.
                Common.ExcelAddRow(sheet, tbRow, tbRow - 1);
                // The total label goes into column 1, the identifier column, because column 0 is
                // not used for serials on this sheet.
                sheet.GetRow(tbRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                // Columns 2 to 7 receive the branch grid's footer values. This includes column 2,
                // which holds branch names in the detail rows.
                sheet.GetRow(tbRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("2", "0", false));
                sheet.GetRow(tbRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("3", "0", false));
                sheet.GetRow(tbRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("4", "0", false));
                sheet.GetRow(tbRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("5", "0", false));
                sheet.GetRow(tbRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("6", "0", false));
                sheet.GetRow(tbRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("7", "0", false));
            }
            else
            {
                Common.ExcelRemoveSheet(workbook_97_2003, workbook_2007, sheet);
            }


            // After every sheet has been filled or passed to removal, the sheet at index 0 is made
            // the selected one, whichever sheet was written last.
            Common.ExcelSetSelectedSheetIndex(workbook_97_2003, workbook_2007, 0);
            // Protection is applied after all writes and before the save, so the saved file
            // carries it.
            Common.ExcelSetProtect(workbook_97_2003, workbook_2007);
            // The workbook is saved to savePath. The extension of that path already chose the
            // workbook format at the start, so the file format and the file name agree.
            Common.ExcelSave(workbook_97_2003, workbook_2007, savePath);
        }
    }
}
