/*
 * Shows one node of a function tree in a small window whose layout depends on the mode string:
 * "Update" lets the user edit an existing node, "Insert" adds a child or a root node, and "Query"
 * shows a node read-only. The constructor stores the node, the full node list and the mode, and
 * then calls Initialization to bind the combo boxes and set which controls are visible or
 * editable. When the user saves, btnSave_Click reads the controls back and sends an insert or an
 * update through ServerConfigManager. It sets isUpData only when that call returns 1, so the
 * caller can tell whether to refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// 在新增、修改或查询模式打开功能小窗页面
    /// </summary>
    public partial class FunctionTreeWindow : Window
    {
        /// <summary>
        /// 用于窗体关闭前判断是否保存过，以便刷新父窗体GridListView内容
        /// </summary>
        public bool isUpData = false;
        /// <summary>
        /// Every node the caller passes in. It supplies the parent choices and the sibling counts
        /// used for JDPX, and IsSelfOrDescendant walks its F_FJDZJ links.
        /// </summary>
        private List<US_GNGLEntity> listGNGL = new List<US_GNGLEntity>();
        /// <summary>
        /// In Update and Query mode this is the node being shown and edited. In Insert mode it is
        /// the node the new child is added under.
        /// </summary>
        private US_GNGLEntity us_GNGL = new US_GNGLEntity();
        /// <summary>
        /// Mode string compared in Initialization and btnSave_Click; any value other than "Update",
        /// "Insert" or "Query" leaves the form unconfigured and Save does nothing.
        /// </summary>
        private string stZXMK = "";
        public FunctionTreeWindow(US_GNGLEntity us_GNGLEntity,List<US_GNGLEntity> listUS_GNGLEntity,string stZXMK)
        {
            // Must run before Initialization, which uses the controls created here.
            InitializeComponent();
            this.us_GNGL = us_GNGLEntity;
            this.listGNGL = listUS_GNGLEntity;
            this.stZXMK = stZXMK;
            Initialization();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization()
        {
            // Each combo shows the dictionary's Value and yields its Key as SelectedValue;
            // btnSave_Click reads SelectedValue back into the entity.
            cmbJDLX.ItemsSource = Common.BindingDictionary("TreeNodeType");
            cmbJDLX.DisplayMemberPath = "Value";
            cmbJDLX.SelectedValuePath = "Key"; 
            cmbQYBZ.ItemsSource = Common.BindingDictionary("UsingMarkType");
            cmbQYBZ.DisplayMemberPath = "Value";
            cmbQYBZ.SelectedValuePath = "Key";
            cmbGNBZ.ItemsSource = Common.BindingDictionary("FunctionMarkType");
            cmbGNBZ.DisplayMemberPath = "Value";
            cmbGNBZ.SelectedValuePath = "Key";
            //更新功能的窗体
            if (stZXMK == "Update")
            {
                dataGridFunction.DataContext = us_GNGL;
                lbFunction.Content = "功能修改";
                gridGXRMC.Visibility = Visibility.Collapsed;
                gridGXSJ.Visibility = Visibility.Collapsed;
                gridCJRMC.Visibility = Visibility.Collapsed;
                gridCJSJ.Visibility = Visibility.Collapsed;
                // Shrinks the window to fit the collapsed rows, at 40 per row: four rows here give
                // 160, and the six rows in Insert mode give 240.
                Height -= 160;
                // SelectedIndex is set from the stored number, so that number is used as a
                // position in the bound list, not as a Key.
                cmbJDLX.SelectedIndex = Convert.ToInt32(us_GNGL.JDLX);
                cmbQYBZ.SelectedIndex = Convert.ToInt32(us_GNGL.QYBZ);
                cmbGNBZ.SelectedIndex = Convert.ToInt32(us_GNGL.GNBZ);
                
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // The node itself and everything below it are left out of the parent choices, so
                // the node cannot be moved under its own subtree. Sorting by DJ puts shallower
                // nodes first.
                List<US_GNGLEntity> _listQY = listGNGL.Where(q => !IsSelfOrDescendant(q)).OrderBy(q => q.DJ).ToList();
                foreach (US_GNGLEntity item in _listQY)
                {
                    // Dictionary.Add throws ArgumentException if two nodes share a ZJ, and there
                    // is no catch in this path.
                    dic.Add(item.ZJ, item.JDMC);
                }
                cmbFJDMC.ItemsSource = dic;
                cmbFJDMC.DisplayMemberPath = "Value";
                cmbFJDMC.SelectedValuePath = "Key";
                // Selects the pair whose key matches the current F_FJDZJ. A root node whose
                // F_FJDZJ is null matches nothing, so the combo stays empty.
                foreach (KeyValuePair<string, string> pair in dic)
                {
                    if (pair.Key == us_GNGL.F_FJDZJ)
                    {
                        cmbFJDMC.SelectedItem = pair;
                    }
                }
            }
            //新增功能的窗体
            if (stZXMK == "Insert")
            {
                lbFunction.Content = "新增功能";
                gridJDPX.Visibility = Visibility.Collapsed;
                gridJDDJ.Visibility = Visibility.Collapsed;
                gridGXRMC.Visibility = Visibility.Collapsed;
                gridGXSJ.Visibility = Visibility.Collapsed;
                gridCJRMC.Visibility = Visibility.Collapsed;
                gridCJSJ.Visibility = Visibility.Collapsed;
                Height -= 240; 

                // The defaults are positions in the bound lists: the first entry, the second entry
                // and the first entry.
                cmbJDLX.SelectedIndex = 0;
                cmbQYBZ.SelectedIndex = 1;
                cmbGNBZ.SelectedIndex = 0;

                // The offered choices are the node passed in, keyed by its ZJ, and a root entry
                // keyed by "". btnSave_Click recognises the root entry by its display text, not by
                // its key.
                Dictionary<string, string> dic = new Dictionary<string, string>() { { us_GNGL.ZJ, us_GNGL.JDMC } ,{"","向添加根目录节点"}};
                cmbFJDMC.ItemsSource = dic;
                cmbFJDMC.DisplayMemberPath = "Value";
                cmbFJDMC.SelectedValuePath = "Key";
                cmbFJDMC.SelectedIndex = 0; 
            }
            //查询功能的窗体
            if (stZXMK == "Query")
            {
                cmbJDLX.SelectedIndex = Convert.ToInt32(us_GNGL.JDLX);
                cmbQYBZ.SelectedIndex = Convert.ToInt32(us_GNGL.QYBZ);
                cmbGNBZ.SelectedIndex = Convert.ToInt32(us_GNGL.GNBZ);
                
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Unlike Update mode, the list is not filtered, because the combo is disabled
                // below and only shows the current parent.
                List<US_GNGLEntity> _listQY = listGNGL.OrderBy(q => q.DJ).ToList();
                foreach (US_GNGLEntity item in _listQY)
                {
                    dic.Add(item.ZJ, item.JDMC);
                }
                cmbFJDMC.ItemsSource = dic;
                cmbFJDMC.DisplayMemberPath = "Value";
                cmbFJDMC.SelectedValuePath = "Key";
                foreach (KeyValuePair<string, string> pair in dic)
                {
                    if (pair.Key == us_GNGL.F_FJDZJ)
                    {
                        cmbFJDMC.SelectedItem = pair;
                    }
                }

                dataGridFunction.DataContext = us_GNGL;
                lbFunction.Content = "功能详细";
                txtJDMC.IsReadOnly = true;
                txtJDPX.IsReadOnly = true;
                txtJDDJ.IsReadOnly = true;
                txtJDSX.IsReadOnly = true;
                txtREMARK.IsReadOnly = true;
                txtGXRMC.IsReadOnly = true;
                txtGXSJ.IsReadOnly = true;
                // GXSJ and CJSJ must have values here, because .Value on an empty Nullable throws
                // InvalidOperationException.
                txtGXSJ.Text = us_GNGL.GXSJ.Value.ToString("yyyy年MM月dd日");
                txtCJRMC.IsReadOnly = true;
                txtCJSJ.IsReadOnly = true;
                txtCJSJ.Text = us_GNGL.CJSJ.Value.ToString("yyyy年MM月dd日");
                cmbFJDMC.IsEnabled = false;
                cmbJDLX.IsEnabled = false;
                cmbGNBZ.IsEnabled = false;
                cmbQYBZ.IsEnabled = false;
            }
        }
        /// <summary>
        /// True when item is the edited node or lies under it.
        /// </summary>
        private bool IsSelfOrDescendant(US_GNGLEntity item)
        {
            // Walks upward from item through F_FJDZJ links until it reaches the edited node (true)
            // or a missing or empty parent key (false). Example: for chains C→B→A with A being
            // edited, C gives C, then B, then A, so the result is true. The seen set stops the
            // walk at the first repeated key, so a cycle in the data cannot loop forever.
            HashSet<string> seen = new HashSet<string>();
            string key = item.ZJ;
            while (!string.IsNullOrEmpty(key) && seen.Add(key))
            {
                if (key == us_GNGL.ZJ) return true;
                US_GNGLEntity node = listGNGL.FirstOrDefault(q => q.ZJ == key);
                key = node == null ? null : node.F_FJDZJ;
            }
            return false;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (stZXMK == "Insert")
                {
                    US_GNGLEntity US_GNGL = new US_GNGLEntity();

                    // The "N" format gives 32 hex digits. The next line swaps the first digit for
                    // "A", so the result is still 32 characters long: "3F2A…" becomes "AF2A…".
                    US_GNGL.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    US_GNGL.ZJ = "A" + US_GNGL.ZJ.Substring(1, 31);
                    US_GNGL.JDMC = txtJDMC.Text.Trim();
                    US_GNGL.JDSX = txtJDSX.Text.Trim();
                    US_GNGL.REMARK = txtREMARK.Text.Trim();
                    US_GNGL.JDLX = cmbJDLX.SelectedValue.ToString();
                    US_GNGL.QYBZ = Convert.ToInt32(cmbQYBZ.SelectedValue);
                    US_GNGL.GNBZ = Convert.ToInt16(cmbGNBZ.SelectedValue);
                    US_GNGL.GXR = App.loginResultEntity.userEntity.Guid;
                    US_GNGL.CJR = App.loginResultEntity.userEntity.Guid;
                    US_GNGL.CJSJ = Common.GetServerDataTime();
                    US_GNGL.GXSJ = Common.GetServerDataTime();
                    // Compared against the display text of the root entry added in Initialization.
                    if (cmbFJDMC.Text.Trim() == "向添加根目录节点")
                    {
                        // Nodes with a null or empty F_FJDZJ count as roots. With 3 existing
                        // roots, the new node gets DJ 1 and JDPX 4.
                        int nRootCount = listGNGL.Count(q => q.F_FJDZJ == null || q.F_FJDZJ == "");
                        US_GNGL.F_FJDZJ = null;
                        US_GNGL.DJ = Convert.ToInt16(1);
                        US_GNGL.JDPX = Convert.ToInt16(nRootCount + 1);//根目录下的数量
                    }
                    else
                    {
                        // The new node goes under us_GNGL. If the parent has DJ 2 and already has
                        // 5 children, the new node gets DJ 3 and JDPX 6.
                        int nJDCount = listGNGL.Count(q => q.F_FJDZJ == us_GNGL.ZJ);
                        US_GNGL.F_FJDZJ = us_GNGL.ZJ;
                        US_GNGL.DJ = Convert.ToInt16(us_GNGL.DJ + 1);
                        US_GNGL.JDPX = Convert.ToInt16(nJDCount + 1);//本级目录下的数量
                    }
                    // If the user cancels, nothing is sent and the window stays open.
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要新增该条数据？") == MibetoMessageResult.Ok)
                    {
                        // Only a return of 1 counts as success. On any other value the window
                        // still closes, but isUpData stays false.
                        int i = ServerConfigManager.InsertUS_GNGL(US_GNGL);
                        if (i == 1)
                        {
                            isUpData = true;
                            Common.ShowMesssgeBoxMibeto("保存成功。");
                            this.Close();
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("保存失败。");
                            this.Close();
                        }
                    }
                }
                if (stZXMK == "Update")
                {
                    //功能名称
                    if (us_GNGL.JDMC != txtJDMC.Text.Trim())
                    {
                        us_GNGL.JDMC = txtJDMC.Text.Trim();
                    }
                    //父节点
                    if (us_GNGL.FJDMC != cmbFJDMC.Text.Trim())
                    {
                        var queryRoot = listGNGL.First(q => q.ZJ == cmbFJDMC.SelectedValue.ToString());
                        us_GNGL.F_FJDZJ = queryRoot.ZJ;
                        us_GNGL.DJ = Convert.ToInt16(queryRoot.DJ + 1);
                    }
                    //节点排序
                    if (us_GNGL.JDPX != Convert.ToInt16(txtJDPX.Text.Trim()))
                    {
                        us_GNGL.JDPX = Convert.ToInt16(txtJDPX.Text.Trim());
                    }
                    //界面属性
                    if (us_GNGL.JDSX != txtJDSX.Text.Trim()) 
                    {
                        us_GNGL.JDSX = txtJDSX.Text.Trim(); 
                    }
                    //备注
                    if (us_GNGL.REMARK != txtREMARK.Text.Trim()) 
                    { 
                        us_GNGL.REMARK = txtREMARK.Text.Trim(); 
                    }
                    //节点类型
                    if (us_GNGL.JJDLX != cmbJDLX.Text.Trim())
                    {
                        us_GNGL.JDLX = cmbJDLX.SelectedValue.ToString();
                    }
                    //启用标志
                    if (us_GNGL.QQYBZ != cmbQYBZ.Text.Trim())
                    {
                        us_GNGL.QYBZ = Convert.ToInt32(cmbQYBZ.SelectedValue);
                    }
                    //功能标志
                    if (us_GNGL.GGNBZ != cmbGNBZ.Text.Trim())
                    {
                        us_GNGL.GNBZ = Convert.ToInt16(cmbGNBZ.SelectedValue);
                    }
                    // The updater and time are set before confirmation, so they change on us_GNGL
                    // even when the user then cancels.
                    us_GNGL.GXR = App.loginResultEntity.userEntity.Guid;
                    us_GNGL.GXSJ = Common.GetServerDataTime();
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存修改记录？") == MibetoMessageResult.Ok)
                    {
                        int i = ServerConfigManager.UpdateUS_GNGL(App.loginResultEntity.userEntity, us_GNGL);
                        if (i == 1)
                        {
                            isUpData = true;
                            Common.ShowMesssgeBoxMibeto("保存成功。");
                            this.Close();
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("保存失败。");
                            this.Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception above, including one from the server call, is shown in a message
                // box, and the window stays open.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Unlike btnCancel_Click, this asks for confirmation before closing.
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.Ok)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void dataGridFunction_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove only works while the left mouse button is down, so it is called from this
            // handler to let the user drag the window by the grid.
            this.DragMove();
        }

        /// <summary>
        /// 限制文本框中的特殊符号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // The handler is shared by several text boxes. If the sender is not a TextBox, the
                // null dereference is caught below.
                TextBox text = sender as TextBox;
                // Runs on every change, with the trimmed text and the box's MaxLength. A non-empty
                // result is shown as a warning, but the text is not reverted.
                string message = Common.returnString(text.Text.Trim(), text.MaxLength);
                if (!string.IsNullOrEmpty(message))
                {
                    Common.ShowMesssgeBoxMibeto(message);
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
