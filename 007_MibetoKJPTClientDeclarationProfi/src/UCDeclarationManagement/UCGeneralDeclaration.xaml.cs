/*
 * Builds a dashboard of per-tax-office declaration and payment cards for a batch of companies,
 * then fills their counts on a background thread. When the control loads, UserControl_Loaded
 * checks the batch state through Common.BatchInfoInit and, once per instance, calls
 * ReportStatusLoad. That method builds the cards with GeneralDeclarationLoading, starts a worker
 * running ReportStatusListLoadOver and shows a ReportLoadingWindow. Each card's controls are
 * registered by name as a prefix plus the office's SCBM and bound to an entity stored under that
 * same SCBM in dicReportStaus or dicJKStaus. The worker adds counts from
 * Common.dicCompanylistStatus and Common.dicCompanylistPayment into those entities and writes the
 * results into the named controls through the Dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientEntity;
using FabTab;
using System.Threading;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement
{
    /// <summary>
    /// 常规申报展现
    /// </summary>
    public partial class UCGeneralDeclaration : UserControl
    {
        #region 私有变量
        /// <summary>
        /// 批量数据是否加载完成
        /// </summary>
        bool IsInitOver = false;
        /// <summary>
        /// 批量申报数据
        /// </summary>
        List<US_QYXXEntity> ListQyxx = new List<US_QYXXEntity>();
        /// <summary>
        /// 批量申报状态数据第一影响维度
        /// </summary>
        Dictionary<string, Dictionary<string, EnterpriseReportStatusEntity>>
            dicReportStatus = new Dictionary<string, Dictionary<string, EnterpriseReportStatusEntity>>();
        /// <summary>
        /// 税务机构数据实体
        /// </summary>
        List<US_CSGLEntity> Listcs = new List<US_CSGLEntity>();
        /// <summary>
        /// 申报真實字段展現數據集
        /// </summary>
        Dictionary<string, ReportStausEntity> dicReportStaus = new
            Dictionary<string, ReportStausEntity>();
        /// <summary>
        /// 缴款真實字段展現數據集
        /// </summary>
        Dictionary<string, JKStausEntity> dicJKStaus = new
            Dictionary<string, JKStausEntity>();
        /// <summary>
        /// 批量申报状态数据集合
        /// </summary>
        Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>>
          dicReportStatusQyxx = new Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>>();
        //進度條窗體
        ReportLoadingWindow Load = new ReportLoadingWindow();
        /// <summary>
        /// 申報截止日期判定
        /// </summary>
        Dictionary<string, string> dicSumbitCalendar = new Dictionary<string, string>();
        #endregion

        #region 構造函數
        /// <summary>
        /// Builds the control for the company in App.SelectedQYXX plus one more entity made from
        /// literal field values, then runs Common.BatchInfoInit on that two-item list.
        /// UserControl_Loaded calls BatchInfoInit again and uses its result to decide whether to
        /// load.
        /// </summary>
        public UCGeneralDeclaration()
        {
            // InitializeComponent must run before anything else touches the control tree. The
            // calendar filled next is read by GeneralDeclarationLoading when it builds the
            // deadline line.
            InitializeComponent();
            //申報界面數據起始初始化
            SumbitCalendarInit();
            //界面控制初始化
            Common.FunctionInit();
            // ListQyxx starts as an empty list from its field initializer, so the selected company
            // becomes the first item.
            ListQyxx.Add(App.SelectedQYXX);

            // Appends a second company with fixed QYSH, QYMC and QYBZZD_1 values, so the batch and
            // every status lookup see two companies.
            ListQyxx.Add(new US_QYXXEntity()
            {
                QYSH = "91000000000000000X",
                QYMC = "示例物流有限公司",
                QYBZZD_1 = "10000000000000000000"
            });

            //批量过程中强制用户不能操作数据
            Common.BatchInfoInit(ListQyxx);
        }

        /// <summary>
        /// 截止日期默认值
        /// </summary>
        private void SumbitCalendarInit()
        {
            // Fills the month-to-deadline table only when it is empty, so running it from either
            // constructor never repeats a key, which Dictionary.Add would reject with
            // ArgumentException. Keys use the yyyy-MM form that GeneralDeclarationLoading builds
            // from the server time. Values are parsed there with Convert.ToDateTime, and only
            // their day of month is used.
            if (dicSumbitCalendar.Count == 0)
            {
                // Only these year-month keys exist; for any other server month, the indexer lookup
                // in GeneralDeclarationLoading throws KeyNotFoundException.
                dicSumbitCalendar.Add("2019-01", "2019-1-15");
                dicSumbitCalendar.Add("2019-02", "2019-2-22");
                dicSumbitCalendar.Add("2019-03", "2019-3-15");
                dicSumbitCalendar.Add("2019-04", "2019-4-18");
                dicSumbitCalendar.Add("2019-05", "2019-5-15");
                dicSumbitCalendar.Add("2019-06", "2019-6-19");
                dicSumbitCalendar.Add("2019-07", "2019-7-15");
                dicSumbitCalendar.Add("2019-08", "2019-8-15");
                dicSumbitCalendar.Add("2019-09", "2019-9-18");
                dicSumbitCalendar.Add("2019-10", "2019-10-24");
                dicSumbitCalendar.Add("2019-11", "2019-11-15");
                dicSumbitCalendar.Add("2019-12", "2019-12-16");
            }
        }

        /// <summary>
        /// Keeps a reference to the caller's list object itself, so later changes made by the
        /// caller are seen here. Unlike the parameterless constructor, it does not call
        /// Common.BatchInfoInit; UserControl_Loaded does that before loading. A null or empty list
        /// makes UserControl_Loaded do nothing.
        /// </summary>
        public UCGeneralDeclaration(List<US_QYXXEntity> _ListQyxx)
        {
            InitializeComponent();
            //申報界面數據起始初始化
            SumbitCalendarInit();
            //界面控制初始化
            Common.FunctionInit();
            ListQyxx = _ListQyxx;
        }
        #endregion

        #region 常规申报管理
        /// <summary>
        /// 常规申报数据加载
        /// </summary>
        private void GeneralDeclarationLoading()
        {
            // Builds a four-row grid and adds it to gdMian: the summary heading (no row set, so
            // row 0), the deadline line with the refresh button in row 1, one declaration card per
            // office in row 2 and one payment card per office in row 3. Each office is added with
            // Dictionary.Add and each card registers names. A second run on the same instance
            // would therefore throw on the repeated keys, which is why UserControl_Loaded guards
            // it with IsInitOver.
            try
            {
                //常規申報狀態
                Grid gdwbqr = Common.CreateRow(4);
                // Offices come from the server filtered by a fixed ZJ_CSLJGL value and QYBZ = 1.
                // SCBM keys the office's entities and control names, BY1 supplies the PZZLDM codes
                // matched against records, BY3 orders the cards, SCMC is the title and SCSJ the
                // colour string.
                Listcs = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332A13187",
                    QYBZ = 1
                });
                // With no offices nothing is added to gdMian and both dictionaries stay empty, so
                // the worker's loops have nothing to update.
                if (Listcs == null || Listcs.Count == 0) return;
                //截止日期
                WrapPanel wbtldsj = new WrapPanel() { Margin = new Thickness() { Left = 35 } };
                wbtldsj.Height = 50;
                // The deadline text looks up the current server year-month in dicSumbitCalendar. A
                // month with no entry throws KeyNotFoundException, which the catch below rethrows
                // to UserControl_Loaded.
                TextBlock t0 = new TextBlock()
                {
                    Text = Common.GetServerDataTime().Month + "月申报截止日期:  " +
            dicSumbitCalendar[Common.GetServerDataTime().ToString("yyyy-MM")] + "   距离申报截止日期剩余 ",
                    FontSize = 14,
                    Foreground = new SolidColorBrush(ReportHelper.ToColor("#FFf79900")),
                    VerticalAlignment = VerticalAlignment.Center
                };
                //计算出时间剩余
                int isy = Convert.ToDateTime(dicSumbitCalendar[Common.GetServerDataTime().ToString("yyyy-MM")]).Day - Common.GetServerDataTime().Day;
                // Days left is the deadline's day of month minus today's day of month, both taken
                // from the server time. For example, deadline day 15 and today 10 gives 5, while
                // today 20 gives -5, which is shown as 0.
                if (isy < 0)
                    isy = 0;
                //倒计时
                TextBlock t1 = new TextBlock() { Text = isy.ToString(), FontSize = 14, Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF0000")) };
                //文字
                TextBlock t2 = new TextBlock()
                {
                    Text = " 天",
                    FontSize = 14,
                    Foreground = new SolidColorBrush(ReportHelper.ToColor("#FF555555"))
                };
                //刷新按鈕
                Button bt = new Button() { FontSize = 12, Content = "刷新", Margin = new Thickness(8, 0, 0, 0) };
                bt.Width = 60; bt.Cursor = Cursors.Hand;
                // FindResource throws ResourceReferenceKeyNotFoundException if BlueButtonSty
                // cannot be found along the resource lookup path.
                bt.Style = this.FindResource("BlueButtonSty") as Style;
                // bt_Click interrupts the batch and closes this tab rather than recounting in
                // place.
                bt.Click += new RoutedEventHandler(bt_Click);
                //事件綁定
                wbtldsj.Children.Add(t0);
                Grid.SetRow(wbtldsj, 1);
                wbtldsj.Children.Add(t1);
                wbtldsj.Children.Add(t2);
                wbtldsj.Children.Add(bt);
                gdwbqr.Children.Add(wbtldsj);
                //对申报总概况先加载
                WrapPanel wpzgk = new WrapPanel() { Margin = new Thickness() { Top = 20 } };
                wpzgk.Height = 50;
                wpzgk.Children.Add(Common.CreateBoder(30, 10, "#FF0ecd6b"));
                TextBlock tlzgk = new TextBlock()
                {
                    Text = "申报总概况",
                    FontWeight = FontWeights.Bold,
                    FontSize = 20,
                    VerticalAlignment = VerticalAlignment.Center,
                    Foreground = new SolidColorBrush(ReportHelper.ToColor("#FF656565"))
                };
                wpzgk.Children.Add(tlzgk);
                gdwbqr.Children.Add(wpzgk);
                //未申报信息
                Grid grwsb = Common.CreateColumn(Listcs.Count);
                // The same BY3 sort is repeated for the payment row, so column i holds the same
                // office in rows 2 and 3.
                Listcs = Listcs.OrderBy(p => p.BY3).ToList();
                for (int i = 0; i < Listcs.Count; i++)
                {
                    // Each entity starts at 100% with zero households, so an office with no
                    // matching records keeps a full ring and 0 counts. Add throws
                    // ArgumentException on a repeated SCBM, so office SCBM values must be unique.
                    dicReportStaus.Add(Listcs[i].SCBM, new ReportStausEntity()
                    {
                        PZZLDM = Listcs[i].BY1,
                        STRBFB = "100%",
                        DbBFB = 100,
                        WSBS = "未申报（0户）",
                        YSBS = "已申报（0户）",
                        ZSBS = "应申报（0户）",
                        ZS = 0
                    });
                    grwsb.Children.Add(GeneralDeclarationStaus(Listcs[i], i, dicReportStaus[Listcs[i].SCBM]));
                }
                grwsb.Margin = new Thickness() { Left = 35 };
                Grid.SetRow(grwsb, 2);
                gdwbqr.Children.Add(grwsb);
                //未缴款信息
                Grid grwjk = Common.CreateColumn(Listcs.Count);
                Listcs = Listcs.OrderBy(p => p.BY3).ToList();
                for (int i = 0; i < Listcs.Count; i++)
                {
                    // Payment entities mirror the declaration ones under the same SCBM key, again
                    // starting at 100% and zero households.
                    dicJKStaus.Add(Listcs[i].SCBM, new JKStausEntity()
                    {
                        PZZLDM = Listcs[i].BY1,
                        JKSTRBFB = "100%",
                        JKDbBFB = 100,
                        WJKS = "未缴款（0户）",
                        YJKS = "已缴款（0户）",
                        ZJKS = "应缴款（0户）",
                        JKZS = 0
                    });
                    grwjk.Children.Add(GeneralJKStaus(Listcs[i], i, dicJKStaus[Listcs[i].SCBM]));
                }
                grwjk.Margin = new Thickness() { Left = 35 };
                Grid.SetRow(grwjk, 3);
                gdwbqr.Children.Add(grwjk);
                gdMian.Children.Add(gdwbqr);
            }
            catch (Exception)
            {
                // The bare rethrow keeps the original stack trace; UserControl_Loaded catches it
                // and shows the message in the error window.
                throw;
            }
        }
        /// <summary>
        /// 常规申报状态展现
        /// </summary>
        /// <returns></returns>
        private Border GeneralDeclarationStaus(US_CSGLEntity cs, int Num, ReportStausEntity ReportStaus)
        {
            // Builds one 210 by 240 card for an office: the name, a percentage text over two
            // stacked rings, and three count buttons for declared, undeclared and total. Every
            // dynamic control is registered under a prefix plus cs.SCBM, matching the names the
            // loaders pass to FindName, and is also bound to ReportStaus. RegisterName throws
            // ArgumentException if a name already exists in this control's name scope.
            try
            {
                Border bodGeneralStaus = new Border();
                bodGeneralStaus.BorderThickness = new Thickness(2);
                bodGeneralStaus.Height = 240;
                bodGeneralStaus.BorderBrush = new SolidColorBrush(ReportHelper.ToColor("#FFe6f3ec"));
                bodGeneralStaus.Width = 210;
                bodGeneralStaus.Margin = new Thickness() { Left = 35, Top = 0, Right = 0, Bottom = 0 };
                bodGeneralStaus.CornerRadius = new CornerRadius(5);
                bodGeneralStaus.Background = new SolidColorBrush(ReportHelper.ToColor("#FFf5fbf6"));
                // The five rows used below are 0 for the name, 1 for the percentage and both
                // rings, 2 for declared, 3 for undeclared and 4 for the total.
                Grid row = Common.CreateRow(5);
                row.Margin = new Thickness() { Top = 35 };
                //税务机关名称
                TextBlock tlsjid = new TextBlock()
                {
                    Text = cs.SCMC,
                    FontSize = 14,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                };
                row.Children.Add(tlsjid);
                //常规申报状态
                TextBlock tlybfb = new TextBlock()
                {
                    FontSize = 24,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    Foreground = new SolidColorBrush(ReportHelper.ToColor(cs.SCSJ)),
                    VerticalAlignment = VerticalAlignment.Center
                };
                // ReportStatusListLoadOver, ReportStatusList and ReportDataInit look up STRBFB
                // plus the SCBM to set this text directly.
                this.RegisterName("STRBFB" + cs.SCBM, tlybfb);
                TextBlockBindingDataSource(ReportStaus, "STRBFB", tlybfb);
                Grid.SetRow(tlybfb, 1);
                row.Children.Add(tlybfb);
                //底度环（外圈灰圆）
                DesignInControl.CircularProgressBar cpbg = new DesignInControl.CircularProgressBar()
                {
                    Percentage = 100,
                    Radius = 40,
                    StrokeThickness = 3,
                    SegmentColor = new SolidColorBrush(ReportHelper.ToColor("#BFBFBFBF")),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                };
                // Both rings share row 1 and are centred, so the coloured ring added later is
                // drawn over this grey one, which stays fixed at 100 percent as a track.
                Grid.SetRow(cpbg, 1);
                row.Children.Add(cpbg);// 灰色圆环
                //（累计申报率）柱状图
                DesignInControl.CircularProgressBar cpb = new DesignInControl.CircularProgressBar()
                {
                    Radius = 40,
                    StrokeThickness = 7,
                    SegmentColor = new SolidColorBrush(ReportHelper.ToColor(cs.SCSJ)),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                };
                // The loaders find this ring by DbBFB plus the SCBM and set Percentage directly;
                // its first value comes from the bound entity.
                this.RegisterName("DbBFB" + cs.SCBM, cpb);
                CircularProgressBarBindingDataSource(ReportStaus, "DbBFB", cpb);
                Grid.SetRow(cpb, 1);
                row.Children.Add(cpb);// 红色圆环
                //已申报
                WrapPanel wpysb = new WrapPanel();
                wpysb.Margin = new Thickness() { Left = 55, Top = 10 };
                // The marker uses the office colour SCSJ, the same as the coloured ring and
                // percentage text, pairing the declared count with the ring.
                Border bodysb = Common.CreateBoder(13, 13, cs.SCSJ);
                wpysb.Children.Add(bodysb);
                Button btysb = new Button() { FontSize = 12 };
                btysb.Background = new SolidColorBrush(Colors.Transparent);
                btysb.Foreground = new SolidColorBrush(Colors.Black);
                // An explicit empty Style stops any implicit Button style from applying, leaving
                // only the transparent background and zero border set here.
                btysb.Style = new Style();
                // bt_MouseMove puts back the transparent background on every pointer move.
                btysb.MouseMove += new MouseEventHandler(bt_MouseMove);
                btysb.BorderThickness = new Thickness(0);
                btysb.BorderBrush = new SolidColorBrush(Colors.Transparent);
                // Tag carries the SCBM that bt1_Click passes to DetailJump. The Click handler is
                // attached later by ReportStatusListLoadOver, and only when the declared count is
                // above zero.
                btysb.Tag = cs.SCBM;
                this.RegisterName("YSBS" + cs.SCBM, btysb);
                ButtonBindingDataSource(ReportStaus, "YSBS", btysb);
                wpysb.Children.Add(btysb);
                Grid.SetRow(wpysb, 2);
                row.Children.Add(wpysb);
                //未申报
                WrapPanel wpwsb = new WrapPanel();
                wpwsb.Margin = new Thickness() { Left = 55, Top = 5 };
                Border bodwsb = Common.CreateBoder(13, 13, "#BFBFBFBF");
                wpwsb.Children.Add(bodwsb);
                Button btwsb = new Button() { FontSize = 12 };
                btwsb.Background = new SolidColorBrush(Colors.Transparent);
                btwsb.Foreground = new SolidColorBrush(Colors.Black);
                btwsb.BorderBrush = new SolidColorBrush(Colors.Transparent);
                btwsb.BorderThickness = new Thickness(0);
                btwsb.Style = new Style();
                btwsb.MouseMove += new MouseEventHandler(bt_MouseMove);
                // ReportStatusListLoadOver attaches bt2_Click to this button only when iWSBS is
                // above zero.
                btwsb.Tag = cs.SCBM;
                this.RegisterName("WSBS" + cs.SCBM, btwsb);
                ButtonBindingDataSource(ReportStaus, "WSBS", btwsb);
                wpwsb.Children.Add(btwsb);
                Grid.SetRow(wpwsb, 3);
                row.Children.Add(wpwsb);
                //总数
                WrapPanel wpzs = new WrapPanel();
                wpzs.Margin = new Thickness() { Left = 55, Top = 5 };
                Border bodzs = Common.CreateBoder(13, 13, "#800080");
                wpzs.Children.Add(bodzs);
                Button btzs = new Button() { FontSize = 12 };
                btzs.Background = new SolidColorBrush(Colors.Transparent);
                btzs.Foreground = new SolidColorBrush(Colors.Black);
                btzs.BorderBrush = new SolidColorBrush(Colors.Transparent);
                btzs.BorderThickness = new Thickness(0);
                btzs.Style = new Style();
                btzs.MouseMove += new MouseEventHandler(bt_MouseMove);
                // This class attaches no Click handler to the total button, so it only displays
                // ZSBS.
                btzs.Tag = cs.SCBM;
                this.RegisterName("ZSBS" + cs.SCBM, btzs);
                ButtonBindingDataSource(ReportStaus, "ZSBS", btzs);
                wpzs.Children.Add(btzs);
                Grid.SetRow(wpzs, 4);
                row.Children.Add(wpzs);
                //样式重组
                Grid.SetColumn(bodGeneralStaus, Num);
                bodGeneralStaus.Child = row;
                return bodGeneralStaus;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 常规缴款状态展現
        /// </summary>
        /// <returns></returns>
        private Border GeneralJKStaus(US_CSGLEntity cs, int Num, JKStausEntity ReportStaus)
        {
            // Builds the payment card the same way as GeneralDeclarationStaus, but with the
            // JKSTRBFB, JKDbBFB, YJKS, WJKS and ZJKS name prefixes and a JKStausEntity source.
            // This way one office's declaration and payment controls never share a name.
            // ReportStatusListLoadOver attaches no click handler to any of these buttons.
            try
            {
                Border bodGeneralStaus = new Border();
                bodGeneralStaus.BorderThickness = new Thickness(2);
                bodGeneralStaus.Height = 240;
                bodGeneralStaus.BorderBrush = new SolidColorBrush(ReportHelper.ToColor("#FFe6f3ec"));
                bodGeneralStaus.Width = 210;
                bodGeneralStaus.Margin = new Thickness() { Left = 35, Top = 0, Right = 0, Bottom = 0 };
                bodGeneralStaus.CornerRadius = new CornerRadius(5);
                bodGeneralStaus.Background = new SolidColorBrush(ReportHelper.ToColor("#FFf5fbf6"));
                Grid row = Common.CreateRow(5);
                row.Margin = new Thickness() { Top = 35 };
                //税务机关名称
                TextBlock tlsjid = new TextBlock()
                {
                    Text = cs.SCMC,
                    FontSize = 14,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                };
                row.Children.Add(tlsjid);
                //常规申报状态
                TextBlock tlybfb = new TextBlock()
                {
                    FontSize = 24,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    Foreground = new SolidColorBrush(ReportHelper.ToColor(cs.SCSJ)),
                    VerticalAlignment = VerticalAlignment.Center
                };
                // The payment loop of ReportStatusListLoadOver looks up these JK-prefixed names.
                this.RegisterName("JKSTRBFB" + cs.SCBM, tlybfb);
                TextBlockBindingDataSource_JK(ReportStaus, "JKSTRBFB", tlybfb);
                Grid.SetRow(tlybfb, 1);
                row.Children.Add(tlybfb);
                //底度环（外圈灰圆）
                DesignInControl.CircularProgressBar cpbg = new DesignInControl.CircularProgressBar()
                {
                    Percentage = 100,
                    Radius = 40,
                    StrokeThickness = 3,
                    SegmentColor = new SolidColorBrush(ReportHelper.ToColor("#BFBFBFBF")),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                };
                Grid.SetRow(cpbg, 1);
                row.Children.Add(cpbg);// 灰色圆环
                //（累计申报率）柱状图
                DesignInControl.CircularProgressBar cpb = new DesignInControl.CircularProgressBar()
                {
                    Radius = 40,
                    StrokeThickness = 7,
                    SegmentColor = new SolidColorBrush(ReportHelper.ToColor(cs.SCSJ)),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                };
                // The payment loop sets this ring's Percentage directly after finding it by
                // JKDbBFB plus the SCBM.
                this.RegisterName("JKDbBFB" + cs.SCBM, cpb);
                CircularProgressBarBindingDataSource_JK(ReportStaus, "JKDbBFB", cpb);
                Grid.SetRow(cpb, 1);
                row.Children.Add(cpb);// 红色圆环
                //已申报
                WrapPanel wpysb = new WrapPanel();
                wpysb.Margin = new Thickness() { Left = 55, Top = 10 };
                Border bodysb = Common.CreateBoder(13, 13, cs.SCSJ);
                wpysb.Children.Add(bodysb);
                Button btysb = new Button() { FontSize = 12 };
                btysb.Background = new SolidColorBrush(Colors.Transparent);
                btysb.Foreground = new SolidColorBrush(Colors.Black);
                btysb.Style = new Style();
                btysb.MouseMove += new MouseEventHandler(bt_MouseMove);
                btysb.BorderThickness = new Thickness(0);
                btysb.BorderBrush = new SolidColorBrush(Colors.Transparent);
                btysb.Tag = cs.SCBM;
                this.RegisterName("YJKS" + cs.SCBM, btysb);
                ButtonBindingDataSource_JK(ReportStaus, "YJKS", btysb);
                wpysb.Children.Add(btysb);
                Grid.SetRow(wpysb, 2);
                row.Children.Add(wpysb);
                //未申报
                WrapPanel wpwsb = new WrapPanel();
                wpwsb.Margin = new Thickness() { Left = 55, Top = 5 };
                Border bodwsb = Common.CreateBoder(13, 13, "#BFBFBFBF");
                wpwsb.Children.Add(bodwsb);
                Button btwsb = new Button() { FontSize = 12 };
                btwsb.Background = new SolidColorBrush(Colors.Transparent);
                btwsb.Foreground = new SolidColorBrush(Colors.Black);
                btwsb.BorderBrush = new SolidColorBrush(Colors.Transparent);
                btwsb.BorderThickness = new Thickness(0);
                btwsb.Style = new Style();
                btwsb.MouseMove += new MouseEventHandler(bt_MouseMove);
                btwsb.Tag = cs.SCBM;
                this.RegisterName("WJKS" + cs.SCBM, btwsb);
                ButtonBindingDataSource_JK(ReportStaus, "WJKS", btwsb);
                wpwsb.Children.Add(btwsb);
                Grid.SetRow(wpwsb, 3);
                row.Children.Add(wpwsb);
                //总数
                WrapPanel wpzs = new WrapPanel();
                wpzs.Margin = new Thickness() { Left = 55, Top = 5 };
                Border bodzs = Common.CreateBoder(13, 13, "#800080");
                wpzs.Children.Add(bodzs);
                Button btzs = new Button() { FontSize = 12 };
                btzs.Background = new SolidColorBrush(Colors.Transparent);
                btzs.Foreground = new SolidColorBrush(Colors.Black);
                btzs.BorderBrush = new SolidColorBrush(Colors.Transparent);
                btzs.BorderThickness = new Thickness(0);
                btzs.Style = new Style();
                btzs.MouseMove += new MouseEventHandler(bt_MouseMove);
                btzs.Tag = cs.SCBM;
                this.RegisterName("ZJKS" + cs.SCBM, btzs);
                ButtonBindingDataSource_JK(ReportStaus, "ZJKS", btzs);
                wpzs.Children.Add(btzs);
                Grid.SetRow(wpzs, 4);
                row.Children.Add(wpzs);
                //样式重组
                Grid.SetColumn(bodGeneralStaus, Num);
                bodGeneralStaus.Child = row;
                return bodGeneralStaus;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 常规申报圆形进度条数据绑定
        /// </summary>
        /// <param name="Label"></param>
        /// <param name="Name"></param>
        private void CircularProgressBarBindingDataSource(ReportStausEntity ReportStaus, string Name, DesignInControl.CircularProgressBar C)
        {
            // Binds the ring's Percentage to the named entity property, TwoWay with
            // PropertyChanged updates. Whether entity changes reach the ring through this binding
            // depends on the entity raising change notifications, so the loaders also set
            // Percentage directly.
            Binding bind = new Binding();
            bind.Source = ReportStaus;
            bind.Path = new PropertyPath(Name);
            bind.Mode = BindingMode.TwoWay;
            bind.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;//只有特出数值焦点失去强制更新
            BindingOperations.SetBinding(C, DesignInControl.CircularProgressBar.PercentageProperty, bind);
        }

        /// <summary>
        /// Same binding for a JKStausEntity source; GeneralJKStaus passes JKDbBFB as the path.
        /// </summary>
        private void CircularProgressBarBindingDataSource_JK(JKStausEntity ReportStaus, string Name, DesignInControl.CircularProgressBar C)
        {
            Binding bind = new Binding();
            bind.Source = ReportStaus;
            bind.Path = new PropertyPath(Name);
            bind.Mode = BindingMode.TwoWay;
            bind.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;//只有特出数值焦点失去强制更新
            BindingOperations.SetBinding(C, DesignInControl.CircularProgressBar.PercentageProperty, bind);
        }
        /// <summary>
        /// 常规申报文字数据绑定
        /// </summary>
        /// <param name="Label"></param>
        /// <param name="Name"></param>
        private void TextBlockBindingDataSource(ReportStausEntity ReportStaus, string Name, TextBlock tb)
        {
            // The path is a plain string, so a misspelt property name raises no exception; WPF
            // only reports a binding error and the text stays empty.
            Binding bind = new Binding();
            bind.Source = ReportStaus;
            bind.Path = new PropertyPath(Name);
            bind.Mode = BindingMode.TwoWay;
            bind.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;//只有特出数值焦点失去强制更新
            BindingOperations.SetBinding(tb, TextBlock.TextProperty, bind);
        }
        /// <summary>
        /// JKStausEntity version used by GeneralJKStaus with the JKSTRBFB path.
        /// </summary>
        private void TextBlockBindingDataSource_JK(JKStausEntity ReportStaus, string Name, TextBlock tb)
        {
            Binding bind = new Binding();
            bind.Source = ReportStaus;
            bind.Path = new PropertyPath(Name);
            bind.Mode = BindingMode.TwoWay;
            bind.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;//只有特出数值焦点失去强制更新
            BindingOperations.SetBinding(tb, TextBlock.TextProperty, bind);
        }
        /// <summary>
        /// Binds a Label's Content to the named ReportStausEntity property with the same TwoWay,
        /// PropertyChanged settings.
        /// </summary>
        private void LabelBindingDataSource(ReportStausEntity ReportStaus, string Name, Label lb)
        {
            Binding bind = new Binding();
            bind.Source = ReportStaus;
            bind.Path = new PropertyPath(Name);
            bind.Mode = BindingMode.TwoWay;
            bind.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;//只有特出数值焦点失去强制更新
            BindingOperations.SetBinding(lb, Label.ContentProperty, bind);
        }
        /// <summary>
        /// 常规申报按钮数据绑定
        /// </summary>
        /// <param name="Label"></param>
        /// <param name="Name"></param>
        private void ButtonBindingDataSource(ReportStausEntity ReportStaus, string Name, Button bt)
        {
            // Besides binding Content, this helper sets the hand cursor, so every count button
            // built through it shows that cursor.
            Binding bind = new Binding();
            bind.Source = ReportStaus;
            bind.Path = new PropertyPath(Name);
            bind.Mode = BindingMode.TwoWay;
            bt.Cursor = Cursors.Hand;
            bind.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;//只有特出数值焦点失去强制更新
            BindingOperations.SetBinding(bt, Button.ContentProperty, bind);
        }
        /// <summary>
        /// JKStausEntity version, also setting the hand cursor on each payment count button.
        /// </summary>
        private void ButtonBindingDataSource_JK(JKStausEntity ReportStaus, string Name, Button bt)
        {
            Binding bind = new Binding();
            bind.Source = ReportStaus;
            bind.Path = new PropertyPath(Name);
            bind.Mode = BindingMode.TwoWay;
            bt.Cursor = Cursors.Hand;
            bind.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;//只有特出数值焦点失去强制更新
            BindingOperations.SetBinding(bt, Button.ContentProperty, bind);
        }
        /// <summary>
        /// 批量数据读取完成后执行
        /// </summary>
        private void ReportStatusListLoadOver()
        {
            // Runs on the background thread started by ReportStatusLoad. For each company in
            // Common.dicCompanylistStatus and each office in dicReportStaus, it adds the matching
            // records to that office's counters, then pushes the new values onto the named
            // controls with Dispatcher.Invoke. It then does the same for payments and dicJKStaus.
            // Counters only grow, so totals are sums over all companies. Num continues from the
            // status loop into the payment loop, so the progress bar covers both as one sequence.
            int Num = 0;
            // Reports step 1 of 100 before any company is processed; later calls use the combined
            // status and payment entry count as the total.
            Load.loading(1, 100);
            if (Common.dicCompanylistStatus != null && Common.dicCompanylistStatus.Count > 0)
            {
                //申报状态
                foreach (var k in Common.dicCompanylistStatus)
                {
                    // Each value holds one company's status records; only the values are examined
                    // and the keys are ignored.
                    Dictionary<string, EnterpriseReportStatusEntity> lists = k.Value;
                    foreach (var R in dicReportStaus)
                    {
                        // An office's records are those whose PZZL_DM is contained in the office's
                        // PZZLDM, taken from BY1. A record can count for several offices if its
                        // code appears in more than one PZZLDM.
                        var thestaus = lists.Values.Where(p => R.Value.PZZLDM.Contains(p.PZZL_DM)).ToList();
                        if (thestaus != null && thestaus.Count > 0)
                        {
                            //当前税务机关下待申报
                            var zs = thestaus.Where(p => p.SBZT_DM == "01" || p.SBZT_MC == "未申报").ToList();
                            // ZS grows by every matching record, while the undeclared and declared
                            // counters take only records with code 01 or 02 or the matching status
                            // name. A record matching neither raises ZS alone. For example, codes
                            // 01, 02, 02 and one other add 4 to ZS, 1 to iWSBS and 2 to iYSBS.
                            R.Value.ZS = R.Value.ZS + thestaus.Count;
                            // ToList never returns null, so these branches always run and add zero
                            // when nothing matches.
                            if (zs != null)
                            {
                                R.Value.iWSBS = R.Value.iWSBS + zs.Count;
                                R.Value.WSBS = "未申报（" + R.Value.iWSBS + "户）";
                            }

                            var ys = thestaus.Where(p => p.SBZT_DM == "02" || p.SBZT_MC == "已申报").ToList();
                            if (ys != null)
                            {
                                R.Value.iYSBS = R.Value.iYSBS + ys.Count;
                                R.Value.YSBS = "已申报（" + R.Value.iYSBS + "户）";
                            }

                            // ZSBS is rewritten only here; ReportStatusList leaves the total text
                            // as it was.
                            R.Value.ZSBS = "应申报（" + R.Value.ZS + "户）";
                            // ZS has just grown by a nonzero Count, so the divisor is never zero
                            // here. STRBFB formats DbBFB with N0 and a percent sign, so a DbBFB of
                            // 50 shows as 50%.
                            R.Value.DbBFB = (R.Value.iYSBS / R.Value.ZS) * 100;
                            R.Value.STRBFB = R.Value.DbBFB.ToString("N0") + "%";
                            //执行界面绘制
                            this.Dispatcher.Invoke(new Action(delegate()
                            {

                                //是否建立bindingsource
                                TextBlock tbk = this.FindName("STRBFB" + R.Key) as TextBlock;
                                if (tbk != null)
                                {
                                    // This already runs on the UI thread, so the nested Invoke
                                    // runs the setter immediately.
                                    tbk.Dispatcher.Invoke(
                                     (Action<string>)((x) =>
                                     tbk.Text = x), R.Value.STRBFB);
                                }
                                //已申报
                                Button btnYSB = this.FindName("YSBS" + R.Key) as Button;
                                if (btnYSB != null)
                                {
                                    btnYSB.Dispatcher.Invoke(
                                     (Action<object>)((x) =>
                                     btnYSB.Content = x), R.Value.YSBS);
                                    // Only a nonzero declared count gets the tooltip, red text and
                                    // the bt1_Click detail jump.
                                    if (R.Value.iYSBS > 0)
                                    {
                                        btnYSB.ToolTip = "点击查看明细";
                                        btnYSB.Click += bt1_Click;
                                        btnYSB.Foreground = new SolidColorBrush(Colors.Red);
                                    }

                                }
                                //未申報
                                Button btnWSB = this.FindName("WSBS" + R.Key) as Button;
                                if (btnWSB != null)
                                {
                                    btnWSB.Dispatcher.Invoke(
                                     (Action<object>)((x) =>
                                     btnWSB.Content = x), R.Value.WSBS);
                                    // Only a nonzero undeclared count gets the tooltip, red text
                                    // and bt2_Click.
                                    if (R.Value.iWSBS > 0)
                                    {
                                        btnWSB.ToolTip = "点击查看明细";
                                        btnWSB.Click += bt2_Click;
                                        btnWSB.Foreground = new SolidColorBrush(Colors.Red);
                                    }
                                }

                                Button bt3 = this.FindName("ZSBS" + R.Key) as Button;
                                if (bt3 != null)
                                {
                                    bt3.Dispatcher.Invoke(
                                     (Action<object>)((x) =>
                                     bt3.Content = x), R.Value.ZSBS);
                                }

                                DesignInControl.CircularProgressBar CP1 = this.FindName("DbBFB" + R.Key) as DesignInControl.CircularProgressBar;
                                if (CP1 != null)
                                {
                                    CP1.Dispatcher.Invoke(
                                         (Action<double>)((x) =>
                                         CP1.Percentage = x), R.Value.DbBFB);
                                }
                            }));
                        }
                        else
                        {
                            // When this company has no records for an office, the worker still
                            // waits for a 20 ms call on the UI thread before moving on.
                            this.Dispatcher.Invoke(new Action(delegate()
                            {
                                //空出时间给界面绘制
                                System.Threading.Thread.Sleep(20);
                            }));
                        }
                    }
                    //进度条展现
                    Load.loading(Num + 1, Common.dicCompanylistStatus.Count + Common.dicCompanylistPayment.Count, 20);
                    // For example, with 3 status entries and 2 payment entries the bar gets steps
                    // 1 to 3 of 5 here and 4 to 5 in the payment loop, because Num is not reset
                    // between loops.
                    Num = Num + 1;
                }
            }

            // Payments are grouped per company as PaymentEntity lists and summed into dicJKStaus
            // in the same way declarations are summed into dicReportStaus.
            if (Common.dicCompanylistPayment != null && Common.dicCompanylistPayment.Count > 0)
            {
                //缴款状态
                foreach (var P in Common.dicCompanylistPayment)
                {
                    List<PaymentEntity> listpay = P.Value;
                    foreach (var p in dicJKStaus)
                    {
                        //缴款总数
                        var thejkStaus = listpay.Where(r => p.Value.PZZLDM.Contains(r.pzzl_dm) && Common.StrToDoubleTableValue(r.se) > 1).ToList();
                        // A payment record counts for an office when its pzzl_dm is contained in
                        // PZZLDM and Common.StrToDoubleTableValue of its se is greater than 1.
                        // JKZS grows by every such record; the unpaid and paid counters take only
                        // the records matching their tests.
                        if (thejkStaus != null && thejkStaus.Count > 0)
                        {
                            var iWJKS = thejkStaus.Where(r => r.se == "01" || r.iskk == "未缴款").ToList();
                            p.Value.JKZS = p.Value.JKZS + thejkStaus.Count;
                            if (iWJKS != null)
                            {
                                p.Value.iWJKS = p.Value.iWJKS + iWJKS.Count;
                                p.Value.WJKS = "未缴款（" + p.Value.iWJKS + "户）";
                            }

                            var iYJKS = thejkStaus.Where(r => r.se == "02" || r.iskk == "已缴款").ToList();
                            if (iYJKS != null)
                            {
                                p.Value.iYJKS = p.Value.iYJKS + iYJKS.Count;
                                p.Value.YJKS = "已缴款（" + p.Value.iYJKS + "户）";
                            }

                            p.Value.ZJKS = "应缴款（" + p.Value.JKZS + "户）";
                            // JKZS has just grown by a nonzero Count, so it is not zero at this
                            // division. JKSTRBFB formats JKDbBFB with N0 and a percent sign.
                            p.Value.JKDbBFB = (p.Value.iYJKS / p.Value.JKZS) * 100;
                            p.Value.JKSTRBFB = p.Value.JKDbBFB.ToString("N0") + "%";
                            // Same synchronous UI update as the declaration loop, using the
                            // JK-prefixed names; no tooltips, colours or click handlers are set on
                            // payment buttons.
                            this.Dispatcher.Invoke(new Action(delegate()
                            {
                                TextBlock JKSTRBFB = this.FindName("JKSTRBFB" + p.Key) as TextBlock;
                                if (JKSTRBFB != null)
                                {
                                    JKSTRBFB.Dispatcher.Invoke(
                                     (Action<string>)((x) =>
                                     JKSTRBFB.Text = x), p.Value.JKSTRBFB);
                                }

                                Button btnJKYJKS = this.FindName("YJKS" + p.Key) as Button;
                                if (btnJKYJKS != null)
                                {
                                    btnJKYJKS.Dispatcher.Invoke(
                                     (Action<object>)((x) =>
                                     btnJKYJKS.Content = x), p.Value.YJKS);
                                }

                                Button btnJKWJKS = this.FindName("WJKS" + p.Key) as Button;
                                if (btnJKWJKS != null)
                                {
                                    btnJKWJKS.Dispatcher.Invoke(
                                     (Action<object>)((x) =>
                                     btnJKWJKS.Content = x), p.Value.WJKS);
                                }

                                Button btnJKZJKS = this.FindName("ZJKS" + p.Key) as Button;
                                if (btnJKZJKS != null)
                                {
                                    btnJKZJKS.Dispatcher.Invoke(
                                     (Action<object>)((x) =>
                                     btnJKZJKS.Content = x), p.Value.ZJKS);
                                }

                                DesignInControl.CircularProgressBar JKDbBFB = this.FindName("JKDbBFB" + p.Key) as DesignInControl.CircularProgressBar;
                                if (JKDbBFB != null)
                                {
                                    JKDbBFB.Dispatcher.Invoke(
                                          (Action<double>)((x) =>
                                          JKDbBFB.Percentage = x), p.Value.JKDbBFB);
                                }

                            }));
                        }
                        else
                        {
                            //空出时间给界面绘制
                            this.Dispatcher.Invoke(new Action(delegate()
                            {
                                System.Threading.Thread.Sleep(20);
                            }));
                        }
                    }
                    //进度条展现
                    Load.loading(Num + 1, Common.dicCompanylistStatus.Count + Common.dicCompanylistPayment.Count, 20);
                    Num = Num + 1;

                }
            }
            //关闭当前进度条窗口
            Load.loading(1, 1);
        }
        /// <summary>
        /// 批量數據申報狀態調用
        /// </summary>
        private void ReportStatusList()
        {
            // Recomputes declaration counts only, fetching statuses with
            // Common.GetCompanylistStatus for ListQyxx instead of reading
            // Common.dicCompanylistStatus. It adds into the same entities without resetting them,
            // so running it after an earlier count adds on top unless ReportDataInit runs first.
            // It does not rewrite ZSBS or attach click handlers.
            if (ListQyxx != null && ListQyxx.Count > 0)
            {
                var dicStatus = Common.GetCompanylistStatus(ListQyxx);
                int Num = 0;
                if (dicStatus != null && dicStatus.Count > 0)
                {
                    //申報狀態
                    foreach (var k in dicStatus)
                    {
                        Dictionary<string, EnterpriseReportStatusEntity> lists = k.Value;
                        foreach (var R in dicReportStaus)
                        {
                            var thestaus = lists.Values.Where(p => R.Value.PZZLDM.Contains(p.PZZL_DM)).ToList();
                            if (thestaus != null && thestaus.Count > 0)
                            {
                                //当前税务机关下待申报
                                var zs = thestaus.Where(p => p.SBZT_DM == "01" || p.SBZT_MC == "未申报").ToList();
                                R.Value.ZS = R.Value.ZS + thestaus.Count;
                                if (zs != null)
                                {
                                    R.Value.iWSBS = R.Value.iWSBS + zs.Count;
                                    R.Value.WSBS = "未申报（" + R.Value.iWSBS + "户）";
                                }

                                var ys = thestaus.Where(p => p.SBZT_DM == "02" || p.SBZT_MC == "已申报").ToList();
                                if (ys != null)
                                {
                                    R.Value.iYSBS = R.Value.iYSBS + ys.Count;
                                    R.Value.YSBS = "已申报（" + R.Value.iYSBS + "户）";
                                }

                                // ZS was just increased by a nonzero Count, so the divisor is not
                                // zero here.
                                R.Value.DbBFB = (R.Value.iYSBS / R.Value.ZS) * 100;
                                R.Value.STRBFB = R.Value.DbBFB.ToString("N0") + "%";
                                //执行界面绘制
                                this.Dispatcher.Invoke(new Action(delegate()
                                {

                                    //是否建立bindingsource
                                    TextBlock tbk = this.FindName("STRBFB" + R.Key) as TextBlock;
                                    if (tbk != null)
                                    {
                                        tbk.Dispatcher.Invoke(
                                         (Action<string>)((x) =>
                                         tbk.Text = x), R.Value.STRBFB);
                                    }
                                    //已申报
                                    Button btnYSB = this.FindName("YSBS" + R.Key) as Button;
                                    if (btnYSB != null)
                                    {
                                        btnYSB.Dispatcher.Invoke(
                                         (Action<object>)((x) =>
                                         btnYSB.Content = x), R.Value.YSBS);
                                    }
                                    //未申報
                                    Button btnWSB = this.FindName("WSBS" + R.Key) as Button;
                                    if (btnWSB != null)
                                    {
                                        btnWSB.Dispatcher.Invoke(
                                         (Action<object>)((x) =>
                                         btnWSB.Content = x), R.Value.WSBS);
                                    }

                                    DesignInControl.CircularProgressBar CP1 = this.FindName("DbBFB" + R.Key) as DesignInControl.CircularProgressBar;
                                    if (CP1 != null)
                                    {
                                        CP1.Dispatcher.Invoke(
                                             (Action<double>)((x) =>
                                             CP1.Percentage = x), R.Value.DbBFB);
                                    }
                                }));
                            }
                        }
                        //进度条展现
                        Load.loading(Num + 1, dicStatus.Count, 20);
                        // Progress here runs from 1 to dicStatus.Count, counting status entries
                        // only.
                        Num = Num + 1;
                    }
                }
            }
        }
        /// <summary>
        /// 数据进度起初始化
        /// </summary>
        private void ReportDataInit()
        {
            // Zeroes iWSBS, iYSBS and ZS for every office and resets the visible text, both count
            // buttons and the ring to 100% and 0 households. The entities' string properties and
            // DbBFB, the total button and everything in dicJKStaus are left as they are. Because
            // the UI part goes through Dispatcher.Invoke, this can be called from a worker thread.
            foreach (var R in dicReportStaus)
            {
                R.Value.iWSBS = 0;
                R.Value.iYSBS = 0;
                R.Value.ZS = 0;
                this.Dispatcher.Invoke(new Action(delegate()
                {
                    //是否建立bindingsource
                    TextBlock tbk = this.FindName("STRBFB" + R.Key) as TextBlock;
                    if (tbk != null)
                    {
                        tbk.Dispatcher.Invoke(
                         (Action<string>)((x) =>
                         tbk.Text = x), "100%");
                    }
                    //已申报
                    Button btnYSB = this.FindName("YSBS" + R.Key) as Button;
                    if (btnYSB != null)
                    {
                        btnYSB.Dispatcher.Invoke(
                         (Action<object>)((x) =>
                         btnYSB.Content = x), "已申报（0户）");
                    }
                    //未申報
                    Button btnWSB = this.FindName("WSBS" + R.Key) as Button;
                    if (btnWSB != null)
                    {
                        btnWSB.Dispatcher.Invoke(
                         (Action<object>)((x) =>
                         btnWSB.Content = x), "未申报（0户）");
                    }

                    DesignInControl.CircularProgressBar CP1 = this.FindName("DbBFB" + R.Key) as DesignInControl.CircularProgressBar;
                    if (CP1 != null)
                    {
                        CP1.Dispatcher.Invoke(
                             (Action<double>)((x) =>
                             CP1.Percentage = x), 100);
                    }

                }));
            }
        }
        /// <summary>
        /// 明细界面跳转
        /// </summary>
        /// <param name="strZSXMDM">申报种类名称</param>
        /// <param name="iSBZTDM">申报代码1=待申报，2=已申报</param>
        /// <param name="iJKZTDM">缴款代码1=未缴款，2=已缴款</param>
        private void DetailJump(string strZSXMDM, int iSBZTDM, int iJKZTDM)
        {
            // Walks up from this control. Its Parent must be a TabItem inside a TabControl inside
            // a Grid whose FindName returns a FabTabControl named MyTableControl. With any other
            // layout a cast yields null and the next member access throws NullReferenceException,
            // which is rethrown to the click handlers. The first tab holding a
            // UCDetailsOfTheDeclaration is refreshed and selected; a new tab is created only when
            // none exists.
            try
            {
                TabItem tItem = this.Parent as TabItem;
                TabControl tcFather = tItem.Parent as TabControl;
                Grid gd = tcFather.Parent as Grid;
                FabTabControl fab = gd.FindName("MyTableControl") as FabTabControl;
                foreach (object obj in fab.Items)
                {
                    if (obj is FabTabItem)
                    {
                        FabTabItem tabitem = (FabTabItem)obj;
                        UCDetailsOfTheDeclaration uc = tabitem.Content as UCDetailsOfTheDeclaration;
                        if (uc != null)
                        {
                            // The detail view receives the whole ListQyxx along with the office
                            // code and status flags, not only the clicked office's companies.
                            uc.DetailsOfTheDeclaration(strZSXMDM, iSBZTDM, iJKZTDM, ListQyxx);
                            fab.SelectedItem = tabitem;
                            return;
                        }
                    }
                }
                {
                    // Reached only when the loop found no detail tab; the bare braces just scope
                    // these locals.
                    FabTabItem item = new FabTabItem();
                    item.Header = "申报情况明细";
                    UCDetailsOfTheDeclaration uc = new UCDetailsOfTheDeclaration();
                    uc.DetailsOfTheDeclaration(strZSXMDM, iSBZTDM, iJKZTDM, ListQyxx);
                    item.Content = uc;
                    fab.Items.Add(item);
                    //激活当前选中项
                    fab.SelectedItem = item;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 线程执行
        /// <summary>
        /// GeneralDeclarationLoading runs synchronously first because the worker looks up the
        /// cards' registered names. Its exceptions reach UserControl_Loaded before any thread
        /// starts. The worker is a background thread, so it does not keep the process alive on
        /// exit. The window built here replaces the one from the field initializer and is shown
        /// after the worker has started.
        /// </summary>
        private void ReportStatusLoad()
        {
            // This clears dicReportStatus; the office entities live in dicReportStaus and
            // dicJKStaus and are not touched.
            dicReportStatus.Clear();
            GeneralDeclarationLoading();
            new Thread(new ThreadStart(delegate()
            {
                ReportStatusListLoadOver();
            }))
            { IsBackground = true }.Start();
            Load = new ReportLoadingWindow(true);//调用加载中窗体
            Load.Show();//调用加载中窗体
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 常规申报界面上刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Click(object sender, RoutedEventArgs e)
        {
            // Acts only while Common._BatchDataStaus is 申报未完成. It marks the batch as 申报被迫中断, tells
            // the user through the error window that declaration functions are unavailable during
            // the refresh, calls Common.BatchInfoInit again and closes this tab. In any other
            // state the click does nothing. Exceptions are shown in a message box rather than
            // rethrown.
            try
            {
                if (ListQyxx != null && ListQyxx.Count > 0 && Common._BatchDataStaus == BatchDataStaus.申报未完成)
                {
                    Common._BatchDataStaus = BatchDataStaus.申报被迫中断;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.错误窗口, new object[] { "数据刷新过程中“申报管理”下子功能暂时无法使用。", "温馨提示" });
                    Common.BatchInfoInit(ListQyxx);
                    Common.CloseTabItemByUserControl(this);
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 跳转已申报界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Tag holds the office SCBM set when the card was built. This handler sits on the
                // declared-count (YSBS) button and passes 1 as the status flag and 0 for payment.
                Button btn = sender as Button;
                DetailJump(btn.Tag as string, 1, 0);
                // Marking the routed Click as handled stops it from bubbling to ancestors.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                //跳出错误  美化
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.错误窗口, new object[] { ex.Message, "错误" });
            }
        }
        /// <summary>
        /// 跳转未申报界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt2_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Attached to the undeclared-count (WSBS) button; passes the office SCBM with 2 as
                // the status flag and 0 for payment.
                Button btn = sender as Button;
                DetailJump(btn.Tag as string, 2, 0);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                //跳出错误  美化
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.错误窗口, new object[] { ex.Message, "错误" });
            }
        }
        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // This class attaches the handler only to count buttons, so btn is a Button there;
                // each move resets the background to transparent.
                Button btn = sender as Button;
                btn.Background = new SolidColorBrush(Colors.Transparent);
            }
            catch (Exception ex)
            {
                //跳出错误  美化
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.错误窗口, new object[] { ex.Message, "错误" });
            }
        }
        /// <summary>
        /// 用戶控件加載，開始加載申報數據
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again each time the control re-enters the visual tree, such as when
            // its tab is reselected. IsInitOver limits ReportStatusLoad to one run per instance,
            // since a second run would throw on repeated names and keys. Common.BatchInfoInit is
            // still called on every Loaded. Errors, including those rethrown from
            // GeneralDeclarationLoading, go to the error window.
            try
            {
                if (ListQyxx != null && ListQyxx.Count > 0)
                {
                    BatchDataStaus bs = Common.BatchInfoInit(ListQyxx);
                    if (bs == BatchDataStaus.申报未完成)
                    {
                        if (!IsInitOver)
                        {
                            ReportStatusLoad();
                            // IsInitOver is set only after ReportStatusLoad returns, so an
                            // exception from it leaves the flag false for the next Loaded.
                            IsInitOver = true;
                        }
                    }
                    else
                    {
                        // Any batch state other than 申报未完成 closes this tab without building the
                        // cards.
                        Common.CloseTabItemByUserControl(this);
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.错误窗口, new object[] { ex.Message, "错误" });
            }
        }
        #endregion

    }
}
