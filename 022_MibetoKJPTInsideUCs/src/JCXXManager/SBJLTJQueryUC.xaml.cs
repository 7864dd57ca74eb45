/*
 * Queries declaration records using the filters picked in the combo boxes and date pickers, counts
 * the records per month of their save time, and draws the counts as a column or spline chart in
 * the Simon panel. The constructor fills the filter lists. btnQuery_Click builds an SB_SBJLBEntity
 * and the title text SeName, calls ServerConfigManager.ScreenSB_SBJLB, and fills TjdDictionary
 * with "yyyyMM" keys in ascending order, followed by a "其他" bucket when some records have no save
 * time. cmbUI_SelectionChanged reads the shared SeName and TjdDictionary to redraw, so switching
 * the chart type redraws the last result without querying again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Visifire.Charts;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// 路径：申报管理-》申报日志查看
    /// 功能：申报日志查看
    /// </summary>
    public partial class SBJLTJQueryUC : UserControl
    {
        public SBJLTJQueryUC()
        {
            InitializeComponent();

            cmbSBZT.ItemsSource = Common.BindingDictionary("DeclareStatus");
            cmbSBZT.DisplayMemberPath = "Value";
            cmbSBZT.SelectedValuePath = "Key";
            // Index 1 preselects the second entry of the DeclareStatus dictionary rather than the
            // first.
            cmbSBZT.SelectedIndex = 1 ;

            Dictionary<string, string> pzzlDic = new Dictionary<string, string>();
            // The "-1" entry comes first and stands for no filter; btnQuery_Click skips this
            // filter when the selected key parses to -1. If VoucherKind also held a "-1" key, the
            // Add below would throw ArgumentException.
            pzzlDic.Add("-1", "--全部--");
            Dictionary<string, string> dicpzzl = Common.BindingDictionary("VoucherKind");
            foreach (KeyValuePair<string, string> item in dicpzzl)
            {
                pzzlDic.Add(item.Key, item.Value);
            }
            txtPZZLDM.ItemsSource = pzzlDic;
            txtPZZLDM.DisplayMemberPath = "Value";
            txtPZZLDM.SelectedValuePath = "Key";
            txtPZZLDM.SelectedIndex = 0;

            Dictionary<string, string> sblbDic = new Dictionary<string, string>();
            sblbDic.Add("-1", "--全部--");
            Dictionary<string, string> dicsblb = Common.BindingDictionary("DeclareCategory");
            foreach (KeyValuePair<string, string> item in dicsblb)
            {
                sblbDic.Add(item.Key, item.Value);
            }
            txtSBLBDM.ItemsSource = sblbDic;
            txtSBLBDM.DisplayMemberPath = "Value";
            txtSBLBDM.SelectedValuePath = "Key";
            txtSBLBDM.SelectedIndex = 0;

            Dictionary<string, string> syDic = new Dictionary<string, string>();
            // Here the keys are the display text and the values "1" and "2" are what the switch in
            // cmbUI_SelectionChanged matches, which is why DisplayMemberPath is "Key" for this
            // combo.
            syDic.Add(" 柱状图显示", "1");
            syDic.Add(" 折线图显示", "2");
            cmbUI.ItemsSource = syDic;
            cmbUI.DisplayMemberPath = "Key";
            cmbUI.SelectedValuePath = "Value";
            cmbUI.SelectedIndex = 0;
        }

        /// <summary>
        /// Chart title shared between btnQuery_Click, which builds it, and cmbUI_SelectionChanged,
        /// which passes it to the chart builders.
        /// </summary>
        string SeName = "";
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            ShowQueryWindow win = new ShowQueryWindow();
            try
            {
               
                SeName = "";
                SB_SBJLBEntity sbjlbEntity = new SB_SBJLBEntity();
                // The selected key is parsed with int.Parse, so a key that is not an integer
                // throws and ends in the catch block's error box.
                if (!string.IsNullOrEmpty(txtPZZLDM.SelectedValue.ToString()) && int.Parse(txtPZZLDM.SelectedValue.ToString()) != -1)
                {
                    SeName = SeName + "凭证种类代码：" + txtPZZLDM.SelectedValue.ToString();
                    sbjlbEntity.PZZLDM = txtPZZLDM.SelectedValue.ToString();
                }
                if (!string.IsNullOrEmpty(txtSBLBDM.SelectedValue.ToString()) && int.Parse(txtSBLBDM.SelectedValue.ToString()) != -1)
                {
                    SeName = SeName + "   申报类别代码：" + txtSBLBDM.SelectedValue.ToString();
                    sbjlbEntity.SBLBDM = txtSBLBDM.SelectedValue.ToString();
                }

                // The status filter has no "all" entry, so it is sent whenever the combo shows any
                // text, and it adds nothing to the title.
                if (!string.IsNullOrEmpty(cmbSBZT.Text.Trim()))
                {
                    sbjlbEntity.SBZT = Convert.ToInt16(cmbSBZT.SelectedValue);
                }

                if (!string.IsNullOrEmpty(dpkSSSQQ.Text.Trim()))
                {
                    SeName = SeName + "所属时期从：" + dpkSSSQQ.Text;
                    DateTime time = Convert.ToDateTime(dpkSSSQQ.Text);
                    // Both period bounds are widened by one day. For example, 2024-03-01 to
                    // 2024-03-31 is sent as SSSQQ 2024-02-29 and SSSQZ 2024-04-01.
                    sbjlbEntity.SSSQQ = time.AddDays(-1);
                }
                if (!string.IsNullOrEmpty(dpkSSSQZ.Text.Trim()))
                {
                    SeName = SeName + "所属时期至：" + dpkSSSQZ.Text;
                    DateTime time = Convert.ToDateTime(dpkSSSQZ.Text);
                    // An end date before the start date shows a message and returns before any
                    // query, so the chart currently shown stays in place.
                    if (!string.IsNullOrEmpty(this.dpkSSSQQ.Text.Trim()) && time < Convert.ToDateTime(this.dpkSSSQQ.Text))
                    {
                        Common.ShowMesssgeBoxMibeto("所属时期范围不正确。");
                        return;
                    }
                    sbjlbEntity.SSSQZ = time.AddDays(1);
                }
                if (!string.IsNullOrEmpty(dpkStartTime.Text.Trim()))
                {
                    SeName = SeName + "保存时间从：" + dpkStartTime.Text;
                    DateTime time = Convert.ToDateTime(dpkStartTime.Text.Trim());
                    DateTime yta = time.AddDays(-1);
                    // Save-time bounds are sent as "yyyy/MM/dd" strings, also widened by a day; a
                    // start of 2024/03/10 goes out as 2024/03/09.
                    sbjlbEntity.StartTime = yta.ToString("yyyy/MM/dd");
                }
                if (!string.IsNullOrEmpty(dpkEndTime.Text.Trim()))
                {
                    SeName = SeName + "保存时间至：" + dpkEndTime.Text;
                    DateTime time = Convert.ToDateTime(dpkEndTime.Text.Trim());
                    if (!string.IsNullOrEmpty(dpkStartTime.Text.Trim()) && time < Convert.ToDateTime(dpkStartTime.Text.Trim()))
                    {
                        Common.ShowMesssgeBoxMibeto("保存时间范围不正确。");
                        return;
                    }
                    DateTime dateTime = time.AddDays(1);
                    sbjlbEntity.EndTime = dateTime.ToString("yyyy/MM/dd");
                }
                // The suffix is added only when some filter text was added above; otherwise the
                // generic title set after counting is used.
                if (SeName != "")
                {
                    SeName += "的申报统计图";
                }
                var sb_xxs = ServerConfigManager.ScreenSB_SBJLB(sbjlbEntity);
                // A fresh dictionary and a cleared panel on every query. If the result is null,
                // the panel stays empty and a later chart-type switch draws nothing, because the
                // dictionary is empty.
                TjdDictionary = new Dictionary<string, double>();
                int qt = 0;

                this.Simon.Children.Clear();

                if (sb_xxs != null)
                {

                    foreach (var item in sb_xxs)
                    {
                        if (item.BCSJ != null)
                        {
                            // A save time of 2024-03-15 gives the key "202403"; three records in
                            // that month leave 3 under it.
                            string yearandmonth = item.BCSJ.Value.ToString("yyyyMM");
                            if (TjdDictionary.ContainsKey(yearandmonth))
                                TjdDictionary[yearandmonth]++;
                            else
                            {
                                TjdDictionary.Add(yearandmonth, 1);
                            }

                        }
                        else
                        {
                            // Records without a save time are counted here and added as one "其他"
                            // entry after sorting.
                            qt++;
                        }
                    }
                    // Sorting happens before "其他" is added, so that entry stays last. Digit keys
                    // of equal length sort in chronological order.
                    TjdDictionary = SortDictionary_Desc(TjdDictionary);
                    if (qt > 0)
                    {
                        TjdDictionary.Add("其他", qt);
                    }

                    if (SeName == "")
                    {
                        SeName = "各月申报统计图";
                    }
                    // Null arguments are safe here because the handler reads neither sender nor e;
                    // it draws the chart type currently selected.
                    cmbUI_SelectionChanged(null, null);
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("没有查询到数据。");
                }


            }
            catch (Exception ex)
            {
                win.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }


        }

        /// <summary>
        /// 字典排序
        /// </summary>
        protected static Dictionary<string, double> SortDictionary_Desc(Dictionary<string, double> dic)
        {
            // Copies the entries, sorts them by key in ascending order, then clears and refills
            // the same dictionary instance, which is also returned.
            List<KeyValuePair<string, double>> lis = new List<KeyValuePair<string, double>>(dic);
            lis.Sort(
              delegate(KeyValuePair<string, double> s1, KeyValuePair<string, double> s2)
              {
                  return s1.Key.CompareTo(s2.Key); ;
              }
            );
            dic.Clear();
            foreach (KeyValuePair<string, double> item in lis)
            {
                dic.Add(item.Key, item.Value);
            }
            return dic;

        }

        /// <summary>
        /// Month key to record count, plus an optional "其他" count; it is rebuilt by each query and
        /// read on every chart-type change.
        /// </summary>
        private Dictionary<string, double> TjdDictionary;
        /// <summary>
        /// Builds one stacked-column series, with one point per entry in dictionary order, and a
        /// y-axis starting at 0 with a "次" suffix. The chart is appended inside a new Grid, so
        /// callers clear Simon first to avoid stacking charts.
        /// </summary>
        public void CreateChartColumn(string name, Dictionary<string, double> darry)
        {
            Chart chart = new Chart();
            chart.Width = 880;
            chart.Height = 380;
            chart.Margin = new Thickness(10, 5, 50, 5);
            chart.ToolBarEnabled = true;
            chart.ScrollingEnabled = true ;
            chart.View3D = true;
            Title title = new Title();
            title.Text = name;
            title.Padding = new Thickness(0, 5, 5, 0);
            chart.Titles.Add(title);
            Axis AxisX = new Axis();
            AxisX.AxisMinimum = 0;
            AxisX.Suffix = "次";
            chart.AxesY.Add(AxisX);
            DataSeries ds = new DataSeries();
            ds.RenderAs = RenderAs.StackedColumn ;
            foreach (KeyValuePair<string, double> item in darry)
            {
                DataPoint dataPoint = new DataPoint();
                // "202403" becomes "2024年03月". A shorter key such as "其他" is shown as it is.
                dataPoint.AxisXLabel = item.Key.Length >= 6 ? item.Key.Insert(4, "年").Insert(7, "月") : item.Key;
                dataPoint.YValue = item.Value;
                dataPoint.MouseLeftButtonDown += dataPoint_MouseLeftButtonDown;
                ds.DataPoints.Add(dataPoint);
            }
            chart.Series.Add(ds);
        
            Grid EmptySpaceItem = new Grid();
            EmptySpaceItem.Children.Add(chart);
            Simon.Children.Add(EmptySpaceItem);
        }
        /// <summary>
        /// Same layout as the column chart, but drawn as a spline on a numeric x-axis with an
        /// interval of 1, and with scrolling off.
        /// </summary>
        public void CreateChartSpline(string name, Dictionary<string, double> darry)
        {
            Chart chart = new Chart();
            chart.Width = 880;
            chart.Height = 380;
            chart.Margin = new Thickness(10, 5, 50, 5);
            chart.ToolBarEnabled = true ;
            chart.ScrollingEnabled = false ;
            chart.View3D = true;

            Title title = new Title();
            title.Text = name;
            title.Padding = new Thickness(0, 10, 5, 0);
            chart.Titles.Add(title);

            Axis AxisX = new Axis();
            AxisX.IntervalType = IntervalTypes.Number;
            AxisX.Interval = 1;
            chart.AxesX.Add(AxisX);
            Axis AxisY = new Axis();
            AxisY.AxisMinimum = 0;
            AxisY.Suffix = "次";
            chart.AxesY.Add(AxisY);


            DataSeries ds = new DataSeries();
            ds.RenderAs = RenderAs.Spline;
            ds.XValueType = ChartValueTypes.Numeric;
            foreach (KeyValuePair<string, double> item in darry)
            {
                DataPoint dataPoint = new DataPoint();
                // XValue takes the key read as a number, e.g. 202403, on a numeric axis; a "其他" key
                // cannot be read as a number and is left off the line.
                double xValue;
                if (!double.TryParse(item.Key, out xValue))
                    continue;
                dataPoint.XValue = xValue;
                dataPoint.YValue = item.Value;
                dataPoint.MarkerSize = 8;
                dataPoint.MouseLeftButtonDown += dataPoint_MouseLeftButtonDown;
             
                ds.DataPoints.Add(dataPoint);
            }

           

            chart.Series.Add(ds);
           
            Grid EmptySpaceItem = new Grid();
            EmptySpaceItem.Children.Add(chart);
            Simon.Children.Add(EmptySpaceItem);
        }
       
        /// <summary>
        /// Clicking a point on either chart type shows that point's count in a message box.
        /// </summary>
        void dataPoint_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DataPoint pd = sender as DataPoint;
            
            MessageBox.Show(pd.YValue.ToString());
        }

        private void cmbUI_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler redraws only when an item is selected and the last query produced at
            // least one entry.
            if (cmbUI.SelectedIndex != -1 )
            {
                // Each call replaces the chart in Simon with one of the selected type.
                if (TjdDictionary != null && TjdDictionary.Count > 0)
                {
                    this.Simon.Children.Clear();
                    // Matches the values "1" and "2" set in the constructor's syDic; any other
                    // value leaves the panel cleared.
                    switch (cmbUI.SelectedValue.ToString())
                    {
                        case "1":  //柱状图
                            CreateChartColumn(SeName, TjdDictionary);
                            break;
                        case "2": //折线图
                            CreateChartSpline(SeName, TjdDictionary);
                            break;
                        default:
                            break;
                    }

                }
            }
        }

    }
}
