/*
 * Builds this tax report window's whole visual tree in code, with no XAML. InitializeComponent
 * splits a root grid into a title row (minimise, maximise/restore and close buttons) and a report
 * area. The report area holds a print/Excel button row above a tab control. It then calls NewSheet
 * once per report sheet. NewSheet fills that sheet's fields with a header strip of caption/label
 * pairs, wraps the grid in a scroll viewer inside a new tab, and appends the tab to tabShowInfo.
 * That is why tabShowInfo must exist before the first NewSheet call, and why the tabs appear in
 * call order.
 */
using Mibeto.KJPT.Client.Commons;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
	/// <summary>
	/// 消费税显示模块
	/// </summary>
	public partial class ConsumptionShowWindow : BaseWindow
	{
		/// <summary>
		/// Title row of the root grid; its left-button-up handler is attached in
		/// InitializeComponent, and it holds the three right-aligned window buttons.
		/// </summary>
		internal Grid gTitle;
		/// <summary>
		/// The only window button kept as a field; the minimise and close buttons are locals in
		/// InitializeComponent.
		/// </summary>
		internal Button btnMaxNormalWindow;
		/// <summary>
		/// Row 1 of the root grid, split into an auto-height row for gButton and a filling row for
		/// gTable.
		/// </summary>
		internal Grid gReport;
		internal Grid gButton;
		internal Button btnPrint;
		internal Button btnExcel;
		internal Grid gTable;
		/// <summary>
		/// Every NewSheet call appends its tab here, so the tab order follows the call order in
		/// InitializeComponent.
		/// </summary>
		internal TabControl tabShowInfo;

		/// <summary>
		/// Five sheets, each a tab, its grid and four header labels passed as name, period,
		/// identification number and date, matching SheetCaptions index by index.
		/// </summary>
		internal TabItem tiLiquorZB;
		internal Grid gLiquorZB;
		internal Label lbLiquor_ZB_NSRMC;
		internal Label lbLiquor_ZB_SKSSQ;
		internal Label lbLiquor_ZB_NSRSBH;
		internal Label lbLiquor_ZB_TBRQ;
		internal TabItem tiLiquorFB1;
		internal Grid gLiquorFB1;
		internal Label lbLiquor_FB1_NSRMC;
		internal Label lbLiquor_FB1_SKSSQ;
		internal Label lbLiquor_FB1_NSRSBH;
		internal Label lbLiquor_FB1_TBRQ;
		internal TabItem tiLiquorFB2;
		internal Grid gLiquorFB2;
		internal Label lbLiquor_FB2_NSRMC;
		internal Label lbLiquor_FB2_SKSSQ;
		internal Label lbLiquor_FB2_NSRSBH;
		internal Label lbLiquor_FB2_TBRQ;
		internal TabItem tiLiquorFB3;
		internal Grid gLiquorFB3;
		internal Label lbLiquor_FB3_NSRMC;
		internal Label lbLiquor_FB3_SKSSQ;
		internal Label lbLiquor_FB3_NSRSBH;
		internal Label lbLiquor_FB3_TBRQ;
		internal TabItem tiLiquorFB4;
		internal Grid gLiquorFB4;
		internal Label lbLiquor_FB4_NSRMC;
		internal Label lbLiquor_FB4_SKSSQ;
		internal Label lbLiquor_FB4_NSRSBH;
		internal Label lbLiquor_FB4_TBRQ;

		/// <summary>
		/// Three sheets built the same way, also with SheetCaptions.
		/// </summary>
		internal TabItem tiXQCZB;
		internal Grid gXQCZB;
		internal Label lbXQC_ZB_NSRMC;
		internal Label lbXQC_ZB_SKSSQ;
		internal Label lbXQC_ZB_NSRSBH;
		internal Label lbXQC_ZB_TBRQ;
		internal TabItem tiXQCFB1;
		internal Grid gXQCFB1;
		internal Label lbXQC_FB1_NSRMC;
		internal Label lbXQC_FB1_SKSSQ;
		internal Label lbXQC_FB1_NSRSBH;
		internal Label lbXQC_FB1_TBRQ;
		internal TabItem tiXQCFB2;
		internal Grid gXQCFB2;
		internal Label lbXQC_FB2_NSRMC;
		internal Label lbXQC_FB2_SKSSQ;
		internal Label lbXQC_FB2_NSRSBH;
		internal Label lbXQC_FB2_TBRQ;

		/// <summary>
		/// Labels here are declared and passed date first; QTSheetCaptions lists its captions in
		/// that same order, so each caption still lands before the matching label.
		/// </summary>
		internal TabItem tiQTZB;
		internal Grid gQTZB;
		internal Label lbQT_ZB_TBRQ;
		internal Label lbQT_ZB_SKSSQ;
		internal Label lbQT_ZB_NSRSBH;
		internal Label lbQT_ZB_NSRMC;
		internal TabItem tiQTFB1;
		internal Grid gQTFB1;
		internal Label lbQT_FB1_TBRQ;
		internal Label lbQT_FB1_SKSSQ;
		internal Label lbQT_FB1_NSRSBH;
		internal Label lbQT_FB1_NSRMC;
		/// <summary>
		/// A fifth header label; with only four captions, NewSheet shows it with no caption, after
		/// the name label.
		/// </summary>
		internal Label lbQT_FB1_DW;
		internal TabItem tiQTFB2;
		internal Grid gQTFB2;
		internal Label lbQT_FB2_TBRQ;
		internal Label lbQT_FB2_SKSSQ;
		internal Label lbQT_FB2_NSRSBH;
		internal Label lbQT_FB2_NSRMC;
		internal TabItem tiQTFB3;
		internal Grid gQTFB3;
		internal Label lbQT_FB3_TBRQ;
		internal Label lbQT_FB3_SKSSQ;
		internal Label lbQT_FB3_NSRSBH;
		internal Label lbQT_FB3_NSRMC;
		internal Label lbQT_FB3_DW;
		internal TabItem tiQTFB4;
		internal Grid gQTFB4;
		internal Label lbQT_FB4_TBRQ;
		internal Label lbQT_FB4_SKSSQ;
		internal Label lbQT_FB4_NSRSBH;
		internal Label lbQT_FB4_NSRMC;
		internal Label lbQT_FB4_DW;

		internal TabItem tiJYZB;
		internal Grid gJYZB;
		internal Label lbJY_ZB_NSRMC;
		internal Label lbJY_ZB_SKSSQ;
		/// <summary>
		/// Passed third, so it shows after the identification-number caption.
		/// </summary>
		internal Label lbJY_ZB_SRSBH;
		internal Label lbJY_ZB_TBRQ;
		internal TabItem tiJYFB1;
		internal Grid gJYFB1;
		internal Label lbJY_FB1_NSRMC;
		internal Label lbJY_FB1_SKSSQ;
		internal Label lbJY_FB1_NSRSBH;
		internal Label lbJY_FB1_TBRQ;

		internal TabItem tiProductOilZB;
		internal Grid gProductOilZB;
		internal Label lbProductOil_ZB_NSRMC;
		internal Label lbProductOil_ZB_SKSSQ;
		internal Label lbProductOil_ZB_NSRSBH;
		internal Label lbProductOil_ZB_TBRQ;
		internal TabItem tiProductOilFB1;
		internal Grid gProductOilFB1;
		internal Label lbProductOil_FB1_NSRMC;
		internal Label lbProductOil_FB1_SKSSQ;
		internal Label lbProductOil_FB1_NSRSBH;
		internal Label lbProductOil_FB1_TBRQ;
		internal TabItem tiProductOilFB2;
		internal Grid gProductOilFB2;
		internal Label lbProductOil_FB2_NSRMC;
		internal Label lbProductOil_FB2_SKSSQ;
		internal Label lbProductOil_FB2_NSRSBH;
		internal Label lbProductOil_FB2_TBRQ;
		/// <summary>
		/// Fifth label of this sheet; it is shown captionless at the end of the header strip.
		/// </summary>
		internal Label lbProductOil_FB2_JLDW;
		internal TabItem tiProductOilFB3;
		internal Grid gProductOilFB3;
		internal Label lbProductOil_FB3_NSRMC;
		internal Label lbProductOil_FB3_SKSSQ;
		internal Label lbProductOil_FB3_NSRSBH;
		internal Label lbProductOil_FB3_TBRQ;

		/// <summary>
		/// Four sheets, all using SheetCaptions with four labels each.
		/// </summary>
		internal TabItem tiSedanSmokeZB;
		internal Grid gSedanSmokeZB;
		internal Label lbSedanSmoke_ZB_NSRMC;
		internal Label lbSedanSmoke_ZB_SKSSQ;
		internal Label lbSedanSmoke_ZB_NSRSBH;
		internal Label lbSedanSmoke_ZB_TBRQ;
		internal TabItem tiSedanSmokeFB1;
		internal Grid gSedanSmokeFB1;
		internal Label lbSedanSmoke_FB1_NSRMC;
		internal Label lbSedanSmoke_FB1_SKSSQ;
		internal Label lbSedanSmoke_FB1_NSRSBH;
		internal Label lbSedanSmoke_FB1_TBRQ;
		internal TabItem tiSedanSmokeFB2;
		internal Grid gSedanSmokeFB2;
		internal Label lbSedanSmoke_FB2_NSRMC;
		internal Label lbSedanSmoke_FB2_SKSSQ;
		internal Label lbSedanSmoke_FB2_NSRSBH;
		internal Label lbSedanSmoke_FB2_TBRQ;
		internal TabItem tiSedanSmokeFB3;
		internal Grid gSedanSmokeFB3;
		internal Label lbSedanSmoke_FB3_NSRMC;
		internal Label lbSedanSmoke_FB3_SKSSQ;
		internal Label lbSedanSmoke_FB3_NSRSBH;
		internal Label lbSedanSmoke_FB3_TBRQ;

		/// <summary>
		/// Three sheets built like the other SheetCaptions groups.
		/// </summary>
		internal TabItem tiBatteryZB;
		internal Grid gBatteryZB;
		internal Label lbBattery_ZB_NSRMC;
		internal Label lbBattery_ZB_SKSSQ;
		internal Label lbBattery_ZB_NSRSBH;
		internal Label lbBattery_ZB_TBRQ;
		internal TabItem tiBatteryFB1;
		internal Grid gBatteryFB1;
		internal Label lbBattery_FB1_NSRMC;
		internal Label lbBattery_FB1_SKSSQ;
		internal Label lbBattery_FB1_NSRSBH;
		internal Label lbBattery_FB1_TBRQ;
		internal TabItem tiBatteryFB2;
		internal Grid gBatteryFB2;
		internal Label lbBattery_FB2_NSRMC;
		internal Label lbBattery_FB2_SKSSQ;
		internal Label lbBattery_FB2_NSRSBH;
		internal Label lbBattery_FB2_TBRQ;

		internal TabItem tiPaintZB;
		internal Grid gPaintZB;
		internal Label lbPaint_ZB_NSRMC;
		internal Label lbPaint_ZB_SKSSQ;
		internal Label lbPaint_ZB_NSRSBH;
		internal Label lbPaint_ZB_TBRQ;
		internal TabItem tiPaintFB1;
		internal Grid gPaintFB1;
		internal Label lbPaint_FB1_NSRMC;
		internal Label lbPaint_FB1_SKSSQ;
		internal Label lbPaint_FB1_NSRSBH;
		internal Label lbPaint_FB1_TBRQ;
		internal TabItem tiPaintFB2;
		internal Grid gPaintFB2;
		internal Label lbPaint_FB2_NSRMC;
		internal Label lbPaint_FB2_SKSSQ;
		internal Label lbPaint_FB2_NSRSBH;
		internal Label lbPaint_FB2_TBRQ;

		internal TabItem tiBQJMSEMXB;
		internal Grid gBQJMSEMXB;
		internal Label lbBQJMSEMXB_NSRMC;
		internal Label lbBQJMSEMXB_SKSSQ;
		internal Label lbBQJMSEMXB_NSRSBH;
		/// <summary>
		/// Passed fourth to NewSheet, so it follows the date caption.
		/// </summary>
		internal Label BQJMSEMXB_TBRQ;

		/// <summary>
		/// 构建窗口布局：标题栏、按钮栏和各申报表页签
		/// </summary>
		private void InitializeComponent()
		{
			Grid root = new Grid();
			root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			root.RowDefinitions.Add(new RowDefinition());

			gTitle = new Grid();
			gTitle.MouseLeftButtonUp += new MouseButtonEventHandler(gTitle_MouseDoubleDown);
			StackPanel titleButtons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
			Button btnMinWindow = new Button { Content = "—" };
			btnMinWindow.Click += new RoutedEventHandler(MinWindow_Click);
			titleButtons.Children.Add(btnMinWindow);
			btnMaxNormalWindow = new Button { Content = "□" };
			btnMaxNormalWindow.Click += new RoutedEventHandler(MaxOrNormalWindow_Click);
			titleButtons.Children.Add(btnMaxNormalWindow);
			Button btnCloseWindow = new Button { Content = "×" };
			btnCloseWindow.Click += new RoutedEventHandler(CloseWindow_Click);
			titleButtons.Children.Add(btnCloseWindow);
			gTitle.Children.Add(titleButtons);
			Grid.SetRow(gTitle, 0);
			root.Children.Add(gTitle);

			gReport = new Grid();
			gReport.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			gReport.RowDefinitions.Add(new RowDefinition());
			Grid.SetRow(gReport, 1);
			root.Children.Add(gReport);

			gButton = new Grid();
			StackPanel reportButtons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
			btnPrint = new Button { Content = "打印" };
			btnPrint.Click += new RoutedEventHandler(btnPrint_Click);
			reportButtons.Children.Add(btnPrint);
			btnExcel = new Button { Content = "导出Excel" };
			btnExcel.Click += new RoutedEventHandler(btnExcel_Click);
			reportButtons.Children.Add(btnExcel);
			gButton.Children.Add(reportButtons);
			Grid.SetRow(gButton, 0);
			gReport.Children.Add(gButton);

			gTable = new Grid();
			tabShowInfo = new TabControl();
			gTable.Children.Add(tabShowInfo);
			Grid.SetRow(gTable, 1);
			gReport.Children.Add(gTable);

			tiLiquorZB = NewSheet("消费税纳税申报表", SheetCaptions, gLiquorZB = new Grid(), lbLiquor_ZB_NSRMC = new Label(), lbLiquor_ZB_SKSSQ = new Label(), lbLiquor_ZB_NSRSBH = new Label(), lbLiquor_ZB_TBRQ = new Label());
			tiLiquorFB1 = NewSheet("本期准予抵减税额计算表", SheetCaptions, gLiquorFB1 = new Grid(), lbLiquor_FB1_NSRMC = new Label(), lbLiquor_FB1_SKSSQ = new Label(), lbLiquor_FB1_NSRSBH = new Label(), lbLiquor_FB1_TBRQ = new Label());
			tiLiquorFB2 = NewSheet("本期代收代缴税款计算表", SheetCaptions, gLiquorFB2 = new Grid(), lbLiquor_FB2_NSRMC = new Label(), lbLiquor_FB2_SKSSQ = new Label(), lbLiquor_FB2_NSRSBH = new Label(), lbLiquor_FB2_TBRQ = new Label());
			tiLiquorFB3 = NewSheet("生产经营情况表", SheetCaptions, gLiquorFB3 = new Grid(), lbLiquor_FB3_NSRMC = new Label(), lbLiquor_FB3_SKSSQ = new Label(), lbLiquor_FB3_NSRSBH = new Label(), lbLiquor_FB3_TBRQ = new Label());
			tiLiquorFB4 = NewSheet("已核定最低计税价格白酒清单", SheetCaptions, gLiquorFB4 = new Grid(), lbLiquor_FB4_NSRMC = new Label(), lbLiquor_FB4_SKSSQ = new Label(), lbLiquor_FB4_NSRSBH = new Label(), lbLiquor_FB4_TBRQ = new Label());

			tiXQCZB = NewSheet("小汽车消费税纳税申报表", SheetCaptions, gXQCZB = new Grid(), lbXQC_ZB_NSRMC = new Label(), lbXQC_ZB_SKSSQ = new Label(), lbXQC_ZB_NSRSBH = new Label(), lbXQC_ZB_TBRQ = new Label());
			tiXQCFB1 = NewSheet("本期代收代缴税额计算表", SheetCaptions, gXQCFB1 = new Grid(), lbXQC_FB1_NSRMC = new Label(), lbXQC_FB1_SKSSQ = new Label(), lbXQC_FB1_NSRSBH = new Label(), lbXQC_FB1_TBRQ = new Label());
			tiXQCFB2 = NewSheet("生产经营情况表", SheetCaptions, gXQCFB2 = new Grid(), lbXQC_FB2_NSRMC = new Label(), lbXQC_FB2_SKSSQ = new Label(), lbXQC_FB2_NSRSBH = new Label(), lbXQC_FB2_TBRQ = new Label());

			tiQTZB = NewSheet("消费税纳税申报表", QTSheetCaptions, gQTZB = new Grid(), lbQT_ZB_TBRQ = new Label(), lbQT_ZB_SKSSQ = new Label(), lbQT_ZB_NSRSBH = new Label(), lbQT_ZB_NSRMC = new Label());
			tiQTFB1 = NewSheet("本期准予扣除税额计算表", QTSheetCaptions, gQTFB1 = new Grid(), lbQT_FB1_TBRQ = new Label(), lbQT_FB1_SKSSQ = new Label(), lbQT_FB1_NSRSBH = new Label(), lbQT_FB1_NSRMC = new Label(), lbQT_FB1_DW = new Label());
			tiQTFB2 = NewSheet("本期代收代缴税额计算表", QTSheetCaptions, gQTFB2 = new Grid(), lbQT_FB2_TBRQ = new Label(), lbQT_FB2_SKSSQ = new Label(), lbQT_FB2_NSRSBH = new Label(), lbQT_FB2_NSRMC = new Label());
			tiQTFB3 = NewSheet("准予扣除消费税凭证明细表", QTSheetCaptions, gQTFB3 = new Grid(), lbQT_FB3_TBRQ = new Label(), lbQT_FB3_SKSSQ = new Label(), lbQT_FB3_NSRSBH = new Label(), lbQT_FB3_NSRMC = new Label(), lbQT_FB3_DW = new Label());
			tiQTFB4 = NewSheet("生产经营情况表", QTSheetCaptions, gQTFB4 = new Grid(), lbQT_FB4_TBRQ = new Label(), lbQT_FB4_SKSSQ = new Label(), lbQT_FB4_NSRSBH = new Label(), lbQT_FB4_NSRMC = new Label(), lbQT_FB4_DW = new Label());

			tiJYZB = NewSheet("卷烟批发环节消费税纳税申报表", SheetCaptions, gJYZB = new Grid(), lbJY_ZB_NSRMC = new Label(), lbJY_ZB_SKSSQ = new Label(), lbJY_ZB_SRSBH = new Label(), lbJY_ZB_TBRQ = new Label());
			tiJYFB1 = NewSheet("卷烟批发企业月份销售明细清单", SheetCaptions, gJYFB1 = new Grid(), lbJY_FB1_NSRMC = new Label(), lbJY_FB1_SKSSQ = new Label(), lbJY_FB1_NSRSBH = new Label(), lbJY_FB1_TBRQ = new Label());

			tiProductOilZB = NewSheet("消费税纳税申报表", SheetCaptions, gProductOilZB = new Grid(), lbProductOil_ZB_NSRMC = new Label(), lbProductOil_ZB_SKSSQ = new Label(), lbProductOil_ZB_NSRSBH = new Label(), lbProductOil_ZB_TBRQ = new Label());
			tiProductOilFB1 = NewSheet("本期准予扣除税额计算表", SheetCaptions, gProductOilFB1 = new Grid(), lbProductOil_FB1_NSRMC = new Label(), lbProductOil_FB1_SKSSQ = new Label(), lbProductOil_FB1_NSRSBH = new Label(), lbProductOil_FB1_TBRQ = new Label());
			tiProductOilFB2 = NewSheet("本期减（免）税额计算表", SheetCaptions, gProductOilFB2 = new Grid(), lbProductOil_FB2_NSRMC = new Label(), lbProductOil_FB2_SKSSQ = new Label(), lbProductOil_FB2_NSRSBH = new Label(), lbProductOil_FB2_TBRQ = new Label(), lbProductOil_FB2_JLDW = new Label());
			tiProductOilFB3 = NewSheet("代收代缴税款报告表", SheetCaptions, gProductOilFB3 = new Grid(), lbProductOil_FB3_NSRMC = new Label(), lbProductOil_FB3_SKSSQ = new Label(), lbProductOil_FB3_NSRSBH = new Label(), lbProductOil_FB3_TBRQ = new Label());

			tiSedanSmokeZB = NewSheet("消费税纳税申报表(烟类)", SheetCaptions, gSedanSmokeZB = new Grid(), lbSedanSmoke_ZB_NSRMC = new Label(), lbSedanSmoke_ZB_SKSSQ = new Label(), lbSedanSmoke_ZB_NSRSBH = new Label(), lbSedanSmoke_ZB_TBRQ = new Label());
			tiSedanSmokeFB1 = NewSheet("烟类附表1本期准予扣除税额计算表", SheetCaptions, gSedanSmokeFB1 = new Grid(), lbSedanSmoke_FB1_NSRMC = new Label(), lbSedanSmoke_FB1_SKSSQ = new Label(), lbSedanSmoke_FB1_NSRSBH = new Label(), lbSedanSmoke_FB1_TBRQ = new Label());
			tiSedanSmokeFB2 = NewSheet("烟类附表2本期代收代缴税款计算表", SheetCaptions, gSedanSmokeFB2 = new Grid(), lbSedanSmoke_FB2_NSRMC = new Label(), lbSedanSmoke_FB2_SKSSQ = new Label(), lbSedanSmoke_FB2_NSRSBH = new Label(), lbSedanSmoke_FB2_TBRQ = new Label());
			tiSedanSmokeFB3 = NewSheet("烟类附表3 卷烟生产企业年度销售明细表", SheetCaptions, gSedanSmokeFB3 = new Grid(), lbSedanSmoke_FB3_NSRMC = new Label(), lbSedanSmoke_FB3_SKSSQ = new Label(), lbSedanSmoke_FB3_NSRSBH = new Label(), lbSedanSmoke_FB3_TBRQ = new Label());

			tiBatteryZB = NewSheet("电池消费税纳税申报表", SheetCaptions, gBatteryZB = new Grid(), lbBattery_ZB_NSRMC = new Label(), lbBattery_ZB_SKSSQ = new Label(), lbBattery_ZB_NSRSBH = new Label(), lbBattery_ZB_TBRQ = new Label());
			tiBatteryFB1 = NewSheet("本期减（免）税额计算表（适用于电池消费税纳税人）", SheetCaptions, gBatteryFB1 = new Grid(), lbBattery_FB1_NSRMC = new Label(), lbBattery_FB1_SKSSQ = new Label(), lbBattery_FB1_NSRSBH = new Label(), lbBattery_FB1_TBRQ = new Label());
			tiBatteryFB2 = NewSheet("本期代收代缴税额计算表", SheetCaptions, gBatteryFB2 = new Grid(), lbBattery_FB2_NSRMC = new Label(), lbBattery_FB2_SKSSQ = new Label(), lbBattery_FB2_NSRSBH = new Label(), lbBattery_FB2_TBRQ = new Label());

			tiPaintZB = NewSheet("涂料消费税纳税申报表", SheetCaptions, gPaintZB = new Grid(), lbPaint_ZB_NSRMC = new Label(), lbPaint_ZB_SKSSQ = new Label(), lbPaint_ZB_NSRSBH = new Label(), lbPaint_ZB_TBRQ = new Label());
			tiPaintFB1 = NewSheet("本期减（免）税额计算表（涂料类）", SheetCaptions, gPaintFB1 = new Grid(), lbPaint_FB1_NSRMC = new Label(), lbPaint_FB1_SKSSQ = new Label(), lbPaint_FB1_NSRSBH = new Label(), lbPaint_FB1_TBRQ = new Label());
			tiPaintFB2 = NewSheet("本期代收代缴税额计算表（涂料类）", SheetCaptions, gPaintFB2 = new Grid(), lbPaint_FB2_NSRMC = new Label(), lbPaint_FB2_SKSSQ = new Label(), lbPaint_FB2_NSRSBH = new Label(), lbPaint_FB2_TBRQ = new Label());

			tiBQJMSEMXB = NewSheet("本期减（免）税额明细表", SheetCaptions, gBQJMSEMXB = new Grid(), lbBQJMSEMXB_NSRMC = new Label(), lbBQJMSEMXB_SKSSQ = new Label(), lbBQJMSEMXB_NSRSBH = new Label(), BQJMSEMXB_TBRQ = new Label());

			this.Content = root;
		}

		/// <summary>
		/// 表头说明：依次对应各页签的名称、所属期、识别号、填表日期标签
		/// </summary>
		private static readonly string[] SheetCaptions = { "纳税人名称（公章）:", "税款所属期：", "纳税人识别号:", "填表日期：" };

		/// <summary>
		/// 其他应税消费品页签的表头说明（其标签按填表日期、所属期、识别号、名称的顺序传入）
		/// </summary>
		private static readonly string[] QTSheetCaptions = { "填表日期：", "税款所属期：", "纳税人识别号:", "纳税人名称（公章）:" };

		/// <summary>
		/// 创建一个申报表页签：表格区域及其表头信息标签
		/// </summary>
		private TabItem NewSheet(string title, string[] captions, Grid sheetGrid, params Label[] headerLabels)
		{
			// Row 0 holds the header; ShowReport places the report grids in rows 1 and 2.
			sheetGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			// Both unsized rows are star rows, so they split whatever height remains after the
			// header row equally.
			sheetGrid.RowDefinitions.Add(new RowDefinition());
			sheetGrid.RowDefinitions.Add(new RowDefinition());
			// Header labels sit in one horizontal row at the top of the sheet grid, left to right
			// in argument order, each after its caption; a label past the captions (a unit) has none.
			StackPanel header = new StackPanel { Orientation = Orientation.Horizontal, VerticalAlignment = VerticalAlignment.Top };
			// Captions and labels are paired by index. Example: for QT FB1, with five labels and
			// four captions, i runs 0 to 4. That adds four caption/label pairs and then the lone
			// fifth label, nine children in all; with four labels there are eight.
			for (int i = 0; i < headerLabels.Length; i++)
			{
				// Captions beyond the number of labels are never shown, and a label beyond the
				// captions gets none.
				if (i < captions.Length)
				{
					header.Children.Add(new Label { Content = captions[i] });
				}
				// The field instance itself is added, so later writes through the field change
				// what is displayed; a WPF element can have only one parent, so each label may be
				// passed to NewSheet once.
				header.Children.Add(headerLabels[i]);
			}
			// Row 0 is the Grid default, but setting it keeps the header out of rows 1 and 2.
			Grid.SetRow(header, 0);
			sheetGrid.Children.Add(header);
			// sheetGrid becomes the content of the tab's ScrollViewer, so it must not already have a parent either.
			TabItem sheet = new TabItem { Header = title, Content = new ScrollViewer { Content = sheetGrid, HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto } };
			// Throws if tabShowInfo has not been created yet, which is why InitializeComponent
			// builds the tab control before any sheet.
			tabShowInfo.Items.Add(sheet);
			// Returned so InitializeComponent can store the tab in its field.
			return sheet;
		}
	}
}
