/*
 * Shows the entries of a key-to-text dictionary as a checkable list, lets the user narrow it with
 * a search string, and hands the checked entries back to the caller. The constructor calls Query,
 * which parses the starting content through dicYFXZX, pre-checks the matching rows and records
 * their keys in selectUid. Both search handlers first copy the checked rows of the displayed list
 * into selectUid and then rebuild the rows, so earlier picks stay checked across searches.
 * CheckBox_Click keeps selectUid in step with clicks. On OK, GetChoiceValue turns selectUid into
 * the public dicYFXZJG; cancel, the close button and the ESC command each set that field in their
 * own way before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class JMSBMXWindow : BaseWindow
    {
        /// <summary>
        /// Starting content given to the constructor. dicYFXZX parses it into display texts to
        /// pre-check, and Cancle_Click and CloseWindow_Click compare it with keys. It must not be
        /// null, because dicYFXZX calls Trim on it.
        /// </summary>
        private string _DYGXZNR;
        /// <summary>
        /// Read only by dicYFXZX, where the value 2 selects substring matching of display texts and
        /// any other value selects exact matching.
        /// </summary>
        private int NB = 0;
        /// <summary>
        /// Result the caller reads after the window closes. OK fills it from selectUid in key
        /// order, the ESC command empties it, and cancel or the close button replace it with the
        /// entry whose key equals _DYGXZNR.
        /// </summary>
        public Dictionary<string, string> dicYFXZJG = new Dictionary<string, string>();

        /// <summary>
        /// All options, key to display text, taken from the constructor argument. This class only
        /// reads it, and every row, search hit and result comes from it.
        /// </summary>
        private  Dictionary<string, string> _dic = new Dictionary<string, string>();

        /// <summary>
        /// Rows last built by Query or by a search that found matches. CheckBox_Click walks this
        /// list in single-select mode to uncheck the other rows.
        /// </summary>
        private List<SDSNBGLBEntity> CXJG = new List<SDSNBGLBEntity>();

        /// <summary>
        /// Keys of checked rows, kept across searches so a pick survives a rebuild of the list. The
        /// rebuild loops append a key again each time they find it, so one key can appear more than
        /// once.
        /// </summary>
        List<string> selectUid = new List<string>();

        /// <summary>
        /// Set true only by RegCompany_Click, so the caller can tell OK apart from the other ways
        /// the window closes.
        /// </summary>
        public bool isClickOK = false;

        #region 构造方法
        /// <summary>
        /// Both dic and DYGNR must be non-null: Query walks dic and dicYFXZX trims DYGNR, and Query
        /// rethrows any error, so it escapes this constructor. keyColName and valColName only set
        /// label and title text.
        /// </summary>
        public JMSBMXWindow(Dictionary<string, string> dic, string DYGNR, string keyColName, string valColName)
        {
            _dic = dic;
            _DYGXZNR = DYGNR;
            InitializeComponent();
            // Query must run after InitializeComponent, because it assigns lv_CXJG.ItemsSource and
            // the named controls exist only once the XAML is loaded.
            Query();
            lbxznx.Text = valColName;
            txtWindowTitle.Text = valColName;
            lbkey.Text = keyColName;
            // Single-select is switched on and both mode radios and their labels are hidden, so
            // the user cannot change the mode from this window and CheckBox_Click takes its
            // single-select branch.
            rb_DanX.IsChecked = true;
            rb_DuoX.Visibility = Visibility.Hidden;
            tb_DuoX.Visibility = Visibility.Hidden;
            rb_DanX.Visibility = Visibility.Hidden;
            tb_DanX.Visibility = Visibility.Hidden;
        }
        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_Decrease_Enter(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Same search as RegQure_Click, bound to the Enter command, except that rows are not
            // passed through Distinct. An entry whose key and text both contain the search text is
            // therefore listed twice.
            try
            {
                List<SDSNBGLBEntity> CXJG2; 
                //获取当前值
                foreach (SDSNBGLBEntity sgeb in lv_CXJG.ItemsSource as List<SDSNBGLBEntity>)
                {
                    // Checked rows of the current list are folded into selectUid first, so picks
                    // made before this search are recognised when the rows are rebuilt below.
                    // Unchecked rows are not taken out here; only CheckBox_Click removes keys.
                    if (sgeb.IsChecked && !ContainsListValue(selectUid, sgeb.KEY))
                        selectUid.Add(sgeb.KEY);
                }
                // CXJG and lv_CXJG.ItemsSource point to the same list, because they are assigned
                // together at the end of this method and of Query. It is left whole, so that
                // with no match the rows still shown stay the ones CheckBox_Click walks.
                CXJG2 = new List<SDSNBGLBEntity>();
                // Blank or whitespace-only text lists every entry. Otherwise the untrimmed text is
                // used, so leading or trailing spaces take part in the Contains tests.
                if (!string.IsNullOrEmpty(tb_CXNR.Text.Trim()))
                {
                    // First pass: entries whose display text contains the search text, compared
                    // ordinally and case-sensitively.
                    var a = _dic.Where(d => d.Value.Contains(tb_CXNR.Text));
                    foreach (var i in a)
                    {
                        SDSNBGLBEntity entity = new SDSNBGLBEntity();
                        entity.KEY = i.Key;
                        entity.CXNR = i.Value;
                        entity.IsChecked = false;
                        if (selectUid.Count == 0)
                            entity.IsChecked = false;
                        else
                        {
                            // A row is checked when its key is in selectUid. The Add inside this
                            // foreach is followed at once by break, so the enumerator is never
                            // advanced after the list changes and no modification exception is
                            // raised.
                            foreach (var k in selectUid)
                            {
                                if (k.Equals(i.Key))
                                {
                                    entity.IsChecked = true;
                                    selectUid.Add(i.Key);
                                    break;
                                }
                                else
                                    entity.IsChecked = false;
                            }
                        }
                        CXJG2.Add(entity);
                    }
                    // Second pass: entries whose key contains the search text, appended after the
                    // first pass. For example, text "1" with the entry ("10", "A1") produces that
                    // entry twice.
                    var b = _dic.Where(d => d.Key.Contains(tb_CXNR.Text));
                    foreach (var p in b)
                    {
                        SDSNBGLBEntity entity = new SDSNBGLBEntity();
                        entity.KEY = p.Key;
                        entity.CXNR = p.Value;
                        entity.IsChecked = false;
                        if (selectUid.Count == 0)
                            entity.IsChecked = false;
                        else
                        {
                            foreach (var s in selectUid)
                            {
                                if (s.Equals(p.Key))
                                {
                                    entity.IsChecked = true;
                                    selectUid.Add(p.Key);
                                    break;
                                }
                                else
                                    entity.IsChecked = false;
                            }
                        }
                        CXJG2.Add(entity);
                    }
                    // With no hit, a message is shown and the method returns. The keys already
                    // folded into selectUid above are kept even though the list does not change.
                    if (CXJG2.Count != 0)
                    {
                        lv_CXJG.ItemsSource = CXJG2;
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("没有查询到对应的，请核对后进行查询！");
                        return;
                    }
                }
                else
                {
                    // Empty search text rebuilds a row for every _dic entry and restores each
                    // earlier pick from selectUid.
                    foreach (var p in _dic)
                    {

                        SDSNBGLBEntity entity = new SDSNBGLBEntity();
                        entity.KEY = p.Key;
                        entity.CXNR = p.Value;
                        entity.IsChecked = false;
                        if (selectUid.Count == 0)
                            entity.IsChecked = false;
                        else
                        {
                            foreach (var s in selectUid)
                            {
                                if (s.Equals(p.Key))
                                {
                                    entity.IsChecked = true;
                                    selectUid.Add(p.Key);
                                    break;
                                }
                                else
                                    entity.IsChecked = false;
                            }
                        }
                        CXJG2.Add(entity);
                    }
                    lv_CXJG.ItemsSource = CXJG2;
                }
                CXJG = CXJG2;
            }
            catch (Exception ex)
            {
                // Errors, such as a list source that is not a List of SDSNBGLBEntity, are shown in
                // a dialog and not rethrown.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_Decrease_ESC(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The ESC command empties the result, so the caller receives an empty dictionary.
            // isClickOK is not touched and keeps its current value.
            if (dicYFXZJG.Count > 0)
            {
                dicYFXZJG.Clear();
            }
            Close();
            
             
        }

        /// <summary>
        /// 获取选项列表
        /// </summary>
        private void GetChoiceValue()
        {
            try
            {
                if (selectUid.Count >= 0)
                {
                    // Keys no longer in _dic are dropped. Keys already in dicYFXZJG, whether
                    // repeats in selectUid or entries placed there beforehand, are skipped, so Add
                    // never throws on a duplicate key.
                    foreach (string i in selectUid)
                    {
                        if (_dic.ContainsKey(i))
                        {
                            if (!dicYFXZJG.ContainsKey(i))
                            {
                                dicYFXZJG.Add(i, _dic[i]);
                            }
                        }
                    }
                    // Rebuilt as a new dictionary filled in ascending order by the default string
                    // comparer; for example "10", "02", "1" become "02", "1", "10". The field is
                    // replaced, so callers must read it after the window closes and not keep an
                    // earlier reference.
                    dicYFXZJG = dicYFXZJG.OrderBy(k => k.Key).ToDictionary(k => k.Key, p => p.Value);
                    selectUid.Clear();
                    // Closing here ends the OK path. The caller then sees isClickOK true and the
                    // sorted result.
                    Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegCompany_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // isClickOK is set before the entries are gathered, so it stays true even if
                // GetChoiceValue throws and the catch below closes the window.
                isClickOK = true;

                GetChoiceValue();
            }
            catch (Exception ex)
            {
                // The window is closed before the error dialog appears.
                Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                isClickOK = false;
                // The result becomes the _dic entry whose key equals _DYGXZNR. For example,
                // content "05" with a key "05" gives that one entry, while content that is not
                // itself a key gives an empty dictionary.
                dicYFXZJG = _dic.Where(p => p.Key == _DYGXZNR).ToDictionary(p => p.Key, p => p.Value);
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same result as Cancle_Click, but isClickOK is left as it is.
                dicYFXZJG = _dic.Where(p => p.Key == _DYGXZNR).ToDictionary(p => p.Key, p => p.Value);
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Moves the first ScrollViewer found under the list by a fixed 5 per wheel event, whatever
        /// the size of Delta, and does nothing while the vertical bar is not visible. The unit is
        /// items under logical scrolling and device-independent pixels otherwise.
        /// </summary>
        private void lbContent_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            try
            {
                ItemsControl lv = sender as ItemsControl;
                if (lv != null)
                {
                    ScrollViewer scroll = FindVisualChild<ScrollViewer>(lv);
                    if (scroll != null && scroll.ComputedVerticalScrollBarVisibility == Visibility.Visible)
                    {
                        if (e.Delta > 0)
                            scroll.ScrollToVerticalOffset(scroll.ContentVerticalOffset - 5);
                        else
                            scroll.ScrollToVerticalOffset(scroll.ContentVerticalOffset + 5);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ListBox list = sender as ListBox;
                if (list != null)
                {
                    // No row stays selected. Setting -1 raises SelectionChanged once more, but
                    // that second call finds nothing to change, so the handler does not keep
                    // re-entering.
                    list.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 绑定选项框 checkbox点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox check = sender as CheckBox;
                // The row's entity comes from the checkbox Tag. A missing or different Tag leaves
                // entity null, the next line throws, and the catch reports the error.
                SDSNBGLBEntity entity = check.Tag as SDSNBGLBEntity;
                string uid = entity.KEY;

                // Single-select: selectUid is reset to the clicked key and CXJG is walked. If the
                // clicked row reads unchecked, its key is removed again, and every other checked
                // row is unchecked. Example: with K1 checked, checking K2 gives selectUid [K2] and
                // K1 unchecked; once K2 reads unchecked, selectUid is empty. Picks from earlier
                // searches that are not in CXJG are lost to the Clear.
                if (rb_DanX.IsChecked.Value == true)
                {
                    selectUid.Clear();
                    if (!ContainsListValue(selectUid, uid))
                        selectUid.Add(uid);
                    List<SDSNBGLBEntity> lst = CXJG;

                    for (int i = 0; i < lst.Count; i++)
                    {
                        if (!lst[i].IsChecked && ContainsListValue(selectUid, lst[i].KEY))
                            selectUid.Remove(lst[i].KEY);
                        if (lst[i].KEY != uid)
                        {
                            if (lst[i].IsChecked)
                            {
                                lst[i].IsChecked = false;
                                selectUid.Remove(lst[i].KEY);
                            }
                        }
                            
                    }
                }
                // Multi-select copies the clicked row's IsChecked, as it reads after the click,
                // into selectUid by adding or removing that key.
                if (rb_DuoX.IsChecked.Value == true)
                {
                    if (entity.IsChecked)
                    {
                        if (!ContainsListValue(selectUid, uid))
                            selectUid.Add(uid);
                    }
                    else
                        selectUid.Remove(uid);
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 查询弹出框的选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegQure_Click(object sender, RoutedEventArgs e)
        {
            // Query button handler. It runs the same search as the Enter command and applies
            // Distinct to a result that is not empty.
            try
            {
                List<SDSNBGLBEntity> CXJG2;
                //获取当前值
                foreach (SDSNBGLBEntity sgeb in lv_CXJG.ItemsSource as List<SDSNBGLBEntity>)
                {
                    // Same folding of checked rows as in CommandBinding_Decrease_Enter. If
                    // ItemsSource is not a List of SDSNBGLBEntity the cast gives null, the foreach
                    // throws, and the catch reports it.
                    if (sgeb.IsChecked && !ContainsListValue(selectUid, sgeb.KEY))
                        selectUid.Add(sgeb.KEY);
                }
                // CXJG and lv_CXJG.ItemsSource point to the same list, because they are assigned
                // together at the end of this method and of Query. It is left whole, so that
                // with no match the rows still shown stay the ones CheckBox_Click walks.
                CXJG2 = new List<SDSNBGLBEntity>();
                if (!string.IsNullOrEmpty(tb_CXNR.Text.Trim()))
                {
                    var a = _dic.Where(d => d.Value.Contains(tb_CXNR.Text));
                    foreach (var i in a)
                    {
                        SDSNBGLBEntity entity = new SDSNBGLBEntity();
                        entity.KEY = i.Key;
                        entity.CXNR = i.Value;
                        entity.IsChecked = false;
                        if (selectUid.Count == 0)
                            entity.IsChecked = false;
                        else
                        {
                            foreach (var k in selectUid)
                            {
                                if (k.Equals(i.Key))
                                {
                                    entity.IsChecked = true;
                                    selectUid.Add(i.Key);
                                    break;
                                }
                                else
                                    entity.IsChecked = false;
                            }
                        }
                        CXJG2.Add(entity);
                    }
                    // An entry matched by both passes becomes two separately built objects with
                    // equal KEY and CXNR.
                    var b = _dic.Where(d => d.Key.Contains(tb_CXNR.Text));
                    foreach (var p in b)
                    {
                        SDSNBGLBEntity entity = new SDSNBGLBEntity();
                        entity.KEY = p.Key;
                        entity.CXNR = p.Value;
                        entity.IsChecked = false;
                        if (selectUid.Count == 0)
                            entity.IsChecked = false;
                        else
                        {
                            foreach (var s in selectUid)
                            {
                                if (s.Equals(p.Key))
                                {
                                    entity.IsChecked = true;
                                    selectUid.Add(p.Key);
                                    break;
                                }
                                else
                                    entity.IsChecked = false;
                            }
                        }
                        CXJG2.Add(entity);
                    }
                    if (CXJG2.Count != 0)
                    {
                        // Distinct removes repeats only as far as SDSNBGLBEntity's equality treats
                        // two separately built rows as equal; under reference equality the list is
                        // unchanged.
                        CXJG2 = CXJG2.Distinct().ToList<SDSNBGLBEntity>();
                        lv_CXJG.ItemsSource = CXJG2;
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("没有查询到对应的，请核对后进行查询！");
                        return;
                    }
                }
                else
                {
                    // Full rebuild with one row per _dic key, which cannot repeat, so Distinct is
                    // not needed here.
                    foreach (var p in _dic)
                    {

                        SDSNBGLBEntity entity = new SDSNBGLBEntity();
                        entity.KEY = p.Key;
                        entity.CXNR = p.Value;
                        entity.IsChecked = false;
                        if (selectUid.Count == 0)
                            entity.IsChecked = false;
                        else
                        {
                            foreach (var s in selectUid)
                            {
                                if (s.Equals(p.Key))
                                {
                                    entity.IsChecked = true;
                                    selectUid.Add(p.Key);
                                    break;
                                }
                                else
                                    entity.IsChecked = false;
                            }
                        }
                        CXJG2.Add(entity);
                    }
                    lv_CXJG.ItemsSource = CXJG2;
                }
                CXJG = CXJG2;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 多个选项获取已有选项
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> dicYFXZX(string _DYGXZNR)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Blank content yields an empty dictionary, which makes Query fall back to
                // matching the content as a key.
                if (!string.IsNullOrEmpty(_DYGXZNR.Trim()))
                {
                    string[] tempnr = null;
                    // When the content contains "H.", the full-width "。" is also treated as a
                    // separator by first turning it into "；". For example, "H.x。y；z" splits into
                    // "H.x", "y" and "z". Empty pieces from doubled separators are skipped below.
                    if (_DYGXZNR.Contains("H."))
                    {
                        _DYGXZNR = _DYGXZNR.Replace("。", "；");
                        tempnr = _DYGXZNR.Split('；');
                    }
                    else
                        tempnr = _DYGXZNR.Split('；');
                        
                        

                    for (int j = 0; j < tempnr.Length; j++)
                    {
                        if (!string.IsNullOrEmpty(tempnr[j]))
                        {
                            if (tempnr[j] != "A")
                            {
                                if (NB == 2)
                                {
                                    switch (tempnr[j])
                                    {
                                        case "01":
                                            tempnr[j] = "A";
                                            break;
                                        case "02":
                                            tempnr[j] = "B";
                                            break;
                                        case "03":
                                            tempnr[j] = "C";
                                            break;
                                        case "04":
                                            tempnr[j] = "D";
                                            break;
                                        case "05":
                                            tempnr[j] = "E";
                                            break;
                                        case "06":
                                            tempnr[j] = "F";
                                            break;
                                        case "07":
                                            tempnr[j] = "G";
                                            break;
                                        case "08":
                                            tempnr[j] = "H";
                                            break;
                                        default:
                                            break;
                                    }
                                    var aa = _dic.Where(d => d.Value.Contains(tempnr[j]));

                                    if (aa != null)
                                    {
                                        foreach (var k in aa)
                                        {
                                            var temp = dic.Where(d => d.Key.Contains(k.Key));
                                            var Value = temp.FirstOrDefault();
                                            if (Value.Key == null)
                                            {
                                                dic.Add(k.Key, k.Value);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Otherwise a piece selects every entry whose display text
                                    // equals it exactly, so one piece can pre-check several keys
                                    // that share that text.
                                    var aa = _dic.Where(p => p.Value == tempnr[j]);
                                    if (aa != null)
                                    {
                                        foreach (var j2 in aa)
                                        {
                                            // An entry is added only if no key already held
                                            // contains its key as a substring. A key always
                                            // contains itself, so Add never meets a duplicate. For
                                            // example, with "101" held, "10" is skipped while
                                            // "1010" is still added.
                                            var temp = dic.Where(d => d.Key.Contains(j2.Key));
                                            // FirstOrDefault on KeyValuePair gives a pair with a
                                            // null Key when nothing matched, which is what the
                                            // test below checks.
                                            var Value = temp.FirstOrDefault();
                                            if (Value.Key == null)
                                            {
                                                dic.Add(j2.Key, j2.Value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void Query()
        {
            try
            {
                // Query starts from an empty selectUid, so only the keys pre-checked here are
                // selected when the window opens.
                selectUid.Clear();
                // This local hides the CXJG field until it is stored at the end.
                List<SDSNBGLBEntity> CXJG = new List<SDSNBGLBEntity>();

                Dictionary<string, string> dic = dicYFXZX(_DYGXZNR);
                if (dic == null || dic.Count() == 0)
                {
                    // When parsing finds nothing, the content is tried as a key. For example, "03"
                    // with a key "03" but no text equal to "03" pre-checks row "03". Only the keys
                    // of dic are compared below, so the empty value is never used.
                    if (_dic.ContainsKey(_DYGXZNR))
                    {
                        dic.Add(_DYGXZNR, "");
                    }
                }
                foreach (var p in _dic)
                {

                    SDSNBGLBEntity entity = new SDSNBGLBEntity();
                    entity.KEY = p.Key;
                    entity.CXNR = p.Value;
                    if (dic.Count == 0)
                    {
                        entity.IsChecked = false;
                    }
                    else
                    {
                        // Every _dic entry gets a row in _dic's enumeration order. A row is
                        // checked when its key is a key of dic, and that key then goes into
                        // selectUid.
                        foreach (var k in dic)
                        {
                            if (k.Key == p.Key)
                            {
                                entity.IsChecked = true;
                                selectUid.Add(p.Key);
                                break;
                            }
                            else
                                entity.IsChecked = false;
                        }
                    }
                    CXJG.Add(entity);
                }

                this.CXJG = CXJG;
                lv_CXJG.ItemsSource = CXJG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region  <<树形结构中的寻找子节点功能>>

        /// <summary>
        /// 树形结构中的寻找子节点功能
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="depObj"></param>
        /// <returns></returns>
        private T FindVisualChild<T>(DependencyObject depObj) where T : DependencyObject
        {
            try
            {
                // Depth-first, pre-order search: each child is tested before its own children, and
                // the whole subtree of child i is searched before child i+1, so the result is the
                // first T in that order and not always the shallowest. Returns null when depObj is
                // null or no descendant is a T.
                if (depObj != null)
                {
                    for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                    {
                        DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                        if (child != null && child is T)
                        {
                            return (T)child;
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
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion  

        /// <summary>
        /// 判断集合中是否包括指定的基础数据id
        /// </summary>
        /// <param name="list"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool ContainsListValue(List<string> list, string Value)
        {
            try
            {
                // Linear, ordinal, case-sensitive scan. A null Value throws on Equals, and the
                // exception goes back to the caller.
                foreach (string str in list)
                {
                    if (Value.Equals(str))
                        return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
