/*
 * Fills the workbook template for the annual related-party business report with the values held in
 * this control's grids, radio buttons and text boxes, then saves it. ExportExcel opens the
 * template and goes through its sheets in a fixed order: the cover, tables one to seven, the
 * eighth table and table nine. For each one it rebinds a single sheet variable by sheet name. A
 * section writes only when its tab item is Visible; for tables two, three and nine a hidden tab
 * removes the sheet instead, while the other hidden sections leave their sheet untouched. Growing
 * sections keep a local iRow cursor that moves down past each block of appended rows, so later
 * headers and signature lines land below the data. The template sheet held in sheetGoujian
 * supplies row patterns and label text for table seven and is removed only after that section;
 * selecting the first sheet, protecting and saving come last.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Transactions;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Windows;
using Mibeto.KJPT.Client.YWGL.Tax.Filing;
using Mibeto.KJPT.ClientEntity;
using System.ServiceModel;
namespace Mibeto.KJPT.Client
{
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// Every step runs inside one try block. Any exception from opening, indexing, date parsing
        /// or saving stops the rest of the export and is handed to the message box helper at the
        /// end, so the caller gets neither an exception nor a return value telling whether the file
        /// was written.
        /// </summary>
        private void ExportExcel(string savePath, string SSKSRQ, string SSJSRQ)
        {
            try
            {
                // sheet is reused by every section. Each section sets it to null and then looks it
                // up by name, so no section writes through the reference left by the previous one.
                ISheet sheet = null;
                // xssfWorkbook is never assigned in this method, so the Common helpers that take
                // both workbook types only ever receive the .xls (HSSF) workbook here.
                XSSFWorkbook xssfWorkbook = null;
                HSSFWorkbook hssfWorkbook = null;

                // The template is resolved against the application's base directory rather than
                // the working directory. It is an .xls file, which is why the 97–2003 opener is
                // used below.
                string fileTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\中华人民共和国企业年度关联业务往来报告表.xls";
                hssfWorkbook = Common.ExcelOpen_97_2003(fileTemplatePath);
                sheet = null;
                // Table seven later copies row patterns from rows 2 to 13 of this template sheet
                // and label text from their cells. The sheet is read here, before anything is
                // removed, and is itself removed in the eighth table's section, so it must not be
                // used after that point.
                ISheet sheetGoujian = hssfWorkbook.GetSheet("（表七）构建模版");

                //封面
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("封面");
                }
                // The cover cells are written into rows the template already defines. NPOI's
                // GetRow returns null for a row that does not exist, and no row is added in this
                // block.
                if (sheet != null)
                {
                    // Row 4, column 0 gets the year label followed by the text shown in lbSSND.
                    // Rows 6 to 9, column 1, get the enterprise fields of App.SelectedQYXX in the
                    // order QYMC, QYSH, QYFRDB, LXDH.
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("所属年度： " + lbSSND.Content.ToString());
                    sheet.GetRow(6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                    sheet.GetRow(7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                    sheet.GetRow(8).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYFRDB);
                    sheet.GetRow(9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.LXDH);
                    // The fill-in date comes from Common.GetServerDataTime rather than the local
                    // clock. It is formatted with the Chinese year, month and day characters
                    // between the numeric parts.
                    sheet.GetRow(10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Common.GetServerDataTime().ToString("yyyy年MM月dd日"));
                }

                //关联关系表（表一）
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("关联关系表（表一）");
                }

                // Table one has no else branch. When its tab is hidden, the sheet keeps whatever
                // the template holds.
                if (tiM_SB_NDGLYWWL001.Visibility == Visibility.Visible)
                {
                    // Data rows start at zero-based row 3, below the template's heading rows.
                    int iRow = 3;
                    // Grid entries whose BES state is delete are skipped. ToList fixes the count
                    // and allows indexed access for the row loop.
                    var modelList = rdgM_SB_NDGLYWWL001.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.delete).ToList();

                    for (int i = 0; i < modelList.Count; i++)
                    {
                        // The six cell writes below depend on this call leaving row i + iRow
                        // present, because GetRow on a missing row yields null.
                        Common.ExcelAddRow(sheet, i + iRow, 3);
                        sheet.GetRow(i + iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelList[i].GLFMC);
                        sheet.GetRow(i + iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelList[i].NSRSBH);
                        sheet.GetRow(i + iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelList[i].GJDQ);
                        sheet.GetRow(i + iRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelList[i].DZ);
                        sheet.GetRow(i + iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelList[i].FDDBR);
                        // The relation type code is written as the text Common.StrGLLXvalue maps
                        // it to through InitGLLXdic, not as the raw code.
                        sheet.GetRow(i + iRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Common.StrGLLXvalue(modelList[i].GLGXLX, InitGLLXdic));
                    }
                    // Moves the cursor past the data block. For example, with two entries the data
                    // fills rows 3 and 4 and iRow becomes 5. With no entries the signature row
                    // lands at row 3, directly under the headings.
                    iRow += modelList.Count;

                    //经办人（签章）：法定代表人（签章）：
                    Common.ExcelAddRow(sheet, iRow, 1);
                    // The two signature labels sit in columns 0 and 3 of the row just added after
                    // the data.
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheet.GetRow(iRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }

                //关联交易汇总表（表二）

                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("关联交易汇总表（表二）");
                }
                // Table two is written only when its tab is visible; otherwise the else branch
                // removes the sheet from the workbook.
                if (tiM_SB_NDGLYWWL002MX.Visibility == Visibility.Visible)
                {
                    // Detail amounts start at row 5 and go into rows the template already has,
                    // since this section adds none.
                    int iRow = 5;
                    // These two marks stand for a ticked and an empty box. They are written as
                    // text in place of the radio buttons' checked state.
                    string yesStr = "☑";
                    string noStr = "□";
                    // Each radio button's Tag is overwritten with a mark for its state. IsChecked
                    // is a nullable bool, so comparing with true treats an indeterminate (null)
                    // state as unticked. The Tags keep these marks after the export returns.
                    if (rb_IsYQZBTQZL.IsChecked == true)
                    {
                        rb_IsYQZBTQZL.Tag = yesStr;
                    }
                    else
                    {
                        rb_IsYQZBTQZL.Tag = noStr;
                    }
                    if (rb_NotYQZBTQZL.IsChecked == true)
                    {
                        rb_NotYQZBTQZL.Tag = yesStr;
                    }
                    else
                    {
                        rb_NotYQZBTQZL.Tag = noStr;
                    }
                    if (rb_BNDMCZBTQZL.IsChecked == true)
                    {
                        rb_BNDMCZBTQZL.Tag = yesStr;
                    }
                    else
                    {
                        rb_BNDMCZBTQZL.Tag = noStr;
                    }
                    if (rb_IsQDCBFTXY.IsChecked == true)
                    {
                        rb_IsQDCBFTXY.Tag = yesStr;
                    }
                    else
                    {
                        rb_IsQDCBFTXY.Tag = noStr;
                    }
                    if (rb_NotQDCBFTXY.IsChecked == true)
                    {
                        rb_NotQDCBFTXY.Tag = yesStr;
                    }
                    else
                    {
                        rb_NotQDCBFTXY.Tag = noStr;
                    }
                    // Row 1 combines the labels with the marks. With the first radio checked and
                    // the second not, cell 1 reads "是☑否□"; cell 7 is built the same way from the
                    // other pair.
                    sheet.GetRow(1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是" + rb_IsYQZBTQZL.Tag + "否" + rb_NotYQZBTQZL.Tag);
                    // Cell 4 receives only the mark of rb_BNDMCZBTQZL, without a label. Tag is an
                    // object, so ToString is called on the string stored above.
                    sheet.GetRow(1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rb_BNDMCZBTQZL.Tag.ToString());
                    sheet.GetRow(1).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是" + rb_IsQDCBFTXY.Tag + "否" + rb_NotQDCBFTXY.Tag);


                    // Rows 5 + i are written without adding rows, so every filtered entry needs a
                    // matching row in the template.
                    var model = rdgM_SB_NDGLYWWL002MX.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.delete).ToList();
                    for (int i = 0; i < model.Count; i++)
                    {
                        // Columns 1 to 9 take the total, related, foreign related and domestic
                        // related amounts and ratios in the grid's field order. Column 0 keeps the
                        // template's item labels.
                        sheet.GetRow(i + iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].JYZJE);
                        sheet.GetRow(i + iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].GLJYJE);
                        sheet.GetRow(i + iRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].GLJYBL);
                        sheet.GetRow(i + iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].JWGLJYJE);
                        sheet.GetRow(i + iRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].JWGLJYBL);
                        sheet.GetRow(i + iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].JWGLJYBL2);
                        sheet.GetRow(i + iRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].JNGLJYJE);
                        sheet.GetRow(i + iRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].JNGLJYBL);
                        sheet.GetRow(i + iRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].JNGLJYBL2);
                    }
                }
                else
                {
                    // Hidden tab: the whole sheet is dropped through the Common helper, which
                    // receives both workbook references.
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheet);
                }

                //购销表（表三）
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("购销表（表三）");
                }

                // Table three has two fixed-position blocks and four growing blocks. The growing
                // blocks are stacked from row 16 downward, each preceded by a heading or header
                // row that is added as it goes.
                if (tiM_SB_NDGLYWWL003MX1.Visibility == Visibility.Visible)
                {
                    // iRow marks where the first growing block begins. The fixed blocks at rows 4
                    // + i and 13 + i lie above it and do not move it.
                    int iRow = 16;

                    // These two sources are used without the delete filter. Their entries go into
                    // fixed template rows, so their order must match the template's rows.
                    var modelLC = rdgM_SB_NDGLYWWL003MX1.DataSource;
                    var modelSC = rdgM_SB_NDGLYWWL003MX2.DataSource;

                    // The four filtered lists are written in this order: foreign related parties,
                    // foreign non-related parties, then the same pair again under the section-four
                    // heading. The pricing method column is filled only for the related-party
                    // lists.
                    var array = rdgM_SB_NDGLYWWL003MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
                    var array4 = rdgM_SB_NDGLYWWL003MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
                    var array5 = rdgM_SB_NDGLYWWL003MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
                    var array6 = rdgM_SB_NDGLYWWL003MX6.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();

                    // Rows 4 + i take JE1 in column 3 and JE2 in column 7; the cells in between
                    // are left as the template has them.
                    for (int i = 0; i < modelLC.Count; i++)
                    {
                        sheet.GetRow(i + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelLC[i].JE1);
                        sheet.GetRow(i + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelLC[i].JE2);
                    }

                    // Rows 13 + i take four amounts, in columns 1, 2, 5 and 6.
                    for (int i = 0; i < modelSC.Count; i++)
                    {
                        sheet.GetRow(i + 13).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelSC[i].LLJGGLJE);
                        sheet.GetRow(i + 13).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelSC[i].LLJGFGLJE);
                        sheet.GetRow(i + 13).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelSC[i].QTMYFSGLJE);
                        sheet.GetRow(i + 13).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelSC[i].QTMYFSFGLJE);
                    }

                    // Each entry is written to a newly added row. Name, country or region, amount,
                    // pricing method and remark go into columns 0, 1, 2, 4 and 6.
                    for (int i = 0; i < array.Count; i++)
                    {
                        // This call uses the class's own ExcelAddRow rather than Common's. The
                        // writes that follow still depend on it leaving the row present.
                        ExcelAddRow(sheet, i + iRow, 16);
                        sheet.GetRow(i + iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].JWGLFFMC);
                        sheet.GetRow(i + iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].GJDQ);
                        sheet.GetRow(i + iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].JYJE);
                        sheet.GetRow(i + iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].PriceFunctionValue);
                        sheet.GetRow(i + iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].BZ);
                    }

                    // Worked layout, with array holding 2 entries, array4 1, array5 0 and array6
                    // 1: data rows 16–17, header 18, data 19, heading 20, header 21, header 22,
                    // data 23, signature 24.
                    iRow += array.Count;

                    // A column header row is inserted between the two blocks, so the non-related
                    // list gets its own headings. iRow then steps past it.
                    ExcelAddRow(sheet, iRow, 15);
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheet.GetRow(iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    iRow++;


                    for (int i = 0; i < array4.Count; i++)
                    {
                        ExcelAddRow(sheet, i + iRow, 16);
                        sheet.GetRow(i + iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].FJWGLFFMC);
                        sheet.GetRow(i + iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].GJDQ);
                        sheet.GetRow(i + iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].JYJE);
                        // Non-related entries carry no pricing method. A dash placeholder is
                        // written in that column instead.
                        sheet.GetRow(i + iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheet.GetRow(i + iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].BZ);
                    }

                    iRow += array4.Count;

                    // The section heading row is merged across columns 0 to 7 so its text spans
                    // the table width. The column header row goes directly below it.
                    ExcelAddRow(sheet, iRow, 14);
                    ExcelMergeCells(sheet, iRow, iRow, 0, 7);
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("四、占进口采购总额10%以上的境外采购对象及其交易");

                    ExcelAddRow(sheet, iRow + 1, 15);
                    sheet.GetRow(iRow + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外关联方名称");
                    sheet.GetRow(iRow + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(iRow + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(iRow + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(iRow + 1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");

                    // Skips both the heading row and the header row just written, so the next data
                    // row starts right below the headers.
                    iRow += 2;

                    // This block is written like the first related-party block, with iRow + i as
                    // the row and PriceFunctionValue in column 4.
                    for (int i = 0; i < array5.Count; i++)
                    {
                        ExcelAddRow(sheet, iRow + i, 16);
                        sheet.GetRow(iRow + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].JWGLFFMC);
                        sheet.GetRow(iRow + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].GJDQ);
                        sheet.GetRow(iRow + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].JYJE);
                        sheet.GetRow(iRow + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].PriceFunctionValue);
                        sheet.GetRow(iRow + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].BZ);
                    }
                    iRow += array5.Count;

                    // The second non-related header row is written like the earlier one: the same
                    // five labels in columns 0, 1, 2, 4 and 6.
                    ExcelAddRow(sheet, iRow, 15);
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheet.GetRow(iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");

                    iRow++;

                    // As in the earlier non-related block, column 4 gets the dash placeholder
                    // instead of a pricing method.
                    for (int i = 0; i < array6.Count; i++)
                    {
                        ExcelAddRow(sheet, iRow + i, 16);
                        sheet.GetRow(iRow + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array6[i].FJWGLFFMC);
                        sheet.GetRow(iRow + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array6[i].GJDQ);
                        sheet.GetRow(iRow + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array6[i].JYJE);
                        sheet.GetRow(iRow + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheet.GetRow(iRow + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array6[i].BZ);
                    }

                    // After this, iRow points to the first free row below all four blocks, which
                    // becomes the signature row.
                    iRow += array6.Count;

                    // The signature row is added through Common.ExcelAddRow, unlike the data rows
                    // above. Columns 0–1 and 3–4 are merged so each label spans two cells.
                    Common.ExcelAddRow(sheet, iRow, 1);
                    ExcelMergeCells(sheet, iRow, iRow, 0, 1);
                    ExcelMergeCells(sheet, iRow, iRow, 3, 4);
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheet.GetRow(iRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheet);
                }

                //劳务表（表四）
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("劳务表（表四）");
                }

                // Table four follows table three's layout with other constants: fixed rows 4 + i,
                // growing blocks from row 13, and row-add arguments of 13, 12 and 11. There is no
                // else branch, so a hidden tab leaves the sheet as it is.
                if (tiM_SB_NDGLYWWL004MX1.Visibility == Visibility.Visible)
                {
                    // Example: one entry in each list gives data 13, header 14, data 15, heading
                    // 16, header 17, data 18, header 19, data 20 and signature 21.
                    int iRow = 13;

                    // modelJW is not filtered for deleted entries. It fills fixed template rows 4
                    // + i in columns 3 and 7.
                    var modelJW = rdgM_SB_NDGLYWWL004MX1.DataSource;

                    var array = rdgM_SB_NDGLYWWL004MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
                    var array4 = rdgM_SB_NDGLYWWL004MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
                    var array5 = rdgM_SB_NDGLYWWL004MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
                    var array6 = rdgM_SB_NDGLYWWL004MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();

                    for (int i = 0; i < modelJW.Count; i++)
                    {
                        sheet.GetRow(i + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelJW[i].JE1);
                        sheet.GetRow(i + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(modelJW[i].JE2);
                    }

                    // Foreign related-party rows are added one per entry, with the same column
                    // mapping as table three.
                    for (int i = 0; i < array.Count; i++)
                    {
                        ExcelAddRow(sheet, i + iRow, 13);
                        sheet.GetRow(i + iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].JWGLFFMC);
                        sheet.GetRow(i + iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].GJDQ);
                        sheet.GetRow(i + iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].JYJE);
                        sheet.GetRow(i + iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].PriceFunctionValue);
                        sheet.GetRow(i + iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].BZ);
                    }

                    // Moves the cursor past the related block, so the non-related header row lands
                    // directly below it.
                    iRow = iRow + array.Count;

                    ExcelAddRow(sheet, iRow, 12);//境外非关联方名称
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheet.GetRow(iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    iRow++;


                    for (int i = 0; i < array4.Count; i++)
                    {
                        ExcelAddRow(sheet, i + iRow, 13);
                        sheet.GetRow(i + iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].FJWGLFFMC);
                        sheet.GetRow(i + iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].GJDQ);
                        sheet.GetRow(i + iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].JYJE);
                        // Non-related rows again get the dash placeholder in the pricing method
                        // column.
                        sheet.GetRow(i + iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheet.GetRow(i + iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].BZ);
                    }
                    iRow = iRow + array4.Count;

                    // The section-three heading is merged across columns 0 to 7. Its header row at
                    // iRow + 1 is added separately, and iRow advances by two to pass both.
                    ExcelAddRow(sheet, iRow, 11);
                    ExcelMergeCells(sheet, iRow, iRow, 0, 7);
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("三、境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易");
                    ExcelAddRow(sheet, iRow + 1, 12);
                    sheet.GetRow(iRow + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外关联方名称");
                    sheet.GetRow(iRow + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(iRow + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(iRow + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(iRow + 1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");

                    iRow += 2;

                    // The related block under the section-three heading is written with
                    // PriceFunctionValue in column 4, as in the first block.
                    for (int i = 0; i < array5.Count; i++)
                    {
                        ExcelAddRow(sheet, iRow + i, 13);
                        sheet.GetRow(iRow + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].JWGLFFMC);
                        sheet.GetRow(iRow + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].GJDQ);
                        sheet.GetRow(iRow + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].JYJE);
                        sheet.GetRow(iRow + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].PriceFunctionValue);
                        sheet.GetRow(iRow + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array5[i].BZ);
                    }

                    iRow += array5.Count;

                    // Header row for the last non-related block; iRow steps past it before the
                    // data rows.
                    ExcelAddRow(sheet, iRow, 12);
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheet.GetRow(iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");

                    iRow++;

                    // The last block is written below its header, and the cursor then points at
                    // the signature row.
                    for (int i = 0; i < array6.Count; i++)
                    {
                        ExcelAddRow(sheet, iRow + i, 13);
                        sheet.GetRow(iRow + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array6[i].FJWGLFFMC);
                        sheet.GetRow(iRow + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array6[i].GJDQ);
                        sheet.GetRow(iRow + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array6[i].JYJE);
                        sheet.GetRow(iRow + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheet.GetRow(iRow + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array6[i].BZ);
                    }

                    iRow += array6.Count;

                    // Signature row: columns 0–2 and 4–5 are merged, and the labels go into
                    // columns 0 and 4, which differs from table three.
                    Common.ExcelAddRow(sheet, iRow, 1);
                    ExcelMergeCells(sheet, iRow, iRow, 0, 2);
                    ExcelMergeCells(sheet, iRow, iRow, 4, 5);
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheet.GetRow(iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");

                }

                //无形资产表（表五）
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("无形资产表（表五）");
                }

                // Table five writes only into existing template rows and has no else branch.
                if (tiM_SB_NDGLYWWL005.Visibility == Visibility.Visible)
                {

                    // Entries are filtered and indexed by position. Entry i maps to row 6 + i, so
                    // the grid's order must match the template's row order.
                    var array = rdgM_SB_NDGLYWWL005.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.delete).ToList();

                    // Entries 6 and 13 also fill column 2 of their own rows, 12 and 19 (6 + 6 and
                    // 6 + 13). The filtered list therefore needs at least 14 entries; with fewer,
                    // the index throws and the whole export goes to the error handler without
                    // saving.
                    sheet.GetRow(12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[6].QZ);

                    sheet.GetRow(19).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[13].QZ);

                    // Columns 3 to 7 take the SR amounts (total, foreign related, foreign
                    // non-related, domestic related, domestic non-related). Columns 8 to 12 take
                    // the CR amounts in the same order.
                    for (int i = 0; i < array.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRZJYJE);
                        sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRJWGLJYJE);

                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRJWFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRJNGLJYJE);

                        sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRJNFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRZJYJE);

                        sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRJWGLJYJE);
                        sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRJWFGLJYJE);

                        sheet.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRJNGLJYJE);
                        sheet.GetRow(i + 6).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRJNFGLJYJE);
                    }

                }

                //固定资产表（表六）
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("固定资产表（表六）");
                }

                // Table six mirrors table five, one column to the left (columns 2 to 11), without
                // the QZ cells and without indexing fixed entries.
                if (tiM_SB_NDGLYWWL006.Visibility == Visibility.Visible)
                {
                    // The first ToList copies the grid source before filtering; the second gives
                    // the indexed list the loop uses.
                    var array = rdgM_SB_NDGLYWWL006.DataSource.ToList().Where(it => it.BES != BaseEntity.BaseEntityState.delete).ToList();

                    for (int i = 0; i < array.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRZJYJE);
                        sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRJWGLJYJE);

                        sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRJWFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRJNGLJYJE);

                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].SRJNFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRZJYJE);

                        sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRJWGLJYJE);
                        sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRJWFGLJYJE);

                        sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRJNGLJYJE);
                        sheet.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].CRJNFGLJYJE);
                    }
                }

                //融通资金表（表七）
                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("融通资金表（表七）");
                }

                // Table seven is assembled mostly from rows copied from the template sheet: a
                // first data block, a fixed block, a two-row header, a second data block, another
                // fixed block and a totals row. Each block's row count drives where the next one
                // starts.
                if (tiM_SB_NDGLYWWL007MX1.Visibility == Visibility.Visible)
                {
                    // The first data block starts at row 4. Before it, row 1, column 4 receives
                    // the trimmed text of the ratio text box.
                    int iRow = 4;
                    // Only the first and third lists are filtered for deleted entries. The second
                    // and fourth are used as they stand, and the fixed merges and labels further
                    // down expect particular entry counts in them.
                    var model = rdgM_SB_NDGLYWWL007MX1.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
                    var arrayLC = rdgM_SB_NDGLYWWL007MX2.DataSource;

                    var array3 = rdgM_SB_NDGLYWWL007MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
                    var array4 = rdgM_SB_NDGLYWWL007MX4.DataSource;

                    //表头
                    sheet.GetRow(1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tb_qycqgljsdzqxtzyqydqyxtzdbl.Text.Trim());

                    //表一
                    for (int i = 0; i < model.Count; i++)
                    {

                        // The period cell shows a start-to-end range. Each side is empty when its
                        // source string is null or empty. Otherwise it is parsed with
                        // Convert.ToDateTime under the current culture and written as
                        // year/month/day, with the separator also following the culture. A value
                        // that cannot be parsed throws and stops the export.
                        string RZQZSJ_Q = "";
                        string RZQZSJ_Z = "";
                        if (!string.IsNullOrEmpty(model[i].RZQZSJ_Q))
                        {
                            RZQZSJ_Q = Convert.ToDateTime(model[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                        }
                        if (!string.IsNullOrEmpty(model[i].RZQZSJ_Z))
                        {
                            RZQZSJ_Z = Convert.ToDateTime(model[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                        }

                        // Each data row is added using template row 2 as its pattern, so every
                        // entry gets the same formatting.
                        ExcelAddRow(sheet, iRow + i, sheetGoujian.GetRow(2));
                        sheet.GetRow(i + iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].JWGLFMC);
                        sheet.GetRow(i + iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].GJDQ);
                        sheet.GetRow(i + iRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].CurrencyValue);
                        sheet.GetRow(i + iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].RRJE);
                        sheet.GetRow(i + iRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].RCJE);
                        sheet.GetRow(i + iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].LL);
                        // The range is joined with "至". If only the end is known the cell starts
                        // with "至"; if both are empty it holds just "至".
                        sheet.GetRow(i + iRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(RZQZSJ_Q + "至" + RZQZSJ_Z);
                        sheet.GetRow(i + iRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].YJLXZC);
                        sheet.GetRow(i + iRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].YJLXSR);
                        sheet.GetRow(i + iRow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].DBFMC);
                        sheet.GetRow(i + iRow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].DBF);
                        sheet.GetRow(i + iRow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(model[i].DBFL);
                    }
                    // Column 0 is merged from row 2 down to the last data row. For example, three
                    // entries fill rows 4 to 6, and the merge covers rows 2 to 6.
                    ExcelMergeCells(sheet, 2, iRow + model.Count - 1, 0, 0);

                    // iRow now points at the first row after the first data block, where the fixed
                    // block begins.
                    iRow += model.Count;
                    //表二

                    for (int i = 0; i < arrayLC.Count; i++)
                    {
                        // Entry i of this block takes its row pattern from template row 3 + i, so
                        // each row keeps its own format. Column 3 gets a dash, and column 7 gets
                        // RZQZSJ_Q as stored, not reformatted.
                        ExcelAddRow(sheet, iRow + i, sheetGoujian.GetRow(3 + i));
                        sheet.GetRow(i + iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].JWGLFMC);
                        sheet.GetRow(i + iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].GJDQ);
                        sheet.GetRow(i + iRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        sheet.GetRow(i + iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].RRJE);
                        sheet.GetRow(i + iRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].RCJE);
                        sheet.GetRow(i + iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].LL);
                        // Unlike the data blocks, this period cell is not parsed or given a range
                        // format.
                        sheet.GetRow(i + iRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].RZQZSJ_Q);
                        sheet.GetRow(i + iRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].YJLXZC);
                        sheet.GetRow(i + iRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].YJLXSR);
                        sheet.GetRow(i + iRow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].DBFMC);
                        sheet.GetRow(i + iRow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].DBF);
                        sheet.GetRow(i + iRow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayLC[i].DBFL);
                    }
                    //合并行

                    ExcelMergeCells(sheet, iRow, iRow + 1, 0, 0);
                    // The merges and labels here cover rows iRow to iRow + 2. Those rows exist
                    // only if the loop above added three, meaning arrayLC holds at least three
                    // entries. For example, with iRow 7, rows 7–8 are merged in column 0 and row 9
                    // across columns 0–1.
                    ExcelMergeCells(sheet, iRow + 2, iRow + 2, 0, 1);
                    // The first-column labels are copied from the template's rows 3 and 5 instead
                    // of being written as literal text.
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(3).Cells[0].StringCellValue);
                    sheet.GetRow(iRow + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(5).Cells[0].StringCellValue);

                    // Advances by three, not by arrayLC.Count, so the fixed block is taken to fill
                    // exactly three rows.
                    iRow += 3;

                    //表三
                    ExcelAddRow(sheet, iRow, sheetGoujian.GetRow(6));
                    // The two header rows are copied from template rows 6 and 7 and then merged.
                    // Columns 1–3 and 6–12 each span both rows, columns 4–5 are merged on the
                    // upper row only, and the lower row holds the two sub-labels.
                    ExcelAddRow(sheet, iRow + 1, sheetGoujian.GetRow(7));
                    //为新追加的行设置合并单元格
                    ExcelMergeCells(sheet, iRow, iRow + 1, 1, 1);
                    ExcelMergeCells(sheet, iRow, iRow + 1, 2, 2);
                    ExcelMergeCells(sheet, iRow, iRow + 1, 3, 3);
                    ExcelMergeCells(sheet, iRow, iRow, 4, 5);
                    ExcelMergeCells(sheet, iRow, iRow + 1, 6, 6);
                    ExcelMergeCells(sheet, iRow, iRow + 1, 7, 7);
                    ExcelMergeCells(sheet, iRow, iRow + 1, 8, 8);
                    ExcelMergeCells(sheet, iRow, iRow + 1, 9, 9);
                    ExcelMergeCells(sheet, iRow, iRow + 1, 10, 10);
                    ExcelMergeCells(sheet, iRow, iRow + 1, 11, 11);
                    ExcelMergeCells(sheet, iRow, iRow + 1, 12, 12);

                    // Header text is copied cell by cell. Cells[k] indexes the template row's list
                    // of defined cells, which matches column k only when that row has no missing
                    // cells before k.
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[0].StringCellValue);
                    sheet.GetRow(iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[1].StringCellValue);
                    sheet.GetRow(iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[2].StringCellValue);
                    sheet.GetRow(iRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[3].StringCellValue);
                    sheet.GetRow(iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[4].StringCellValue);
                    sheet.GetRow(iRow + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(7).Cells[4].StringCellValue);
                    sheet.GetRow(iRow + 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(7).Cells[5].StringCellValue);
                    sheet.GetRow(iRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[6].StringCellValue);
                    sheet.GetRow(iRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[7].StringCellValue);
                    sheet.GetRow(iRow).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[8].StringCellValue);
                    sheet.GetRow(iRow).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[9].StringCellValue);
                    sheet.GetRow(iRow).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[10].StringCellValue);
                    sheet.GetRow(iRow).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[11].StringCellValue);
                    sheet.GetRow(iRow).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(6).Cells[12].StringCellValue);

                    // Skips both header rows, so the second data block starts directly below them.
                    iRow += 2;

                    // The second data block is built like the first, using template row 8 as the
                    // row pattern and the same date range handling. Column 0 is then merged from
                    // the top header row (iRow − 2) to the last data row. For example, headers at
                    // 12–13 and two entries at 14–15 give a merge over rows 12 to 15.
                    for (int i = 0; i < array3.Count; i++)
                    {
                        string RZQZSJ_Q = "";
                        string RZQZSJ_Z = "";
                        if (!string.IsNullOrEmpty(array3[i].RZQZSJ_Q))
                        {
                            RZQZSJ_Q = Convert.ToDateTime(array3[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                        }
                        if (!string.IsNullOrEmpty(array3[i].RZQZSJ_Z))
                        {
                            RZQZSJ_Z = Convert.ToDateTime(array3[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                        }

                        ExcelAddRow(sheet, iRow + i, sheetGoujian.GetRow(8));
                        sheet.GetRow(iRow + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].JWGLFMC);
                        sheet.GetRow(iRow + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].GJDQ);
                        sheet.GetRow(iRow + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].CurrencyValue);
                        sheet.GetRow(iRow + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].RRJE);
                        sheet.GetRow(iRow + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].RCJE);
                        sheet.GetRow(iRow + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].LL);
                        sheet.GetRow(iRow + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(RZQZSJ_Q + "至" + RZQZSJ_Z);
                        sheet.GetRow(iRow + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].YJLXZC);
                        sheet.GetRow(iRow + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].YJLXSR);
                        sheet.GetRow(iRow + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].DBFMC);
                        sheet.GetRow(iRow + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].DBF);
                        sheet.GetRow(iRow + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array3[i].DBFL);
                    }
                    //合并行
                    ExcelMergeCells(sheet, iRow - 2, iRow + array3.Count - 1, 0, 0);

                    // Moves past the second data block to where the second fixed block begins.
                    iRow += array3.Count;

                    for (int i = 0; i < array4.Count; i++)
                    {
                        // Entry i takes template row 9 + i as its pattern, as the first fixed
                        // block did with row 3 + i. The period column again gets RZQZSJ_Q
                        // unformatted.
                        ExcelAddRow(sheet, iRow + i, sheetGoujian.GetRow(9 + i));
                        sheet.GetRow(iRow + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].JWGLFMC);
                        sheet.GetRow(iRow + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].GJDQ);
                        sheet.GetRow(iRow + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        sheet.GetRow(iRow + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].RRJE);
                        sheet.GetRow(iRow + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].RCJE);
                        sheet.GetRow(iRow + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].LL);
                        sheet.GetRow(iRow + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].RZQZSJ_Q);
                        sheet.GetRow(iRow + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].YJLXZC);
                        sheet.GetRow(iRow + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].YJLXSR);
                        sheet.GetRow(iRow + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].DBFMC);
                        sheet.GetRow(iRow + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].DBF);
                        sheet.GetRow(iRow + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array4[i].DBFL);
                    }
                    //合并行

                    ExcelMergeCells(sheet, iRow, iRow + 1, 0, 0);
                    // These merges and labels reach row iRow + 3, so array4 needs at least four
                    // entries for those rows to exist. Rows iRow–iRow+1 are merged in column 0,
                    // and rows iRow+2 and iRow+3 are each merged across columns 0–1.
                    ExcelMergeCells(sheet, iRow + 2, iRow + 2, 0, 1);
                    ExcelMergeCells(sheet, iRow + 3, iRow + 3, 0, 1);
                    // The three labels come from template rows 9, 11 and 12, column 0, and match
                    // the merged areas just created.
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(9).Cells[0].StringCellValue);
                    sheet.GetRow(iRow + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(11).Cells[0].StringCellValue);
                    sheet.GetRow(iRow + 3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(12).Cells[0].StringCellValue);

                    // Advances by four, the fixed height of this block, regardless of
                    // array4.Count.
                    iRow += 4;
                    //共计
                    ExcelAddRow(sheet, iRow, sheetGoujian.GetRow(13));
                    // The totals row is copied from template row 13. Columns 0–4 and 7–9 are
                    // merged, and the labels from that template row go into columns 0 and 7.
                    ExcelMergeCells(sheet, iRow, iRow, 0, 4);
                    ExcelMergeCells(sheet, iRow, iRow, 7, 9);
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(13).Cells[0].StringCellValue);
                    sheet.GetRow(iRow).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheetGoujian.GetRow(13).Cells[7].StringCellValue);
                }


                //对外投资情况表（表八）
                sheet = null;
                if (hssfWorkbook != null)
                {
                    // The eighth table's sheet is removed whenever the workbook exists, whatever
                    // the state of any tab.
                    sheet = hssfWorkbook.GetSheet("对外投资情况表（表八）");
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheet);
                    // The template sheet is removed here too, which is why all table seven reads
                    // from sheetGoujian must come before this line.
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheetGoujian);

                }
                //对外支付款项情况表（表九）

                sheet = null;
                if (hssfWorkbook != null)
                {
                    sheet = hssfWorkbook.GetSheet("对外支付款项情况表（表九）");
                }
                // Table nine: a hidden tab removes the sheet in the else branch.
                if (tiM_SB_NDGLYWWL009.Visibility == Visibility.Visible)
                {
                    // The detail and total lists are used unfiltered and by position; only the
                    // sub-item list skips deleted entries.
                    var array = rdgM_SB_NDGLYWWL009.DataSource;
                    var arrayHJ = rdgM_SB_NDGLYWWL009HJ.DataSource;
                    var arrayQZ = rdgM_SB_NDGLYWWL009QZ.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.delete).ToList();
                    //明细 一行
                    for (int i = 0; i < array.Count; i++)
                    {
                        // Detail entry i fills fixed row 3 + i. Columns 1 to 3 get the three
                        // amounts and column 4 a yes or no.
                        sheet.GetRow(3 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].BNDXJWZFKXJE);
                        sheet.GetRow(3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].XJWGLQYZFKXJE);
                        sheet.GetRow(3 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(array[i].YKJQYSDSJE);
                        // The entry whose XM is exactly "17.其他" gets an empty column 4 instead of
                        // yes or no. A different spelling of that item falls through to the yes/no
                        // branch.
                        if (array[i].XM == "17.其他")
                        {
                            sheet.GetRow(3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        }
                        else
                        {
                            // Comparing with true means that only a true value gives "是"; false,
                            // or a null if the field is nullable, gives "否".
                            if (array[i].SFXSSSXDYH == true)
                            {
                                sheet.GetRow(3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是");
                            }
                            else
                            {
                                sheet.GetRow(3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("否");
                            }
                        }
                    }
                    //其中 多行
                    for (int i = 0; i < arrayQZ.Count; i++)
                    {
                        // Sub-item rows start at row 22, one added row per filtered entry. Column
                        // 0 is labelled with "其中：" followed by the item's XM.
                        Common.ExcelAddRow(sheet, 22 + i, 21);
                        sheet.GetRow(22 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("其中：" + arrayQZ[i].XM);
                        sheet.GetRow(22 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayQZ[i].BNDXJWZFKXJE);
                        sheet.GetRow(22 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayQZ[i].XJWGLQYZFKXJE);
                        sheet.GetRow(22 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayQZ[i].YKJQYSDSJE);
                        // Here the flag is used directly as a condition, so true writes "是" and
                        // anything else writes "否". There is no special case for any item.
                        if (arrayQZ[i].SFXSSSXDYH)
                        {
                            sheet.GetRow(22 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是");
                        }
                        else
                        {
                            sheet.GetRow(22 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("否");
                        }
                    }

                    //合计 一行
                    int iRow = 22 + arrayQZ.Count;

                    // The total row follows the sub-items. For example, three sub-items fill rows
                    // 22–24, the total goes at 25 and the signature at 26. arrayHJ[0] requires the
                    // total grid to hold at least one entry.
                    Common.ExcelAddRow(sheet, iRow, 21);
                    // The label separates its two characters with two ideographic spaces (U+3000)
                    // to match full-width spacing. Column 4 is cleared below because a total has
                    // no yes/no flag.
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合\u3000\u3000计");
                    sheet.GetRow(iRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayHJ[0].BNDXJWZFKXJE);
                    sheet.GetRow(iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayHJ[0].XJWGLQYZFKXJE);
                    sheet.GetRow(iRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(arrayHJ[0].YKJQYSDSJE);
                    sheet.GetRow(iRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");

                    //经办人（签章）：法定代表人（签章）：
                    iRow++;

                    // Signature row: columns 0–1 are merged and the labels go into columns 0 and
                    // 2.
                    Common.ExcelAddRow(sheet, iRow, 1);
                    ExcelMergeCells(sheet, iRow, iRow, 0, 1);
                    sheet.GetRow(iRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheet.GetRow(iRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");


                }
                else
                {
                    // Hidden tab: the table nine sheet is removed from the workbook.
                    Common.ExcelRemoveSheet(hssfWorkbook, xssfWorkbook, sheet);
                }

                // Runs after all removals, so index 0 refers to whichever sheet comes first once
                // hidden sections are gone.
                Common.ExcelSetSelectedSheetIndex(hssfWorkbook, xssfWorkbook, 0);
                // Protection is applied only after every write and removal, just before saving, so
                // it covers the final contents.
                Common.ExcelSetProtect(hssfWorkbook, xssfWorkbook);
                // Saves the filled workbook to savePath. If this step throws, the file is not
                // written and the error goes to the handler below.
                Common.ExcelSave(hssfWorkbook, xssfWorkbook, savePath);

            }
            catch (Exception ex)
            {
                // The error is shown to the user and the method returns normally, so the caller
                // gets no sign of success or failure.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
