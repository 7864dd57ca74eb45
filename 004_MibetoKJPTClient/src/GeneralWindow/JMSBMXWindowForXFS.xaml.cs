/*
 * Shows the US_CSGLEntity list given to the constructor as checkable SDSNBGLBEntity rows in
 * lv_CXJG, pre-checking rows whose key equals the given code, and lets the user filter them by
 * text and tick rows. Ticked keys are kept in selectUid, which survives searches, while CXJG is
 * kept equal to the rows currently bound so CheckBox_Click can uncheck the others. On OK,
 * GetChoiceValue maps the keys back to source entries in the public dicYFXZJG and isClickOK is
 * set. Cancel puts the entries for the initially given code there instead, and ESC empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// JMSBMXWindowForXFS.xaml 的交互逻辑
    /// </summary>
    public partial class JMSBMXWindowForXFS : BaseWindow
    {
        /// <summary>
        /// Code passed in by the caller: Query pre-checks rows with this key and Cancel returns the
        /// source entries whose SCBM equals it.
        /// </summary>
        private string _DYGXZNR;
        private int NB;
        /// <summary>
        /// Set to true only by the OK button and to false by Cancel; ESC and the close button leave
        /// its value unchanged.
        /// </summary>
        public bool isClickOK = false;//是否点击确定
        /// <summary>
        /// Result list: GetChoiceValue appends to it, Cancel replaces it with the initial code's
        /// entries, and ESC empties it.
        /// </summary>
        public List<US_CSGLEntity> dicYFXZJG = new List<US_CSGLEntity>();//查询的结果
        /// <summary>
        /// Source list from the constructor; searches, Query and GetChoiceValue all read it, and
        /// nothing here changes it.
        /// </summary>
        private List<US_CSGLEntity> _dic = new List<US_CSGLEntity>();
        /// <summary>
        /// Rows currently bound to lv_CXJG; CheckBox_Click walks this list to enforce single
        /// selection.
        /// </summary>
        private List<SDSNBGLBEntity> CXJG = new List<SDSNBGLBEntity>();
        /// <summary>
        /// Keys of ticked rows, kept across searches; it can hold the same key more than once,
        /// which GetChoiceValue tolerates by skipping keys already in the result.
        /// </summary>
        private List<string> selectUid = new List<string>();
        public JMSBMXWindowForXFS(List<US_CSGLEntity> dic, string DYGNR)
        {
            _dic = dic;
            _DYGXZNR = DYGNR;
            InitializeComponent();
            // Query sets lv_CXJG.ItemsSource, so it must run after InitializeComponent has created
            // the named controls.
            Query();
            lbxznx.Text = "减免性质代码名称";
            txtWindowTitle.Text = "减免性质内容选择";
            lbkey.Text = "减免性质代码";
            lbbz.Text = "减（免）项目名称";
            // Checking rb_DanX sends CheckBox_Click down its single-select branch; the mode
            // buttons are then hidden, so the user cannot switch to multi-select.
            rb_DanX.IsChecked = true;
            this.rb_DuoX.Visibility = Visibility.Collapsed;
            this.tb_DuoX.Visibility = Visibility.Collapsed;
            this.rb_DanX.Visibility = Visibility.Collapsed;
            this.tb_DanX.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// 按ESC关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_Decrease_ESC(object sender, ExecutedRoutedEventArgs e)
        {
            // Emptying the result means an ESC close hands back no entries.
            if (dicYFXZJG.Count > 0)
            {
                dicYFXZJG.Clear();
            }
            this.Close();
        }
        /// <summary>
        /// 点击确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegCompany_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Set before GetChoiceValue, so if that throws the window closes with isClickOK
                // still true and the error is shown.
                isClickOK = true;
                GetChoiceValue();
            }
            catch (System.Exception er)
            {
                this.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(er);
            }
        }
        /// <summary>
        /// 点击取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                isClickOK = false;
                // Any ticks are discarded. For example, if the initial code is "X" and _dic has
                // one entry with SCBM "X", the result is that one-entry list.
                dicYFXZJG = _dic.Where(p => p.SCBM == this._DYGXZNR).ToList();
                Close();
            }
            catch (Exception er)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(er);
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
            }
            catch (System.Exception er)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(er);
            }
        }
        /// <summary>
        /// Scrolls the list's inner ScrollViewer by a fixed 5 units per wheel event, whatever the
        /// size of Delta, and only while its vertical scrollbar is visible.
        /// </summary>
        private void lbContent_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            try
            {
                var es = sender as ItemsControl;
                if (es != null)
                {
                    // The list itself has no scroll methods, so the first ScrollViewer in its
                    // visual tree is found and scrolled instead.
                    ScrollViewer scrollViewer = FindVisualChild<ScrollViewer>(es);
                    if (scrollViewer != null && scrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
                    {
                        if (e.Delta > 0)
                        {
                            scrollViewer.ScrollToVerticalOffset(scrollViewer.ContentVerticalOffset - 5d);
                        }
                        else
                        {
                            scrollViewer.ScrollToVerticalOffset(scrollViewer.ContentVerticalOffset + 5d);
                        }
                    }
                }
            }
            catch (System.Exception er)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(er);
            }
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var cmb = sender as ListBox;
                // Resetting the selection keeps rows from staying highlighted; the checkboxes
                // alone carry the choice.
                if (cmb != null) cmb.SelectedIndex = -1;
            }
            catch (System.Exception er)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(er);
            }
        }
        /// <summary>
        /// 第二个checkbox选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox box = sender as CheckBox;
                // The Tag must hold the row entity; any other Tag leaves item null, and the
                // exception on the next line is shown by the catch.
                SDSNBGLBEntity item = box.Tag as SDSNBGLBEntity;
                string uid = item.KEY;
                if (rb_DanX.IsChecked.Value)
                {
                    // 单选
                    selectUid.Clear();
                    // After the Clear, this check always passes, so selectUid holds only the
                    // clicked key.
                    if (!ContainsListValue(selectUid, uid))
                    {
                        selectUid.Add(uid);
                    }

                    var entities = CXJG;

                    for (int i = 0; i < entities.Count; i++)
                    {
                        // If the clicked row is now unchecked, its key is removed again, so
                        // nothing remains selected.
                        if (!entities[i].IsChecked && ContainsListValue(selectUid, entities[i].KEY))
                        {
                            selectUid.Remove(entities[i].KEY);
                        }
                        // Example: A is checked and the user ticks B, giving selectUid [B]. A is
                        // checked with a different key, so it is unchecked and removal of A is a
                        // no-op. B stays, and the result is [B].
                        if (entities[i].KEY != uid && entities[i].IsChecked)
                        {
                            entities[i].IsChecked = false;
                            selectUid.Remove(entities[i].KEY);
                        }
                    }
                }
                // Multi-select simply adds or removes the clicked key to match the row's
                // IsChecked.
                if (rb_DuoX.IsChecked.Value)
                {
                    if (item.IsChecked)
                    {
                        //多选
                        if (!ContainsListValue(selectUid, uid))
                        {
                            selectUid.Add(uid);
                        }
                    }
                    else
                    {
                        selectUid.Remove(uid);
                    }
                }
            }
            catch (System.Exception er)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(er);
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>

        private void RegQure_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 保存已选择
                // Checked keys are collected from the shown rows here, before a new search
                // replaces them.
                foreach (var item in lv_CXJG.ItemsSource as List<SDSNBGLBEntity>)
                {
                    // Ticks on the rows now shown are saved into selectUid before a new search
                    // replaces those rows.
                    if (item.IsChecked && !ContainsListValue(selectUid, item.KEY))
                    {
                        selectUid.Add(item.KEY);
                    }
                }
                #endregion
                List<SDSNBGLBEntity> searchList = new List<SDSNBGLBEntity>();
                // Trim is used only for this emptiness test. The filter uses the raw text, so
                // surrounding spaces become part of the search.
                if (!string.IsNullOrEmpty(tb_CXNR.Text.Trim()))
                {
                    // string.Contains is ordinal and case-sensitive, and it matches either the
                    // name or the code. A null SCMC or SCBM throws and is shown by the catch.
                    var ents = _dic.Where(d => d.SCMC.Contains(tb_CXNR.Text) || d.SCBM.Contains(tb_CXNR.Text));
                    foreach (var ji in ents)
                    {
                        SDSNBGLBEntity ent = new SDSNBGLBEntity();
                        ent.KEY = ji.SCBM;
                        ent.CXNR = ji.SCMC;
                        ent.GLLX = ji.BZ;
                        ent.IsChecked = false;
                        if (this.selectUid.Count == 0)
                        {
                            ent.IsChecked = false;
                        }
                        else
                        {
                            foreach (var current in this.selectUid)
                            {
                                // A row is checked when its key is among the saved keys. The key
                                // is then added again and the loop breaks at once, so the foreach
                                // never advances over the changed list.
                                if (current.Equals(ji.SCBM))
                                {
                                    ent.IsChecked = true;
                                    this.selectUid.Add(ji.SCBM);
                                    break;
                                }
                                else
                                {
                                    ent.IsChecked = false;
                                }
                            }
                        }
                        searchList.Add(ent);
                    }
                    if (searchList.Count != 0)
                    {
                        searchList = searchList.Distinct().ToList();
                        lv_CXJG.ItemsSource = searchList;
                    }
                    else
                    {
                        // With no matches the method returns early, so the previous rows and CXJG
                        // stay as they were.
                        Common.ShowMesssgeBoxMibeto("没有查询到对应的，请核对后进行查询！");
                        return;
                    }
                }
                else
                {
                    // An empty search rebuilds every source row, restoring ticks from selectUid.
                    foreach (var item in _dic)
                    {
                        SDSNBGLBEntity ent = new SDSNBGLBEntity();
                        ent.KEY = item.SCBM;
                        ent.CXNR = item.SCMC;
                        ent.GLLX = item.BZ;
                        ent.IsChecked = false;
                        if (this.selectUid.Count == 0)
                        {
                            ent.IsChecked = false;
                        }
                        else
                        {
                            foreach (var current in this.selectUid)
                            {
                                if (current.Equals(item.SCBM))
                                {
                                    ent.IsChecked = true;
                                    this.selectUid.Add(item.SCBM);
                                    break;
                                }
                                else
                                {
                                    ent.IsChecked = false;
                                }
                            }
                        }
                        searchList.Add(ent);
                    }
                    lv_CXJG.ItemsSource = searchList;
                }
                // Keeps CXJG in step with the newly bound rows for CheckBox_Click.
                CXJG = searchList;
            }
            catch (System.Exception er)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(er);
            }
        }
        /// <summary>
        /// 获取选择
        /// </summary>

        private void GetChoiceValue()
        {
            try
            {
                // Count is never negative, so this block runs on every call.
                if (selectUid.Count >= 0)
                {
                    foreach (var item in this.selectUid)
                    {
                        var ent = _dic.Where(p => p.SCBM == item);
                        var entt = dicYFXZJG.Where(p => p.SCBM == item);
                        if (ent != null && ent.Count() > 0)
                        {
                            // Only the first source entry for a key is added, and only if the
                            // result has none with that SCBM yet. So selectUid [B, B] yields a
                            // single B entry, and entries already in dicYFXZJG stay.
                            if (entt == null || entt.Count() == 0)
                            {
                                dicYFXZJG.Add(ent.First());
                            }
                        }
                    }
                    // Sorting by SCBM replaces dicYFXZJG with a new list.
                    dicYFXZJG = dicYFXZJG.OrderBy(k => k.SCBM).ToList();
                    selectUid.Clear();
                    Close();
                }
             }
            catch (Exception)
            {
               throw;
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void Query()
        {
            try
            {
                // Query starts the selection afresh from the given code alone.
                selectUid.Clear();
                List<SDSNBGLBEntity> dataList = new List<SDSNBGLBEntity>();
                foreach (var item in _dic)
                {
                    SDSNBGLBEntity ent = new SDSNBGLBEntity();
                    ent.KEY = item.SCBM;
                    ent.CXNR = item.SCMC;
                    ent.GLLX = item.BZ;
                    // Every source entry whose key equals the given code is pre-checked and
                    // recorded; if none matches, nothing starts selected.
                    if (ent.KEY == this._DYGXZNR)
                    {
                        ent.IsChecked = true;
                        selectUid.Add(ent.KEY);
                    }
                    dataList.Add(ent);
                }
                CXJG = dataList;
                lv_CXJG.ItemsSource = dataList;
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// 按鼠标滚轮，控件上下滚动
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="depObj"></param>
        /// <returns></returns>
        private T FindVisualChild<T>(DependencyObject depObj) where T : DependencyObject
        {
            try
            {
                if (depObj != null)
                {
                    // Depth-first search: each child is tested before its own subtree, so the
                    // first match in that order is returned. Null is returned when there is no
                    // match or depObj is null.
                    for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                    {
                        DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                        if (child != null && child is T)
                        {
                            return child as T;
                        }
                        else
                        {
                            T childOfChild = FindVisualChild<T>(child);
                            if (childOfChild != null)
                                return childOfChild;
                        }
                    }
                }
                return null;
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// 方法说明：判断集合内是否含有对应的值
        /// </summary>
        /// <param name="list">集合</param>
        /// <param name="Value">要判断的值</param>
        /// <returns></returns>
        private bool ContainsListValue(List<string> list, string Value)
        {
            try
            {
                bool flag = false;
                foreach (var value in list)
                {
                    // string.Equals compares ordinally and case-sensitively. A null Value throws,
                    // and the exception is rethrown to the caller.
                    if (Value.Equals(value))
                    {
                        flag = true;
                        break;
                    }
                }
                return flag;
            }
            catch (Exception er)
            {
                throw er;
            }
        }
   }
}
