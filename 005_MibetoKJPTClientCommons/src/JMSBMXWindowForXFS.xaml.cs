/*
 * Provides a dialog for choosing one relief-nature code from a caller-supplied list of
 * US_CSGLEntity items, and hands the choice back through the public dicYFXZJG list once the window
 * closes. Query fills the list view at construction, pre-checking the entry whose SCBM equals the
 * passed-in code. CheckBox_Click and RegQure_Click keep the shared selectUid list in step with the
 * check boxes across searches. GetChoiceValue turns selectUid back into source entities. Cancel
 * restores the initial code's entries, Esc empties the result, and the close button leaves it as
 * it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Media;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Xceed.Wpf.Toolkit;
using System.Windows.Media.Animation;
 

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// JMSBMXWindowForXFS.xaml 的交互逻辑
    /// </summary>
    public partial class JMSBMXWindowForXFS : BaseWindow
    {
        /// <summary>
        /// Result list the caller reads after the window closes; holds source entities, not the
        /// display rows.
        /// </summary>
        public List<US_CSGLEntity> dicYFXZJG = new List<US_CSGLEntity>();
        private string _DYGXZNR;
        /// <summary>
        /// Full source list; every search filters this, so the rows shown never go beyond it.
        /// </summary>
        private List<US_CSGLEntity> _dic = new List<US_CSGLEntity>();
        /// <summary>
        /// Rows currently bound to lv_CXJG; single-select unchecking walks this list, so it must be
        /// replaced whenever ItemsSource is.
        /// </summary>
        private List<SDSNBGLBEntity> CXJG = new List<SDSNBGLBEntity>();
        /// <summary>
        /// SCBM keys of the checked rows, kept across searches so a checked row stays checked when
        /// it reappears in later results.
        /// </summary>
        private List<string> selectUid = new List<string>();

        private int NB;
        /// <summary>
        /// True only after the select button; cancel sets it false, while Esc and the close button
        /// leave its earlier value.
        /// </summary>
        public bool isClickOK;

        public JMSBMXWindowForXFS(List<US_CSGLEntity> dic,string DYGNR)
        {
            _dic = dic;

            _DYGXZNR = DYGNR;
            this.InitializeComponent();
            // Must run after InitializeComponent because it binds lv_CXJG.
            Query();

            lbxznx.Text = "减免性质代码名称";

            txtWindowTitle.Text = "减免性质内容选择";
            lbkey.Text = "减免性质代码";

            lbbz.Text = "减（免）项目名称";
            // Only single-select is ever active: both mode radios are hidden, so the multi-select
            // branches in CheckBox_Click are reached only if rb_DuoX is checked from elsewhere.
            rb_DanX.IsChecked = true;
            rb_DuoX.Visibility = Visibility.Hidden;
            tb_DuoX.Visibility = Visibility.Hidden;

            rb_DanX.Visibility = Visibility.Hidden;
            tb_DanX.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Esc键关闭窗口
        /// </summary>
        private void CommandBinding_Decrease_ESC(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Esc leaves an empty result, unlike cancel, which restores the initial code's
            // entries.
            if (this.dicYFXZJG.Count > 0)
            {
                this.dicYFXZJG.Clear();
            }
            this.Close();
        }


        /// <summary>
        /// 选定
        /// </summary>
        private void RegCompany_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Set before GetChoiceValue so the flag is already true when that method closes
                // the window.
                this.isClickOK = true;
                this.GetChoiceValue();
            }
            catch (Exception ex)
            {
                // GetChoiceValue rethrows its errors, so a failure closes the window before the
                // error box is shown.
                this.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.isClickOK = false;
                // Cancel returns the source entries whose SCBM equals the code passed to the
                // constructor, e.g. an empty list if that code is not in the source.
                this.dicYFXZJG = dicYFXZJG = _dic.Where(p => p.SCBM == _DYGXZNR).ToList();
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭弹出窗体
        /// </summary>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }


        #region lbContent_PreviewMouseWheel
        void lbContent_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            try
            {
                ItemsControl items = sender as ItemsControl;
                //判断是否为列表控件
                if (items != null)
                {
                    //获取ListBox的ScrollViewer
                    ScrollViewer sv = this.FindVisualChild<ScrollViewer>(items);
                    if (sv != null)
                    {
                        if (sv.ComputedVerticalScrollBarVisibility == System.Windows.Visibility.Visible)
                        {
                            if (e.Delta > 0)
                            {
                                // Scrolls a fixed 5 units per event whatever the size of Delta,
                                // and only when the vertical scrollbar is showing.
                                sv.ScrollToVerticalOffset(sv.ContentVerticalOffset - 5);
                            }
                            else
                            {
                                sv.ScrollToVerticalOffset(sv.ContentVerticalOffset + 5);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        /// <summary>
        /// 取消选中项
        /// </summary>
        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ListBox lb = sender as ListBox;
                if (lb != null)
                {
                    // Resets the selection at once so rows never stay highlighted; choice is made
                    // only through the check boxes.
                    lb.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region CheckBox_Click 选中取消发亮
        /// <summary>
        /// 选中取消发亮
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox CB = sender as CheckBox;
                // Assumes the check box Tag is the row's SDSNBGLBEntity.
                SDSNBGLBEntity entity = CB.Tag as SDSNBGLBEntity;
                string uid = entity.KEY;
                if (rb_DanX.IsChecked == true)
                {
                    // Single-select rebuilds the selection from the clicked key alone. Example:
                    // rows A, B, C with A checked; clicking C gives selectUid [C] and A is
                    // unchecked in the loop. Clicking C again to uncheck it adds C and then
                    // removes it, leaving [].
                    selectUid.Clear();
                    if (!ContainsListValue(selectUid, uid))
                    {
                        selectUid.Add(uid);
                    }
                    var lst = CXJG;
                    for (int i = 0; i < lst.Count; i++)
                    {
                        // A row left unchecked, including the clicked one, drops out of the
                        // selection.
                        if (!lst[i].IsChecked)
                        {
                            if (ContainsListValue(selectUid, lst[i].KEY))
                            {
                                selectUid.Remove(lst[i].KEY);
                            }
                        }
                        // Unchecks every other checked row so at most one stays checked.
                        if (lst[i].KEY != uid && lst[i].IsChecked)
                        {
                            lst[i].IsChecked = false;
                            selectUid.Remove(lst[i].KEY);
                        }

                    }
                }
                if (rb_DuoX.IsChecked == true)
                {
                    // Multi-select simply mirrors the clicked box's new state into selectUid.
                    if (entity.IsChecked)
                    {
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
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion


        #region RegQure_Click 查询
        /// <summary>
        /// 查询
        /// </summary>
        private void RegQure_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Saves the checks on the rows shown now before they are replaced, so they survive
                // the search.
                foreach (SDSNBGLBEntity model in lv_CXJG.ItemsSource as List<SDSNBGLBEntity>)
                {
                    if (model.IsChecked && !ContainsListValue(selectUid, model.KEY))
                    {
                        selectUid.Add(model.KEY);
                    }

                }
                List<SDSNBGLBEntity> list = new List<SDSNBGLBEntity>();
                // Blank or whitespace-only text lists everything; otherwise the untrimmed text is
                // matched as a substring of name (SCMC) or code (SCBM).
                if (!string.IsNullOrEmpty(tb_CXNR.Text.Trim()))
                {
                    var zdysjgd1 = _dic.Where(d => d.SCMC.Contains(tb_CXNR.Text) || d.SCBM.Contains(tb_CXNR.Text));
                    foreach (var item in zdysjgd1)
                    {
                        SDSNBGLBEntity entity = new SDSNBGLBEntity();
                        // Rows map SCBM to KEY, SCMC to CXNR and BZ to GLLX.
                        entity.KEY = item.SCBM;
                        entity.CXNR = item.SCMC;
                        entity.GLLX = item.BZ;
                        entity.IsChecked = false;
                        if (selectUid.Count == 0)
                        {
                            entity.IsChecked = false;
                        }
                        else
                        {
                            // The row ends up checked only if its code is already selected; every
                            // pass without a match resets it to false.
                            foreach (string uid in selectUid)
                            {
                                if (uid.Equals(item.SCBM))
                                {
                                    entity.IsChecked = true;
                                    selectUid.Add(item.SCBM);
                                    // Leaving the loop right after Add means the enumerator never
                                    // advances over the changed list.
                                    break;
                                }
                                entity.IsChecked = false;
                            }
                        }
                        list.Add(entity);
                    }
                    if (list.Count != 0)
                    {
                        list = list.Distinct().ToList();
                        lv_CXJG.ItemsSource = list;
                    }
                    else
                    {
                        // With no match, the previous rows and CXJG stay as they were.
                        Common.ShowMesssgeBoxMibeto("没有查询到对应的，请核对后进行查询！");
                        return;
                    }
                }
                else
                {
                    foreach (US_CSGLEntity item in _dic)
                    {
                        SDSNBGLBEntity entity = new SDSNBGLBEntity();
                        entity.KEY = item.SCBM;
                        entity.CXNR = item.SCMC;
                        entity.GLLX = item.BZ;
                        entity.IsChecked = false;
                        if (selectUid.Count == 0)
                        {
                            entity.IsChecked = false;
                        }
                        else
                        {
                            foreach (string uid in selectUid)
                            {
                                if (uid.Equals(item.SCBM))
                                {
                                    entity.IsChecked = true;
                                    selectUid.Add(item.SCBM);
                                    break;
                                }
                                entity.IsChecked = false;
                            }
                        }
                        list.Add(entity);
                    }
                    lv_CXJG.ItemsSource = list;
                }
                CXJG = list;
            }catch(Exception ex){Common.ShowSystemErrorMesssgeBoxMibeto(ex);}
            
        }
        #endregion

        #region 获取参数列表结果
        /// <summary>
        /// 获取参数列表结果
        /// </summary>
        private void GetChoiceValue()
        {
            try
            {
                // Each selected key pulls the first source entity with that SCBM into the result,
                // unless the result already holds that code, so repeated keys in selectUid add
                // nothing twice.
                if (selectUid.Count >= 0)
                {
                    foreach (string item in selectUid)
                    {
                        IEnumerable<US_CSGLEntity> zd = _dic.Where(p => p.SCBM == item);
                        IEnumerable<US_CSGLEntity> yczd = dicYFXZJG.Where(p => p.SCBM == item);
                        if (zd != null && zd.Count() > 0)
                        {
                            if (yczd == null || yczd.Count() == 0)
                            {
                                dicYFXZJG.Add(zd.First());
                            }
                        }

                    }
                    // The result is sorted by code, and the selection is cleared before closing.
                    dicYFXZJG = dicYFXZJG.OrderBy(k => k.SCBM).ToList();
                    selectUid.Clear();

                    this.Close();
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region 绑定

        /// <summary>
        /// Builds the first display from the whole source list and seeds selectUid with the
        /// constructor's code, so pressing select without touching anything returns that code.
        /// </summary>
        private void Query()
        {
            try
            {
                selectUid.Clear();

                List<SDSNBGLBEntity> lis = new List<SDSNBGLBEntity>();
                foreach (US_CSGLEntity item in _dic)
                {
                    SDSNBGLBEntity entity = new SDSNBGLBEntity();
                    entity.KEY = item.SCBM;
                    entity.CXNR = item.SCMC;
                    entity.GLLX = item.BZ;
                    
                    // Every source entry whose SCBM equals the passed-in code starts checked; with
                    // no match, nothing is checked.
                    if (entity.KEY == _DYGXZNR)
                    {
                        entity.IsChecked = true;
                        selectUid.Add(entity.KEY);

                    }
                    lis.Add(entity);
                }
                CXJG = lis;

                lv_CXJG.ItemsSource = lis;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        #region 树形类查找函数集合
        #region 查找指定类型的可视子元素
        /// <summary>
        /// 查找指定类型的可视子元素
        /// <returns>返回找到的第一个匹配项</returns>
        /// </summary>
        private T FindVisualChild<T>(DependencyObject depObj) where T : DependencyObject
        {

            try
            {
                if (depObj != null)
                {
                    for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                    {
                        DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                        if (child != null && child is T)
                        {
                            return child as T;
                        }

                        // Recursing into the child before moving to the next sibling is what makes
                        // the first match the shallowest along the earliest branch, not the
                        // shallowest overall.
                        T childItem = FindVisualChild<T>(child);
                        if (childItem != null)
                        {
                            return childItem;
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #endregion 查找函数集合

        #region 判断list里面是否有该值
        /// <summary>
        /// 判断list里面是否有该值
        /// </summary>
        private bool ContainsListValue(List<string> list, string Value)
        {
            try
            {
                foreach (string deptType in list)
                {
                    if (Value.Equals(deptType))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        #endregion
    }


}
