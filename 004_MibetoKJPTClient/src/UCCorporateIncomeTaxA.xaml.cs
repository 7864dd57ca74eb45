/*
 * Sets up part of a WPF user control for a quarterly corporate income tax form, and copies the
 * rows of its detail grid into an NPOI Excel sheet. Initialization fills the pull-down menu and
 * stamps the fill date from server time. It also writes the tax period, taxpayer ID and names into
 * the report headers, then attaches the tab selection handler. That handler shows the submit
 * buttons only on the main 2015 return tab, unless _TBZT is "3". For export, NoteChoose blanks
 * columns 2 to 18 of one sheet row per grid item, starting at row 6. YESeChoose then writes a
 * single grid item into those same columns of a given row.
 */
namespace Mibeto.KJPT.Client
{
    using Mibeto.KJPT.ClientBLL;
    using Mibeto.KJPT.ClientEntity;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    using System;
    using System.Resources;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;

    public partial class UCCorporateIncomeTaxA : UserControl, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization()
        {
            // Any exception is caught and thrown again, so a failure in the server time call or in
            // reading App.SelectedQYXX reaches the caller of Initialization.
            try
            {
                // The list is cleared first, so calling Initialization again still leaves exactly
                // four menu entries instead of appending duplicates.
                this.menuList.Clear();
                this.menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                this.menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                this.menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "打印报表" });
                this.menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导出Excel" });
                this.lbPullDownMenu.ItemsSource = this.menuList;
                // The server's time, not the local clock, becomes both serverDate and the fill
                // date TBRQ, so the date on the form does not depend on the client machine's
                // clock.
                DateTime time = Common.GetServerDataTime();
                this.serverDate = time;
                this.TBRQ = time;
                // SSKSRQ and SSJSRQ must already be set before this runs. For example, a start of
                // 2015-01-01 and an end of 2015-03-31 give "2015年01月01日至2015年03月31日". The same
                // text goes into both report headers.
                this.tbQYSDS_YJD_A_2014_SKSSQ.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbQYSDS_FZJGSDSFPB_2014_SKSSQ.Text = this.SSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.SSJSRQ.ToString("yyyy年MM月dd日");
                this.tbQYSDS_YJD_A_2014_NSRSBH.Text = App.SelectedQYXX.QYSH;
                this.tbQYSDS_YJD_A_2014_NSRMC.Text = App.SelectedQYXX.QYMC;
                // When IsFZJG is true, the name box starts empty and editable so a name can be
                // typed. Otherwise it shows the selected company's name and is locked.
                if (this.IsFZJG)
                {
                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = string.Empty;
                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.IsEnabled = true;
                }
                else
                {
                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = App.SelectedQYXX.QYMC;
                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.IsEnabled = false;
                }
                // The handler is attached at the end of setup, so tab changes made before
                // Initialization runs leave the buttons as they are.
                this.tcCorporateIncomeTaxA.SelectionChanged += new SelectionChangedEventHandler(this.tcCorporateIncomeTaxA_SelectionChanged);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 选项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcCorporateIncomeTaxA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // While _TBZT is "3", the handler changes nothing, so both buttons keep whatever
            // visibility they already had.
            if (!this._TBZT.Equals("3"))
            {
                // The handler is attached only to tcCorporateIncomeTaxA, so sender is that
                // TabControl. Its selected item must be a HeaderedContentControl, such as a
                // TabItem, for the cast below.
                TabControl senders = sender as TabControl;
                // The tab is recognised by its exact header text, the title of the A-class monthly
                // (quarterly) prepayment return, 2015 edition. If the header text in the XAML
                // changes, this match fails and the buttons stay hidden on every tab.
                if (((HeaderedContentControl)senders.SelectedItem).Header.Equals("企业所得税月（季）度预缴纳税申报表（A类，2015年版）"))
                {
                    this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                    this.btnSubmit.Visibility = Visibility.Visible;
                }
                else
                {
                    // Hidden rather than Collapsed keeps the buttons' layout space, so the
                    // surrounding controls do not shift when the user switches tabs.
                    this.babtnVerificationAndSubmit.Visibility = Visibility.Hidden;
                    this.btnSubmit.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// 清空明细行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="hssfWorkbook"></param>
        /// <param name="xssfworkbook"></param>
        /// <param name="rdgQuarterlyReportA2015FB2"></param>
        private void NoteChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2)
        {
            // NPOI rows are zero-based, so with three grid items this blanks sheet rows 6, 7 and 8
            // (Excel rows 7 to 9). GetRow is not null-checked, so the sheet must already contain
            // each of those rows.
            for (int i = 0; i < rdgQuarterlyReportA2015FB2.DataSource.Count; i++)
            {
                // CREATE_NULL_AS_BLANK creates a missing cell before it is set, so only the row
                // has to exist beforehand. Columns 2 to 18 are the same range that YESeChoose
                // writes.
                sheet.GetRow(6 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
            }
        }

        /// <summary>
        /// 写入明细行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="hssfWorkbook"></param>
        /// <param name="xssfworkbook"></param>
        /// <param name="rdgQuarterlyReportA2015FB2"></param>
        /// <param name="row"></param>
        /// <param name="num"></param>
        private void YESeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2, int row, int num)
        {
            // row is an index into DataSource, and num is the zero-based sheet row that receives
            // it. GetRow(num) is not null-checked, so num must name a row that already exists in
            // the sheet.
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgQuarterlyReportA2015FB2.DataSource[row].FWJZWYZ);
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgQuarterlyReportA2015FB2.DataSource[row].FWJZWBQZJE);
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgQuarterlyReportA2015FB2.DataSource[row].FWJZWLJZJE);
            // Columns 2 to 4 take the FWJZW values and columns 5 to 7 the JQSBHQTGDZC values.
            // Columns 8 to 18 take the HJ values: HJYZ in column 8, then the HJBQZJE group in 9 to
            // 13 and the HJLJZJE group in 14 to 18.
            sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCYZ);
            sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCBQZJE);
            sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].JQSBHQTGDZCLJZJE);
            sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJYZ);
            sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEKJZJE);
            sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEZCZJE);
            sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJESSJSZJE);
            sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJENSTZE);
            sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJBQZJEJSZJYHTJE);
            // Each HJLJZJE value sits five columns to the right of the HJBQZJE value that has the
            // same suffix.
            sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEKJZJE);
            sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEZCZJE);
            sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJESSJSZJE);
            sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJENSTZE);
            sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgQuarterlyReportA2015FB2.DataSource[row].HJLJZJEJSZJTJE);
        }
    }
}
