/*
 * Lets the user pick which VAT reporting tables to include, with one check box per enabled
 * parameter row loaded through UC_CSGLBLL and a select-all box kept in step with them. The item
 * handlers and the select-all handlers trigger each other, and the flag field stops one item's
 * uncheck from clearing every item. Confirming copies the checked keys and names into
 * DicResultData before closing, so the caller reads it after the window closes. Cancelling leaves
 * it empty.
 */
using FabTab;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// VATSelectReportingWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATSelectReportingWindow : Window
    {
        /// <summary>
        /// Holds the item check boxes in creation order, one per DicTableName key. The select-all
        /// box is not in this list.
        /// </summary>
        List<CheckBox> listCheckBox;
        /// <summary>
        /// Filled only by the confirm button. It maps the table key (SCSJ) to the display name
        /// (SCMC) of each checked box.
        /// </summary>
        public Dictionary<string, string> DicResultData { get; set; }
        /// <summary>
        /// Maps the table key SCSJ to the display name SCMC. Add throws on a duplicate SCSJ, which
        /// reaches the constructor's catch and closes the window.
        /// </summary>
        public Dictionary<string, string> DicTableName = new Dictionary<string, string>();
        /// <summary>
        /// Set by an item's uncheck just before it unchecks the select-all box, so
        /// chbAllSelect_Unchecked leaves the other items alone. That handler then clears it.
        /// </summary>
        bool flag;
        FabTabControl tabControl;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="tabControl">内容页面</param>
        public VATSelectReportingWindow(FabTabControl tabControl)
        {
            InitializeComponent();
            try
            {
                listCheckBox = new List<CheckBox>();
                DicResultData = new Dictionary<string, string>();
                this.tabControl = tabControl;

                #region 加载系统参数
                UC_CSGLBLL csBLL = new UC_CSGLBLL();
                // Only rows under this fixed parameter key whose QYBZ is "1" are loaded.
                List<UC_CSGLEntity> list = csBLL.ScreenUC_CSGL(new UC_CSGLEntity() { ZJ_CSLJGL = "BEDCBA00000FEDCBA00000FEDCBA0002", QYBZ = "1" });
                if (list != null)
                {
                    // Rows are sorted by SCBYSJ as a number, so "2" comes before "10". A
                    // non-numeric SCBYSJ throws, and the catch closes the window.
                    list = list.OrderBy(u => Convert.ToInt32(u.SCBYSJ)).ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        DicTableName.Add(list[i].SCSJ, list[i].SCMC);
                    }
                }
                #endregion

                spSelect.Children.Clear();
                foreach (var item in DicTableName.Keys)
                {
                    StackPanel stackPanel = new StackPanel();
                    stackPanel.Margin = new Thickness(5, 10, 0, 0);
                    CheckBox checkBox = new CheckBox() { FontSize = 14, FontWeight = FontWeights.Bold, Foreground = new SolidColorBrush(ReportHelper.ToColor("#FF4168AD")), Content = DicTableName[item], Tag = item };
                    // The stacked case labels share one body. ZB, FB1, FB2, FB3 and BQDK start
                    // checked and disabled, and the select-all handlers skip them because they are
                    // disabled.
                    switch (item)
                    {
                        case "ZB":
                        case "FB1":
                        case "FB2":
                        case "FB3":

                        case "BQDK":
                            checkBox.IsChecked = true;
                            checkBox.IsEnabled = false;
                            break;
                    }
                    stackPanel.Children.Add(checkBox);
                    TextBlock textBlock = new TextBlock();
                    textBlock.FontSize = 12;
                    textBlock.Foreground = new SolidColorBrush(Colors.Gray);
                    textBlock.Margin = new Thickness(55, 0, 0, 0);
                    // The grey line under each box shows the BZ text of the first row with that
                    // key. It stays empty when no row matches.
                    if (list.Exists(o => o.SCSJ.Equals(item)))
                    {
                        textBlock.Text = list.Find(o => o.SCSJ.Equals(item)).BZ;
                    }
                    stackPanel.Children.Add(textBlock);

                    
                    // The handlers are attached after the initial IsChecked is set, so
                    // pre-checking the fixed keys does not run checkBox_Checked during
                    // construction.
                    checkBox.Checked += checkBox_Checked;
                    checkBox.Unchecked += checkBox_Unchecked;
                    spSelect.Children.Add(stackPanel);
                    listCheckBox.Add(checkBox);
                }
                chbAllSelect.Checked += chbAllSelect_Checked;
                chbAllSelect.Unchecked += chbAllSelect_Unchecked;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                this.Close();
            }
        }

        /// <summary>
        /// 确定选择
        /// </summary>
        private void RegCompany_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The dictionary is rebuilt on each confirm, so Add never sees a key left from an
                // earlier click.
                DicResultData.Clear();
                for (int i = 0; i < listCheckBox.Count; i++)
                {
                    if (listCheckBox[i].IsChecked == true)
                    {
                        DicResultData.Add(listCheckBox[i].Tag.ToString(), listCheckBox[i].Content.ToString());
                    }
                }
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void checkBox_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // When no item is unchecked, this ticks select-all. That raises
                // chbAllSelect_Checked, which assigns true to boxes already true, so no further
                // events follow. A null IsChecked is not equal to false, so it counts as checked
                // here.
                if (!listCheckBox.Exists(u => u.IsChecked == false))
                {
                    chbAllSelect.IsChecked = true;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void checkBox_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Example: all boxes are ticked and the user unticks one. The flag becomes true
                // and select-all is unticked. chbAllSelect_Unchecked sees the flag, leaves the
                // rest ticked, then resets it.
                flag = true;
                chbAllSelect.IsChecked = false;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void chbAllSelect_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                for (int i = 0; i < listCheckBox.Count; i++)
                {
                    if (listCheckBox[i].IsEnabled)
                    {
                        // Disabled boxes keep their fixed state, and only enabled boxes follow
                        // select-all.
                        listCheckBox[i].IsChecked = chbAllSelect.IsChecked;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void chbAllSelect_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                // This runs only when the user unticks select-all directly, and it clears every
                // enabled box.
                if (!flag)
                {
                    bool IsChecked = (bool)chbAllSelect.IsChecked;
                    for (int i = 0; i < listCheckBox.Count; i++)
                    {
                        if (listCheckBox[i].IsEnabled)
                        {
                            listCheckBox[i].IsChecked = IsChecked;
                        }
                    }
                }
                flag = false;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnConventionalReporting_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closes this window first, which leaves DicResultData empty. It then passes the
                // tab control with a caption, a type name, an identifier and an assembly file name
                // to Common.OpenNodeFunc.
                Close();
                Common.OpenNodeFunc(tabControl, "增值税申报表", "Mibeto.KJPT.Client.ZZS.UCZZS.UcZZS", "F71AFE80700F1D68E040007F01003010", "Mibeto.KJPT.Client.ZZS.dll");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标左键拖动窗口
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws InvalidOperationException when the left button is no longer
                // pressed, and that case is ignored.
                this.DragMove();
            }
            catch (Exception)
            {
            }
        }
    }
}
