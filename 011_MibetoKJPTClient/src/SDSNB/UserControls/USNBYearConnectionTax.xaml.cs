/*
 * Fills an Excel 97-2003 report template, loaded from the application's base directory, with the
 * data currently held in this control's grids and form fields, and saves it to the path the caller
 * gives. The method walks the workbook's sheets in a fixed order: a cover, then the numbered
 * tables one to nine. For each table it resets the shared `sheet` variable, looks the sheet up by
 * its Chinese name, and writes only when that table's tab is visible. Some hidden tables have
 * their sheet removed instead. Variable-length lists are written by inserting rows and advancing a
 * running row index, so every later block lands below the earlier ones. The helper sheet
 * "（表七）构建模版" supplies layout rows for table seven and is removed before saving. Any exception is
 * passed to a message box, and the save is skipped.
 */
#region NameSpace

using System;
using System.Windows;
using System.Windows.Controls;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

using Mibeto.KJPT.Client.Server;
using System.Collections.Generic;
using Mibeto.KJPT.MultiLanguage;
using System.Linq;

using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

#endregion

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
  public partial class UCYearConnectionTax : UserControl
  {
    #region 导出Excel

    /// <summary>
    /// 导出Excel
    /// </summary>
    private void ExportExcel( string savePath, string periodStartDate, string periodEndDate )
    {
      // One try block covers the whole export, so an exception at any step jumps to the catch at
      // the end. That includes a missing row, an out-of-range list index or an unparseable date.
      // The workbook is then never saved, and no partial file is written by this method.
      try
      {
        #region Excel2003

        // Shared cursor for the sheet being filled. It is set back to null before each table is
        // looked up, so a sheet name absent from the template leaves null rather than the previous
        // table's sheet.
        ISheet sheet = null;
        // Passed with `workbooks` to every Common helper (remove, select, protect, save). This
        // method never assigns it, so all the data goes into the HSSF workbook opened from the
        // .xls template.
        XSSFWorkbook workbook = null;
        HSSFWorkbook workbooks = null;

        // The template is an .xls file, which is why it is opened with the 97-2003 helper into an
        // HSSF workbook rather than an XSSF one.
        string model = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\AnnualIncomeTaxReport\中华人民共和国企业年度关联业务往来报告表.xls";

        workbooks = Common.ExcelOpen_97_2003( model );
        sheet = null;
        // Sheet of prebuilt rows that table seven copies from by row index: row 2 for first-block
        // data, 3–5 for fixed rows, 6–7 for the second header, 8 for second-block data, 9–12 for
        // more fixed rows and 13 for the footer. It must stay in the workbook until table seven is
        // finished; it is removed together with table eight.
        ISheet tktp = workbooks.GetSheet( "（表七）构建模版" );

        if ( workbooks != null )
        {
          // The cover is filled unconditionally whenever the sheet exists, since it has no tab
          // visibility check.
          sheet = workbooks.GetSheet( "封面" );
        }

        if ( sheet != null )
        {

          #region 封面

          // Writes to fixed template cells: row 4 column 0 gets the tax-year label text, and
          // column 1 of rows 6–9 gets the selected enterprise's fields from App.SelectedQYXX.
          // CREATE_NULL_AS_BLANK creates a missing cell instead of returning null; the row itself
          // must already exist in the template.
          sheet.GetRow( 4 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "所属年度： " + LabelTaxYear.Content.ToString() );
          sheet.GetRow( 6 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( App.SelectedQYXX.QYMC );
          sheet.GetRow( 7 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( App.SelectedQYXX.QYSH );
          sheet.GetRow( 8 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( App.SelectedQYXX.QYFRDB );
          sheet.GetRow( 9 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( App.SelectedQYXX.LXDH );
          // The fill-in date comes from the server clock, not the local machine, formatted as
          // Chinese year-month-day.
          sheet.GetRow( 10 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( Common.GetServerDataTime().ToString( "yyyy年MM月dd日" ) );

          #endregion

        }

        sheet = null;
        if ( workbooks != null )
        {
          sheet = workbooks.GetSheet( "关联关系表（表一）" );
        }
        // Table one is written only when its tab is visible. A hidden tab leaves the sheet in the
        // workbook with only its template content, because no removal call follows.
        if ( TabRelatedParties.Visibility == Visibility.Visible )
        {
          // First data row of table one. Rows 0–2 are above the data block.
          int itemIndex = 3;

          #region 表一

          // Rows the user marked deleted in the grid (BES == Delete) are still in DataSource, so
          // they are filtered out here to keep them out of the report.
          var M_SB_NDGLYWWL001List = ReportGrid001.DataSource.Where( it => it.BES != BaseEntity.BaseEntityState.Delete ).ToList();

          for ( int i = 0; i < M_SB_NDGLYWWL001List.Count; i++ )
          {
            // Inserts a row at the target index before writing, so rows below the data block are
            // pushed down instead of overwritten. The third argument 3 is the same row the block
            // starts at.
            Common.ExcelAddRow( sheet, i + itemIndex, 3 );
            sheet.GetRow( i + itemIndex ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL001List[ i ].GLFMC );
            sheet.GetRow( i + itemIndex ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL001List[ i ].NSRSBH );
            sheet.GetRow( i + itemIndex ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL001List[ i ].GJDQ );
            sheet.GetRow( i + itemIndex ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL001List[ i ].DZ );
            sheet.GetRow( i + itemIndex ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL001List[ i ].FDDBR );
            // The relationship-type code is turned into display text through Common.StrGLLXvalue
            // using the InitGLLXdic dictionary, not written raw.
            sheet.GetRow( i + itemIndex ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( Common.StrGLLXvalue( M_SB_NDGLYWWL001List[ i ].GLGXLX, InitGLLXdic ) );
          }
          // Moves the cursor past the data. Example: 2 parties fill rows 3 and 4, so itemIndex
          // becomes 5 and the signature line goes on row 5. With an empty list the signature line
          // lands on row 3.
          itemIndex = itemIndex + M_SB_NDGLYWWL001List.Count;

          Common.ExcelAddRow( sheet, itemIndex, 1 );
          // The signature captions are written into columns 0 and 3 of the newly inserted last
          // row.
          sheet.GetRow( itemIndex ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "经办人（签章）：" );
          sheet.GetRow( itemIndex ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "法定代表人（签章）：" );
          #endregion
        }

        sheet = null;
        if ( workbooks != null )
        {
          sheet = workbooks.GetSheet( "关联交易汇总表（表二）" );
        }
        // Table two uses fixed template rows for its details and inserts nothing. If its tab is
        // hidden, the whole sheet is removed from the workbook.
        if ( TabReport002Detail.Visibility == Visibility.Visible )
        {
          #region 表二
          // First template row of table two's detail block; detail i is written to row 5 + i.
          int nBit002 = 5;
          string selected = "☑";
          string notselected = "□";
          // Each option control's Tag is overwritten with a ☑ or □ glyph so the strings below can
          // be built from the Tags. This changes the Tag on the live UI controls as a side effect
          // of exporting.
          if ( RadioAdvanceProvisionYes.IsChecked == true && RadioAdvanceProvisionYes.IsChecked != null )
            RadioAdvanceProvisionYes.Tag = selected;
          else
            RadioAdvanceProvisionYes.Tag = notselected;
          if ( RadioAdvanceProvisionNo.IsChecked == true && RadioAdvanceProvisionNo.IsChecked != null )
            RadioAdvanceProvisionNo.Tag = selected;
          else
            RadioAdvanceProvisionNo.Tag = notselected;
          if ( CheckYearNotApplicable.IsChecked == true && CheckYearNotApplicable.IsChecked != null )
            CheckYearNotApplicable.Tag = selected;
          else
            CheckYearNotApplicable.Tag = notselected;
          if ( RadioCostSharingYes.IsChecked == true && RadioCostSharingYes.IsChecked != null )
            RadioCostSharingYes.Tag = selected;
          else
            RadioCostSharingYes.Tag = notselected;
          if ( RadioCostSharingNo.IsChecked == true && RadioCostSharingNo.IsChecked != null )
            RadioCostSharingNo.Tag = selected;
          else
            RadioCostSharingNo.Tag = notselected;
          // Row 1 holds the three option answers as text. For example, with the first "yes" option
          // checked and its "no" unchecked, the cell reads "是☑否□".
          sheet.GetRow( 1 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "是" + RadioAdvanceProvisionYes.Tag + "否" + RadioAdvanceProvisionNo.Tag );
          sheet.GetRow( 1 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( CheckYearNotApplicable.Tag.ToString() );
          sheet.GetRow( 1 ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "是" + RadioCostSharingYes.Tag + "否" + RadioCostSharingNo.Tag );
          // Deleted grid rows are filtered out before writing, as in table one.
          var M_SB_NDGLYWWL002MXList = ReportGrid002Detail.DataSource.Where( it => it.BES != BaseEntity.BaseEntityState.Delete ).ToList();

          for ( int i = 0; i < M_SB_NDGLYWWL002MXList.Count; i++ )
          {
            // No rows are inserted here, so the template must already contain a row for every
            // detail. NPOI's GetRow returns null for an absent row, and the resulting exception
            // ends the export through the catch.
            sheet.GetRow( i + nBit002 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL002MXList[ i ].JYZJE );
            sheet.GetRow( i + nBit002 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL002MXList[ i ].GLJYJE );
            sheet.GetRow( i + nBit002 ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL002MXList[ i ].GLJYBL );
            sheet.GetRow( i + nBit002 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL002MXList[ i ].JWGLJYJE );
            sheet.GetRow( i + nBit002 ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL002MXList[ i ].JWGLJYBL );
            sheet.GetRow( i + nBit002 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL002MXList[ i ].JWGLJYBL2 );
            sheet.GetRow( i + nBit002 ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL002MXList[ i ].JNGLJYJE );
            sheet.GetRow( i + nBit002 ).GetCell( 8, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL002MXList[ i ].JNGLJYBL );
            sheet.GetRow( i + nBit002 ).GetCell( 9, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL002MXList[ i ].JNGLJYBL2 );
          }
          #endregion
        }
        else
        {
          // Drops the unused table two sheet so a hidden tab leaves no blank table in the file.
          Common.ExcelRemoveSheet( workbooks, workbook, sheet );
        }

        sheet = null;
        if ( workbooks != null )
        {
          sheet = workbooks.GetSheet( "购销表（表三）" );

        }
        // Table three has two fixed blocks written into template rows, followed by a variable
        // part. That part has four lists, each with its own inserted header rows, built downward
        // from row 16.
        if ( TabPurchaseSales.Visibility == Visibility.Visible )
        {
          #region 表三
          int nBit003 = 16;//起始行
          // The first two grids are not filtered for deleted rows and are written positionally.
          // Item i goes to row 4 + i (columns 3 and 7) and row 13 + i (columns 1, 2, 5, 6).
          var dgM_SB_NDGLYWWL003MX1List = ReportGrid003Detail1.DataSource;
          var dgM_SB_NDGLYWWL003MX2List = ReportGrid003Detail2.DataSource;

          // The four variable-length lists drop deleted rows, since their lengths decide how many
          // rows are inserted.
          var dgM_SB_NDGLYWWL003MX3List = ReportGrid003Detail3.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          var dgM_SB_NDGLYWWL003MX4List = ReportGrid003Detail4.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          var dgM_SB_NDGLYWWL003MX5List = ReportGrid003Detail5.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          var dgM_SB_NDGLYWWL003MX6List = ReportGrid003Detail6.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          for ( int i = 0; i < dgM_SB_NDGLYWWL003MX1List.Count; i++ )
          {
            sheet.GetRow( i + 4 ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX1List[ i ].JE1 );
            sheet.GetRow( i + 4 ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX1List[ i ].JE2 );
          }
          for ( int i = 0; i < dgM_SB_NDGLYWWL003MX2List.Count; i++ )
          {
            sheet.GetRow( i + 13 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX2List[ i ].LLJGGLJE );
            sheet.GetRow( i + 13 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX2List[ i ].LLJGFGLJE );
            sheet.GetRow( i + 13 ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX2List[ i ].QTMYFSGLJE );
            sheet.GetRow( i + 13 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX2List[ i ].QTMYFSFGLJE );
          }
          for ( int i = 0; i < dgM_SB_NDGLYWWL003MX3List.Count; i++ )
          {
            //新增行
            ExcelAddRow( sheet, nBit003 + i, 16 );
            // Related-party rows get their pricing method text in column 4. Columns 3 and 5 are
            // skipped here and are not written by this method.
            sheet.GetRow( nBit003 + i ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX3List[ i ].JWGLFFMC );
            sheet.GetRow( nBit003 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX3List[ i ].GJDQ );
            sheet.GetRow( nBit003 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX3List[ i ].JYJE );
            sheet.GetRow( nBit003 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX3List[ i ].PriceFunctionValue );
            sheet.GetRow( nBit003 + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX3List[ i ].BZ );
          }
          // Example trace: 2 rows in the first list fill 16–17, so nBit003 becomes 18 and the
          // non-related header goes on row 18. The cursor then moves to 19 for the next list.
          nBit003 = nBit003 + dgM_SB_NDGLYWWL003MX3List.Count;

          // Inserts the column-header row for the non-related list. It is called with 15, while
          // data rows use 16 and the section title uses 14.
          ExcelAddRow( sheet, nBit003, 15 );
          sheet.GetRow( nBit003 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "境外非关联方名称" );
          sheet.GetRow( nBit003 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "国家(地区)" );
          sheet.GetRow( nBit003 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "交易金额" );
          sheet.GetRow( nBit003 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "定价方法" );
          sheet.GetRow( nBit003 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "备注" );
          nBit003++;

          for ( int i = 0; i < dgM_SB_NDGLYWWL003MX4List.Count; i++ )
          {
            ExcelAddRow( sheet, nBit003 + i, 16 );
            sheet.GetRow( nBit003 + i ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX4List[ i ].FJWGLFFMC );
            sheet.GetRow( nBit003 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX4List[ i ].GJDQ );
            sheet.GetRow( nBit003 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX4List[ i ].JYJE );
            // Non-related rows have no pricing method, so column 4 gets a dash placeholder instead
            // of a value.
            sheet.GetRow( nBit003 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "————" );
            sheet.GetRow( nBit003 + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX4List[ i ].BZ );
          }
          nBit003 = nBit003 + dgM_SB_NDGLYWWL003MX4List.Count;

          // Starts the import-purchases section: a title row merged across columns 0–7, followed
          // at nBit003 + 1 by its column-header row. That is why the cursor then advances by 2.
          ExcelAddRow( sheet, nBit003, 14 );
          ExcelMergeCells( sheet, nBit003, nBit003, 0, 7 );
          sheet.GetRow( nBit003 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "四、占进口采购总额10%以上的境外采购对象及其交易" );

          ExcelAddRow( sheet, nBit003 + 1, 15 );
          sheet.GetRow( nBit003 + 1 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "境外关联方名称" );
          sheet.GetRow( nBit003 + 1 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "国家(地区)" );
          sheet.GetRow( nBit003 + 1 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "交易金额" );
          sheet.GetRow( nBit003 + 1 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "定价方法" );
          sheet.GetRow( nBit003 + 1 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "备注" );
          nBit003 = nBit003 + 2;

          // Same layout as the first related-party list, placed after the section title and header
          // that were just inserted.
          for ( int i = 0; i < dgM_SB_NDGLYWWL003MX5List.Count; i++ )
          {
            ExcelAddRow( sheet, nBit003 + i, 16 );
            sheet.GetRow( nBit003 + i ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX5List[ i ].JWGLFFMC );
            sheet.GetRow( nBit003 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX5List[ i ].GJDQ );
            sheet.GetRow( nBit003 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX5List[ i ].JYJE );
            sheet.GetRow( nBit003 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX5List[ i ].PriceFunctionValue );
            sheet.GetRow( nBit003 + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX5List[ i ].BZ );
          }
          nBit003 = nBit003 + dgM_SB_NDGLYWWL003MX5List.Count;

          // Header for the last non-related list, inserted at the current cursor so it sits right
          // after the related rows above.
          ExcelAddRow( sheet, nBit003, 15 );
          sheet.GetRow( nBit003 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "境外非关联方名称" );
          sheet.GetRow( nBit003 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "国家(地区)" );
          sheet.GetRow( nBit003 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "交易金额" );
          sheet.GetRow( nBit003 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "定价方法" );
          sheet.GetRow( nBit003 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "备注" );
          nBit003 = nBit003 + 1;

          for ( int i = 0; i < dgM_SB_NDGLYWWL003MX6List.Count; i++ )
          {
            ExcelAddRow( sheet, nBit003 + i, 16 );
            sheet.GetRow( nBit003 + i ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX6List[ i ].FJWGLFFMC );
            sheet.GetRow( nBit003 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX6List[ i ].GJDQ );
            sheet.GetRow( nBit003 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX6List[ i ].JYJE );
            sheet.GetRow( nBit003 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "————" );
            sheet.GetRow( nBit003 + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL003MX6List[ i ].BZ );
          }
          nBit003 = nBit003 + dgM_SB_NDGLYWWL003MX6List.Count;

          // The signature row is inserted with the Common helper and argument 1. The merges then
          // join columns 0–1 and 3–4 so each caption spans two cells.
          Common.ExcelAddRow( sheet, nBit003, 1 );
          ExcelMergeCells( sheet, nBit003, nBit003, 0, 1 );
          ExcelMergeCells( sheet, nBit003, nBit003, 3, 4 );
          sheet.GetRow( nBit003 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "经办人（签章）：" );
          sheet.GetRow( nBit003 ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "法定代表人（签章）：" );
          #endregion
        }
        else
        {
          Common.ExcelRemoveSheet( workbooks, workbook, sheet );
        }

        sheet = null;
        if ( workbooks != null )
        {
          sheet = workbooks.GetSheet( "劳务表（表四）" );
        }
        // Table four mirrors table three's variable section, with its data starting at row 13.
        // There is no removal branch, so a hidden tab leaves the sheet with only its template
        // content.
        if ( TabReport004Detail1.Visibility == Visibility.Visible )
        {
          int nBit004 = 13;
          #region 表四
          // The first labour list is written positionally without a delete filter: item i goes to
          // row 4 + i, columns 3 and 7.
          var dgM_SB_NDGLYWWL004MX1List = LaborGridMx1.DataSource;

          var dgM_SB_NDGLYWWL004MX2List = LaborGridMx2.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          var dgM_SB_NDGLYWWL004MX3List = LaborGridMx3.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          var dgM_SB_NDGLYWWL004MX4List = LaborGridMx4.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          var dgM_SB_NDGLYWWL004MX5List = LaborGridMx5.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          for ( int i = 0; i < dgM_SB_NDGLYWWL004MX1List.Count; i++ )
          {
            sheet.GetRow( i + 4 ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX1List[ i ].JE1 );
            sheet.GetRow( i + 4 ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX1List[ i ].JE2 );
          }
          // Each inserted data row is called with 13, the block's starting row; header rows use 12
          // and the section title 11. Example: 3 rows fill 13–15, and the header goes on 16.
          for ( int i = 0; i < dgM_SB_NDGLYWWL004MX2List.Count; i++ )
          {
            //新增行
            ExcelAddRow( sheet, nBit004 + i, 13 );
            sheet.GetRow( nBit004 + i ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX2List[ i ].JWGLFFMC );
            sheet.GetRow( nBit004 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX2List[ i ].GJDQ );
            sheet.GetRow( nBit004 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX2List[ i ].JYJE );
            sheet.GetRow( nBit004 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX2List[ i ].PriceFunctionValue );
            sheet.GetRow( nBit004 + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX2List[ i ].BZ );
          }
          nBit004 = nBit004 + dgM_SB_NDGLYWWL004MX2List.Count;

          ExcelAddRow( sheet, nBit004, 12 );
          sheet.GetRow( nBit004 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "境外非关联方名称" );
          sheet.GetRow( nBit004 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "国家(地区)" );
          sheet.GetRow( nBit004 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "交易金额" );
          sheet.GetRow( nBit004 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "定价方法" );
          sheet.GetRow( nBit004 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "备注" );
          nBit004++;

          for ( int i = 0; i < dgM_SB_NDGLYWWL004MX3List.Count; i++ )
          {
            ExcelAddRow( sheet, nBit004 + i, 13 );
            sheet.GetRow( nBit004 + i ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX3List[ i ].FJWGLFFMC );
            sheet.GetRow( nBit004 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX3List[ i ].GJDQ );
            sheet.GetRow( nBit004 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX3List[ i ].JYJE );
            sheet.GetRow( nBit004 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "————" );
            sheet.GetRow( nBit004 + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX3List[ i ].BZ );
          }
          nBit004 = nBit004 + dgM_SB_NDGLYWWL004MX3List.Count;

          // Section title merged across columns 0–7, then a column-header row at the next index.
          // The cursor moves past both before the related-party rows.
          ExcelAddRow( sheet, nBit004, 11 );
          ExcelMergeCells( sheet, nBit004, nBit004, 0, 7 );
          sheet.GetRow( nBit004 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "三、境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易" );

          ExcelAddRow( sheet, nBit004 + 1, 12 );
          sheet.GetRow( nBit004 + 1 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "境外关联方名称" );
          sheet.GetRow( nBit004 + 1 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "国家(地区)" );
          sheet.GetRow( nBit004 + 1 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "交易金额" );
          sheet.GetRow( nBit004 + 1 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "定价方法" );
          sheet.GetRow( nBit004 + 1 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "备注" );
          nBit004 = nBit004 + 2;

          for ( int i = 0; i < dgM_SB_NDGLYWWL004MX4List.Count; i++ )
          {
            ExcelAddRow( sheet, nBit004 + i, 13 );
            sheet.GetRow( nBit004 + i ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX4List[ i ].JWGLFFMC );
            sheet.GetRow( nBit004 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX4List[ i ].GJDQ );
            sheet.GetRow( nBit004 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX4List[ i ].JYJE );
            sheet.GetRow( nBit004 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX4List[ i ].PriceFunctionValue );
            sheet.GetRow( nBit004 + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX4List[ i ].BZ );
          }
          nBit004 = nBit004 + dgM_SB_NDGLYWWL004MX4List.Count;

          ExcelAddRow( sheet, nBit004, 12 );
          sheet.GetRow( nBit004 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "境外非关联方名称" );
          sheet.GetRow( nBit004 ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "国家(地区)" );
          sheet.GetRow( nBit004 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "交易金额" );
          sheet.GetRow( nBit004 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "定价方法" );
          sheet.GetRow( nBit004 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "备注" );
          nBit004 = nBit004 + 1;

          for ( int i = 0; i < dgM_SB_NDGLYWWL004MX5List.Count; i++ )
          {
            ExcelAddRow( sheet, nBit004 + i, 13 );
            sheet.GetRow( nBit004 + i ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX5List[ i ].FJWGLFFMC );
            sheet.GetRow( nBit004 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX5List[ i ].GJDQ );
            sheet.GetRow( nBit004 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX5List[ i ].JYJE );
            sheet.GetRow( nBit004 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "————" );
            sheet.GetRow( nBit004 + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL004MX5List[ i ].BZ );
          }
          nBit004 = nBit004 + dgM_SB_NDGLYWWL004MX5List.Count;

          // The closing signature row merges columns 0–2 and 4–5, which differs from table three's
          // 0–1 and 3–4. This is why the caption sits in column 4 here.
          Common.ExcelAddRow( sheet, nBit004, 1 );
          ExcelMergeCells( sheet, nBit004, nBit004, 0, 2 );
          ExcelMergeCells( sheet, nBit004, nBit004, 4, 5 );
          sheet.GetRow( nBit004 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "经办人（签章）：" );
          sheet.GetRow( nBit004 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "法定代表人（签章）：" );
          #endregion
        }

        sheet = null;
        if ( workbooks != null )
        {
          sheet = workbooks.GetSheet( "无形资产表（表五）" );
        }
        // The visibility of TabLoans is what gates the intangible-assets sheet; nothing is removed
        // when it is hidden.
        if ( TabLoans.Visibility == Visibility.Visible )
        {
          #region 表五

          List<M_SB_NDGLYWWL005Entity> M_SB_NDGLYWWL005List = IntangibleAssetsGrid.DataSource.Where( it => it.BES != BaseEntity.BaseEntityState.Delete ).ToList();


          // Indexes 6 and 13 are read directly, so the grid must hold at least 14 non-deleted
          // rows. Otherwise an ArgumentOutOfRangeException ends the export. Each value lands in
          // column 2 of the same row its item fills in the loop (6 + 6 = 12, 13 + 6 = 19).
          sheet.GetRow( 12 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ 6 ].QZ );
          sheet.GetRow( 19 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ 13 ].QZ );
          // Item i goes to fixed row 6 + i, and no rows are inserted. Columns 3–12 hold the ten
          // amount fields: first the five beginning with SR, then the five beginning with CR.
          for ( int i = 0; i < M_SB_NDGLYWWL005List.Count; i++ )
          {
            sheet.GetRow( i + 6 ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].SRZJYJE );
            sheet.GetRow( i + 6 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].SRJWGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].SRJWFGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].SRJNGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].SRJNFGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 8, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].CRZJYJE );
            sheet.GetRow( i + 6 ).GetCell( 9, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].CRJWGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 10, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].CRJWFGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 11, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].CRJNGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 12, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL005List[ i ].CRJNFGLJYJE );
          }
          #endregion
        }
        sheet = null;
        if ( workbooks != null )
        {
          sheet = workbooks.GetSheet( "固定资产表（表六）" );
        }
        if ( TabReport006.Visibility == Visibility.Visible )
        {
          #region 表六

          // Same layout as table five, but the ten amounts start one column to the left (2–11) and
          // there are no extra column-2 values.
          List<M_SB_NDGLYWWL006Entity> M_SB_NDGLYWWL006List = FixedAssetsGrid.DataSource.Where( it => it.BES != BaseEntity.BaseEntityState.Delete ).ToList();

          for ( int i = 0; i < M_SB_NDGLYWWL006List.Count; i++ )
          {
            sheet.GetRow( i + 6 ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].SRZJYJE );
            sheet.GetRow( i + 6 ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].SRJWGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].SRJWFGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].SRJNGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].SRJNFGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].CRZJYJE );
            sheet.GetRow( i + 6 ).GetCell( 8, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].CRJWGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 9, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].CRJWFGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 10, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].CRJNGLJYJE );
            sheet.GetRow( i + 6 ).GetCell( 11, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL006List[ i ].CRJNFGLJYJE );
          }
          #endregion
        }
        sheet = null;
        if ( workbooks != null )
        {
          sheet = workbooks.GetSheet( "融通资金表（表七）" );
        }
        // Table seven rebuilds its layout from the helper sheet. It writes two data blocks, each
        // followed by fixed rows and a header or footer, and merges column 0 down each block.
        // Every block length shifts all later rows.
        if ( TabAssets.Visibility == Visibility.Visible )
        {
          #region 表七
          // First data row. Rows 2–3 above it are covered by the column-0 merge made after the
          // first loop.
          int nBit = 4;
          List<M_SB_NDGLYWWL007MX1Entity> dgM_SB_NDGLYWWL007MX1List = ReportGrid007Detail1.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          var dgM_SB_NDGLYWWL007MX2List = ReportGrid007Detail2.DataSource;
          List<M_SB_NDGLYWWL007MX3Entity> dgM_SB_NDGLYWWL007MX3List = ReportGrid007Detail3.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          var dgM_SB_NDGLYWWL007MX4List = ReportGrid007Detail4.DataSource;

          //股权投资比例
          sheet.GetRow( 1 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( this.EnterpriseAdjustmentRatioBox.Text.Trim() );

          for ( int i = 0; i < dgM_SB_NDGLYWWL007MX1List.Count; i++ )
          {

            // Empty date fields stay empty. Non-empty ones are parsed with Convert.ToDateTime in
            // the current culture, and text that cannot be parsed throws and ends the export. The
            // cell then shows "start至end", and only one side shows if the other is empty.
            string RZQZSJ_Q = "";
            string RZQZSJ_Z = "";
            if ( !string.IsNullOrEmpty( dgM_SB_NDGLYWWL007MX1List[ i ].RZQZSJ_Q ) )
            {
              RZQZSJ_Q = Convert.ToDateTime( dgM_SB_NDGLYWWL007MX1List[ i ].RZQZSJ_Q ).ToString( "yyyy/MM/dd" );
            }
            if ( !string.IsNullOrEmpty( dgM_SB_NDGLYWWL007MX1List[ i ].RZQZSJ_Z ) )
            {
              RZQZSJ_Z = Convert.ToDateTime( dgM_SB_NDGLYWWL007MX1List[ i ].RZQZSJ_Z ).ToString( "yyyy/MM/dd" );
            }

            // Each new row is built from helper row 2, so its cell layout matches the template
            // instead of being blank.
            ExcelAddRow( sheet, nBit + i, tktp.GetRow( 2 ) );

            sheet.GetRow( nBit + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].JWGLFMC );
            sheet.GetRow( nBit + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].GJDQ );
            sheet.GetRow( nBit + i ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].CurrencyValue );
            sheet.GetRow( nBit + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].RRJE );
            sheet.GetRow( nBit + i ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].RCJE );
            sheet.GetRow( nBit + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].LL );
            sheet.GetRow( nBit + i ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( RZQZSJ_Q + "至" + RZQZSJ_Z );
            sheet.GetRow( nBit + i ).GetCell( 8, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].YJLXZC );
            sheet.GetRow( nBit + i ).GetCell( 9, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].YJLXSR );
            sheet.GetRow( nBit + i ).GetCell( 10, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].DBFMC );
            sheet.GetRow( nBit + i ).GetCell( 11, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].DBF );
            sheet.GetRow( nBit + i ).GetCell( 12, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX1List[ i ].DBFL );
          }
          // Merges column 0 from row 2 through the last data row. Example: 2 rows at 4–5 give a
          // merge over rows 2–5; with no rows the merge covers 2–3.
          ExcelMergeCells( sheet, 2, nBit + dgM_SB_NDGLYWWL007MX1List.Count - 1, 0, 0 );
          nBit = nBit + dgM_SB_NDGLYWWL007MX1List.Count;
          for ( int i = 0; i < dgM_SB_NDGLYWWL007MX2List.Count; i++ )
          {
            // Fixed rows are copied from helper rows 3, 4, 5, … in order, one per item. The code
            // after the loop merges nBit..nBit+2 and advances by 3, so it assumes this list has
            // exactly three entries.
            ExcelAddRow( sheet, nBit + i, tktp.GetRow( 3 + i ) );
            sheet.GetRow( nBit + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].JWGLFMC );
            sheet.GetRow( nBit + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].GJDQ );
            sheet.GetRow( nBit + i ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "— —" );
            sheet.GetRow( nBit + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].RRJE );
            sheet.GetRow( nBit + i ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].RCJE );
            sheet.GetRow( nBit + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].LL );
            // Unlike the data blocks, these fixed rows write the raw start-date field alone, with
            // no parsing or "至" range.
            sheet.GetRow( nBit + i ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].RZQZSJ_Q );
            sheet.GetRow( nBit + i ).GetCell( 8, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].YJLXZC );
            sheet.GetRow( nBit + i ).GetCell( 9, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].YJLXSR );
            sheet.GetRow( nBit + i ).GetCell( 10, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].DBFMC );
            sheet.GetRow( nBit + i ).GetCell( 11, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].DBF );
            sheet.GetRow( nBit + i ).GetCell( 12, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX2List[ i ].DBFL );
          }
          ExcelMergeCells( sheet, nBit, nBit + 1, 0, 0 );
          ExcelMergeCells( sheet, nBit + 2, nBit + 2, 0, 1 );
          // Cells[0] is the first cell the helper row actually defines, taken in order. It matches
          // column 0 only when the row has cells from column 0 onward, as this row is expected to.
          sheet.GetRow( nBit ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 3 ).Cells[ 0 ].StringCellValue );
          sheet.GetRow( nBit + 2 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 5 ).Cells[ 0 ].StringCellValue );
          nBit = nBit + 3;
          // Two header rows come from helper rows 6 and 7. Most columns merge vertically across
          // both rows. Columns 4–5 merge only on the first row, so the second row can hold two
          // sub-captions under one heading.
          ExcelAddRow( sheet, nBit, tktp.GetRow( 6 ) );
          ExcelAddRow( sheet, nBit + 1, tktp.GetRow( 7 ) );
          ExcelMergeCells( sheet, nBit, nBit + 1, 1, 1 );
          ExcelMergeCells( sheet, nBit, nBit + 1, 2, 2 );
          ExcelMergeCells( sheet, nBit, nBit + 1, 3, 3 );
          ExcelMergeCells( sheet, nBit, nBit, 4, 5 );
          ExcelMergeCells( sheet, nBit, nBit + 1, 6, 6 );
          ExcelMergeCells( sheet, nBit, nBit + 1, 7, 7 );
          ExcelMergeCells( sheet, nBit, nBit + 1, 8, 8 );
          ExcelMergeCells( sheet, nBit, nBit + 1, 9, 9 );
          ExcelMergeCells( sheet, nBit, nBit + 1, 10, 10 );
          ExcelMergeCells( sheet, nBit, nBit + 1, 11, 11 );
          ExcelMergeCells( sheet, nBit, nBit + 1, 12, 12 );
          sheet.GetRow( nBit ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 0 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 1 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 2 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 3 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 4 ].StringCellValue );
          sheet.GetRow( nBit + 1 ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 7 ).Cells[ 4 ].StringCellValue );
          sheet.GetRow( nBit + 1 ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 7 ).Cells[ 5 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 6 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 7 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 8, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 8 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 9, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 9 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 10, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 10 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 11, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 11 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 12, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 6 ).Cells[ 12 ].StringCellValue );
          // Skips the two header rows. Example: with 2 rows in the first block, nBit is 6 → 9
          // after the fixed rows, then 11 here.
          nBit = nBit + 2;
          for ( int i = 0; i < dgM_SB_NDGLYWWL007MX3List.Count; i++ )
          {
            string RZQZSJ_Q = "";
            string RZQZSJ_Z = "";
            if ( !string.IsNullOrEmpty( dgM_SB_NDGLYWWL007MX3List[ i ].RZQZSJ_Q ) )
            {
              RZQZSJ_Q = Convert.ToDateTime( dgM_SB_NDGLYWWL007MX3List[ i ].RZQZSJ_Q ).ToString( "yyyy/MM/dd" );
            }
            if ( !string.IsNullOrEmpty( dgM_SB_NDGLYWWL007MX3List[ i ].RZQZSJ_Z ) )
            {
              RZQZSJ_Z = Convert.ToDateTime( dgM_SB_NDGLYWWL007MX3List[ i ].RZQZSJ_Z ).ToString( "yyyy/MM/dd" );
            }
            // Second-block rows are copied from helper row 8 and filled exactly like the first
            // block, including the same date-range formatting.
            ExcelAddRow( sheet, nBit + i, tktp.GetRow( 8 ) );
            sheet.GetRow( nBit + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].JWGLFMC );
            sheet.GetRow( nBit + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].GJDQ );
            sheet.GetRow( nBit + i ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].CurrencyValue );
            sheet.GetRow( nBit + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].RRJE );
            sheet.GetRow( nBit + i ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].RCJE );
            sheet.GetRow( nBit + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].LL );
            sheet.GetRow( nBit + i ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( RZQZSJ_Q + "至" + RZQZSJ_Z );
            sheet.GetRow( nBit + i ).GetCell( 8, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].YJLXZC );
            sheet.GetRow( nBit + i ).GetCell( 9, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].YJLXSR );
            sheet.GetRow( nBit + i ).GetCell( 10, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].DBFMC );
            sheet.GetRow( nBit + i ).GetCell( 11, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].DBF );
            sheet.GetRow( nBit + i ).GetCell( 12, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX3List[ i ].DBFL );
          }
          // Starts the merge at nBit − 2 so that column 0 of both header rows joins the second
          // block's data rows into one cell.
          ExcelMergeCells( sheet, nBit - 2, nBit + dgM_SB_NDGLYWWL007MX3List.Count - 1, 0, 0 );
          nBit = nBit + dgM_SB_NDGLYWWL007MX3List.Count;
          for ( int i = 0; i < dgM_SB_NDGLYWWL007MX4List.Count; i++ )
          {
            // Copies helper rows 9, 10, 11, … for the fixed trailing entries. The merges below
            // touch nBit through nBit + 3 and the cursor advances by 4, so four entries are
            // assumed.
            ExcelAddRow( sheet, nBit + i, tktp.GetRow( 9 + i ) );
            sheet.GetRow( nBit + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].JWGLFMC );
            sheet.GetRow( nBit + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].GJDQ );
            sheet.GetRow( nBit + i ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "— —" );
            sheet.GetRow( nBit + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].RRJE );
            sheet.GetRow( nBit + i ).GetCell( 5, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].RCJE );
            sheet.GetRow( nBit + i ).GetCell( 6, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].LL );
            sheet.GetRow( nBit + i ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].RZQZSJ_Q );
            sheet.GetRow( nBit + i ).GetCell( 8, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].YJLXZC );
            sheet.GetRow( nBit + i ).GetCell( 9, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].YJLXSR );
            sheet.GetRow( nBit + i ).GetCell( 10, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].DBFMC );
            sheet.GetRow( nBit + i ).GetCell( 11, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].DBF );
            sheet.GetRow( nBit + i ).GetCell( 12, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( dgM_SB_NDGLYWWL007MX4List[ i ].DBFL );
          }
          ExcelMergeCells( sheet, nBit, nBit + 1, 0, 0 );
          ExcelMergeCells( sheet, nBit + 2, nBit + 2, 0, 1 );
          ExcelMergeCells( sheet, nBit + 3, nBit + 3, 0, 1 );
          sheet.GetRow( nBit ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 9 ).Cells[ 0 ].StringCellValue );
          sheet.GetRow( nBit + 2 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 11 ).Cells[ 0 ].StringCellValue );
          sheet.GetRow( nBit + 3 ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 12 ).Cells[ 0 ].StringCellValue );
          nBit = nBit + 4;
          // The footer row comes from helper row 13. Columns 0–4 and 7–9 are merged, and their
          // texts are copied from the helper row's cells 0 and 7.
          ExcelAddRow( sheet, nBit, tktp.GetRow( 13 ) );
          ExcelMergeCells( sheet, nBit, nBit, 0, 4 );
          ExcelMergeCells( sheet, nBit, nBit, 7, 9 );
          sheet.GetRow( nBit ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 13 ).Cells[ 0 ].StringCellValue );
          sheet.GetRow( nBit ).GetCell( 7, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( tktp.GetRow( 13 ).Cells[ 7 ].StringCellValue );
          #endregion
        }
        sheet = null;
        if ( workbooks != null )
        {
          // Table eight is removed every time, whatever tab is visible. The helper sheet is
          // removed right after, which has to come after table seven has finished copying from it.
          sheet = workbooks.GetSheet( "对外投资情况表（表八）" );
          Common.ExcelRemoveSheet( workbooks, workbook, sheet );
          Common.ExcelRemoveSheet( workbooks, workbook, tktp );
        }

        sheet = null;
        if ( workbooks != null )
        {
          sheet = workbooks.GetSheet( "对外支付款项情况表（表九）" );
        }
        // Table nine has fixed item rows from row 3, then inserted sub-item rows from 22, a total
        // row and a signature row. A hidden tab removes the sheet.
        if ( PrepaymentTab.Visibility == Visibility.Visible )
        {
          #region 表九

          // The item and total grids are not filtered for deletions and are written positionally.
          // Only the sub-item grid drops deleted rows, because its length decides how many rows
          // are inserted.
          List<M_SB_NDGLYWWL009Entity> M_SB_NDGLYWWL009List = ReportGrid009.DataSource;
          List<M_SB_NDGLYWWL009HJEntity> M_SB_NDGLYWWL009HJList = ReportGrid009Total.DataSource;
          List<M_SB_NDGLYWWL009QZEntity> M_SB_NDGLYWWL009QZList = ReportGrid009Qz.DataSource.Where( q => q.BES != BaseEntity.BaseEntityState.Delete ).ToList();
          for ( int i = 0; i < M_SB_NDGLYWWL009List.Count; i++ )
          {
            sheet.GetRow( 3 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL009List[ i ].BNDXJWZFKXJE );
            sheet.GetRow( 3 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL009List[ i ].XJWGLQYZFKXJE );
            sheet.GetRow( 3 + i ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL009List[ i ].YKJQYSDSJE );
            // The item whose text is exactly "17.其他" gets a blank yes/no cell. Every other item
            // shows 是 or 否 from SFXSSSXDYH.
            if ( M_SB_NDGLYWWL009List[ i ].XM == "17.其他" )
            {
              sheet.GetRow( 3 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( ( "" ) );
            }
            else if ( M_SB_NDGLYWWL009List[ i ].SFXSSSXDYH )
            {
              sheet.GetRow( 3 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( ( "是" ) );
            }
            else
            {
              sheet.GetRow( 3 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( ( "否" ) );
            }
          }
          for ( int i = 0; i < M_SB_NDGLYWWL009QZList.Count; i++ )
          {
            // Each sub-item row is inserted at 22 + i with argument 21, the row just above the
            // block. Its label is prefixed with "其中：".
            Common.ExcelAddRow( sheet, 22 + i, 21 );
            sheet.GetRow( 22 + i ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "其中：" + M_SB_NDGLYWWL009QZList[ i ].XM );
            sheet.GetRow( 22 + i ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL009QZList[ i ].BNDXJWZFKXJE );
            sheet.GetRow( 22 + i ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL009QZList[ i ].XJWGLQYZFKXJE );
            sheet.GetRow( 22 + i ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL009QZList[ i ].YKJQYSDSJE );
            if ( M_SB_NDGLYWWL009QZList[ i ].SFXSSSXDYH )
            {
              sheet.GetRow( 22 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( ( "是" ) );
            }
            else
            {
              sheet.GetRow( 22 + i ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( ( "否" ) );
            }
          }
          // The total row follows the sub-items. Example: 2 sub-items fill 22–23, so the total
          // goes on 24 and the signature on 25.
          int itemIndex = 22 + M_SB_NDGLYWWL009QZList.Count;
          Common.ExcelAddRow( sheet, itemIndex, 21 );
          sheet.GetRow( itemIndex ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( ( "合　　计" ) );
          // Only the first entry of the total grid is used, so that grid must hold at least one
          // row.
          sheet.GetRow( itemIndex ).GetCell( 1, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL009HJList[ 0 ].BNDXJWZFKXJE );
          sheet.GetRow( itemIndex ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL009HJList[ 0 ].XJWGLQYZFKXJE );
          sheet.GetRow( itemIndex ).GetCell( 3, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( M_SB_NDGLYWWL009HJList[ 0 ].YKJQYSDSJE );
          sheet.GetRow( itemIndex ).GetCell( 4, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( ( "" ) );

          itemIndex++;
          Common.ExcelAddRow( sheet, itemIndex, 1 );
          // Columns 0–1 of the signature row are merged for the operator caption, and the legal
          // representative caption goes in column 2.
          ExcelMergeCells( sheet, itemIndex, itemIndex, 0, 1 );
          sheet.GetRow( itemIndex ).GetCell( 0, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "经办人（签章）：" );
          sheet.GetRow( itemIndex ).GetCell( 2, MissingCellPolicy.CREATE_NULL_AS_BLANK ).SetCellValue( "法定代表人（签章）：" );
          #endregion
        }
        else
        {
          Common.ExcelRemoveSheet( workbooks, workbook, sheet );
        }

        #region 保存、清空，释放对象
        //设置默认首页为封面
        Common.ExcelSetSelectedSheetIndex( workbooks, workbook, 0 );

        // 保护工作表不被修改 ---一定放在CreateRow方法后面
        Common.ExcelSetProtect( workbooks, workbook );
        // 保存到本机
        #region 导出到临时文件位置
        Common.ExcelSave( workbooks, workbook, savePath );
        #endregion

        #endregion

        #endregion
      }
      catch ( Exception ex )
      {
        // Every failure in the export, including a missing template, a missing row, a bad index or
        // a bad date, ends up here and is shown to the user. Nothing is rethrown, so the caller
        // cannot tell that the save did not happen.
        Common.ShowSystemErrorMesssgeBoxMibeto( ex );
      }
    }

    #endregion
  }
}
