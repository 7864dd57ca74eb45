/*
 * A WPF dialog that lists code→name pairs in lbItems, filters them by the search text, and returns
 * the choice through the static Common.SDSNBTSZDResult. The constructor resets that result to null
 * and preselects the items named in the current value. OK or a double-click stores the selected
 * pairs, Clear stores an empty dictionary, and Cancel or closing the window leaves it null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 代码选择窗口：列出“代码|名称”，可检索、可多选。确定后选中的项、清空后空集合、取消或关闭后 null，
    /// 由 Common.SDSNBTSZD() 读回。
    /// </summary>
    public partial class SDSGLBXZWindow : Window
    {
        private readonly Dictionary<string, string> items;

        /// <param name="type">选择的类别（调用方的分类号）</param>
        /// <param name="items">代码 → 名称</param>
        /// <param name="current">当前值：“代码|名称”，多个以“；”分隔</param>
        /// <param name="mode">调用方的用途标记</param>
        public SDSGLBXZWindow(int type, Dictionary<string, string> items, string current, string mode = null)
        {
            InitializeComponent();
            this.items = items ?? new Dictionary<string, string>();
            // Reset first so that a result left by an earlier dialog cannot be read after this one
            // is cancelled.
            Common.SDSNBTSZDResult = null;
            ShowItems("");
            if (!string.IsNullOrEmpty(current))
            {
                // "code|name；code|name" is split into bare codes and names, and an item is
                // preselected when its key or its name appears.
                List<string> parts = current.Split('；', '|').Select(p => p.Trim()).ToList();
                foreach (KeyValuePair<string, string> item in lbItems.Items)
                {
                    if (parts.Contains(item.Key) || parts.Contains(item.Value))
                        lbItems.SelectedItems.Add(item);
                }
            }
        }

        private void ShowItems(string filter)
        {
            // Matches a substring of the key or the name; a null name is treated as "".
            lbItems.ItemsSource = items.Where(p => string.IsNullOrEmpty(filter) || p.Key.Contains(filter) || (p.Value ?? "").Contains(filter)).ToList();
            lbItems.DisplayMemberPath = "Value";
        }

        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            ShowItems(txtSearch.Text.Trim());
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> item in lbItems.SelectedItems)
            {
                // Keys are unique in the source dictionary, so each selected item adds one entry.
                result[item.Key] = item.Value;
            }
            Common.SDSNBTSZDResult = result;
            this.Close();
        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            Common.SDSNBTSZDResult = new Dictionary<string, string>();
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void lbItems_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click on a selected item acts like OK.
            if (lbItems.SelectedItem != null)
                btnOK_Click(sender, e);
        }
    }
}
