/*
 * Shows a flat list of TreeNodeEntity records as a WPF tree, nesting each under the record whose
 * TreeNodeID matches its TreeNodeParentID and putting records with a null parent under one root
 * item. Constructors only store the list and settings, some also pre-marking records named in a
 * MessageConfig; the tree is built on load through Init, CreatTreeByRootNode and the recursive
 * CreatTree. The entities' IsCheckTreeNode, IsExpanded and IsBottomNode flags are the shared state
 * that building reads and CheckBox clicks write, with each entity's CheckBox kept in its obj
 * field. Search text rebuilds the tree from matches and their relatives; the confirm button copies
 * checked leaves into ChoiceListTreeNode.
 */
using Mibeto.KJPT.ClientDAL;
using System.Timers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// ShowTreeWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ShowTreeWindow : BaseWindow
    {
        /// <summary>
        /// 窗口标题
        /// </summary>
        private string Title ="节点选择";
        /// <summary>
        /// 树节点的标题
        /// </summary>
        private string RootNodeTitle="根节点";
        /// <summary>
        /// 树节点的集合
        /// </summary>
        private List<TreeNodeEntity> ListTreeNode;
        /// <summary>
        /// 用户选择的数据
        /// </summary>
        public List<TreeNodeEntity> ChoiceListTreeNode;
        /// <summary>
        /// 节点选择配置
        /// </summary>
        private CheckTreeNodeConfig CTNC;
        /// <summary>
        /// 节点显示配置
        /// </summary>
        private TreeNodeShowConfig TNSC;
        /// <summary>
        /// 是否展开查询的节点
        /// </summary>
        private bool IsExpandedSearchNode;
        /// <summary>
        /// 消息配置
        /// </summary>
        private MessageConfig MC;
        /// <summary>
        /// 控制是否是搜索
        /// </summary>
        private bool IsInSearch = false;
        /// <summary>
        /// 输入的时间
        /// </summary>
        private DateTime dtSearchTime;
        /// <summary>
        /// 判断是否平凡输入
        /// </summary>
        private double InputIntervalTime = 150;
        /// <summary>
        /// 实体间的时间间隔
        /// </summary>
        private double dbTime;
        /// <summary>
        /// 上次输入的内容
        /// </summary>
        private string strLastChangeText;
        /// <summary>
        /// 平凡输入的次数
        /// </summary>
        private int intputTimes=0;
        /// <summary>
        /// 输入的总时间
        /// </summary>
        private double InputTotalTime=0;
        /// <summary>
        /// 输入事件计时器
        /// </summary>
        private static System.Timers.Timer t = new System.Timers.Timer();

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ShowTreeWindow()
        {
            // The parameterless constructor leaves ListTreeNode null, so Init returns at once on
            // load and the tree gets no items and no header from RootNodeTitle.
            InitializeComponent();
        }
        /// <summary>
        /// 构造弹出式树形
        /// </summary>
        /// <param name="_Title">窗口的标题</param>
        /// <param name="_RootNodeTitle">树形控件的根节点标题</param>
        /// <param name="_ListTreeNode">树形控件的数据</param>
        /// <param name="_CTNC">树形控件的配置</param>
        /// <param name="_TNSC">用于数据显示的配置</param>
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode, CheckTreeNodeConfig _CTNC, TreeNodeShowConfig _TNSC)
        {
            InitializeComponent();
            // The list is kept by reference: CreatTree and the click handlers write IsBottomNode,
            // IsCheckTreeNode, IsExpanded and obj back onto these same entities, so the caller
            // sees those changes after the window closes.
            ListTreeNode = _ListTreeNode;
            CTNC = _CTNC;
            TNSC = _TNSC;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;
        }
        /// <summary>
        /// 构造弹出式树形
        /// </summary>
        /// <param name="_Title">窗口的标题</param>
        /// <param name="_RootNodeTitle">树形控件的根节点标题</param>
        /// <param name="_ListTreeNode">树形控件的数据</param>
        /// <param name="_CTNC">树形控件的配置</param>
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode, CheckTreeNodeConfig _CTNC)
        {
            // Without a TreeNodeShowConfig, TNSC keeps the enum's default value, which then
            // decides the labels through GetTreeNodeShowMessage.
            InitializeComponent();
            ListTreeNode = _ListTreeNode;
            CTNC = _CTNC;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;
        }
        /// <summary>
        /// 构造弹出式树形
        /// </summary>
        /// <param name="_Title">窗口的标题</param>
        /// <param name="_RootNodeTitle">树形控件的根节点标题</param>
        /// <param name="_ListTreeNode">树形控件的数据</param>
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode)
        {
            // With neither config given, CTNC and TNSC stay at their enum defaults, which pick the
            // CheckBox layout in CreatTree and the labels in GetTreeNodeShowMessage.
            InitializeComponent();
            
            ListTreeNode = _ListTreeNode;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;
        }

        /// <summary>
        /// 构建实体
        /// </summary>
        /// <param name="TFC">方法配置实体</param>
        /// <param name="_ListTreeNode">树节点集合</param>
        /// <param name="_RootNodeTitle">树形控件的根节点标题</param>
        /// <param name="_Title">标题</param>
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode, TreeFuntionConfig TFC)
        {
            InitializeComponent();
            ListTreeNode = _ListTreeNode;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;
            RootNodeTitle = _RootNodeTitle;
            // The comparison only skips an assignment that would change nothing, so afterwards
            // CTNC always equals TFC.CTNC; the same holds for TNSC below.
            if (TFC.CTNC != CTNC)
            {
                this.CTNC = TFC.CTNC;
            }
            if (TFC.TNSC != TNSC)
            {
                this.TNSC = TFC.TNSC;
            }
            // Collapsed hides the panel and also removes it from layout, so it takes no space in
            // the window.
            if (TFC.NotShowSearchBox)
            {
                this.WPSearch.Visibility = System.Windows.Visibility.Collapsed;
            }
            if (TFC.NotShowSureButton)
            {
                this.gdSure.Visibility = System.Windows.Visibility.Collapsed;
            }
            // IsBottomNode is written only by CreatTree, which has not run yet, so this filter
            // uses the flag values the entities arrived with; Init recomputes the list once the
            // tree is built.
            ChoiceListTreeNode = ListTreeNode.Where(p => p.IsBottomNode && p.IsCheckTreeNode).ToList();
        }
        /// <summary>
        /// 构建实体
        /// </summary>
        /// <param name="TFC">方法配置实体</param>
        /// <param name="_ListTreeNode">树节点集合</param>
        /// <param name="_RootNodeTitle">树形控件的根节点标题</param>
        /// <param name="_Title">标题</param>
        /// <param name="_MC">消息配置(用来选中节点)</param>
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode, TreeFuntionConfig TFC,MessageConfig _MC)
        {
            InitializeComponent();
            ListTreeNode = _ListTreeNode;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;
            MC = _MC;
            if (TFC.CTNC != CTNC)
            {
                this.CTNC = TFC.CTNC;
            }
            if (TFC.TNSC != TNSC)
            {
                this.TNSC = TFC.TNSC;
            }
            // IsExpandedSearchNode only matters while TextChanged rebuilds the tree, where
            // TVIGetData then expands every shown item.
            if (TFC.IsExpandedSearchNode)
            {
                this.IsExpandedSearchNode = true;
            }
            if (TFC.NotShowSearchBox)
            {
                this.WPSearch.Visibility = System.Windows.Visibility.Collapsed;
            }
            if (TFC.NotShowSureButton)
            {
                this.gdSure.Visibility = System.Windows.Visibility.Collapsed;
            }
            // This must follow the TNSC assignment, because matching is by code or name according
            // to TNSC; it runs before Loaded builds the tree, so TVIGetData and TreeNodeCb see the
            // marked flags and render those records checked and expanded.
            if (MC != null)
            {
                SetChoiceNodeByContent(MC);
            }
        }

        #region 方法

        #region 搜索
        /// <summary>
        /// 搜索代码
        /// </summary>
        private void Search()
        {
            try
            {

                // The timer is static, so all windows of this type share it, and each call to
                // Search adds one more t_Elapsed subscription; with Enabled set and a 1000 ms
                // interval, Elapsed fires about once a second.
                t.Enabled = true; //是否触发Elapsed事件
                t.Interval = 1000; //执行间隔时间,单位为毫秒; 这里实际间隔为1秒    
                t.Elapsed += new System.Timers.ElapsedEventHandler(t_Elapsed);  //到达时间的时候执行事件；


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 时间触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void t_Elapsed(object sender, EventArgs e)
        {
            try
            {
                // The search reruns only when the trimmed text differs from strLastChangeText, the
                // text TextChanged last filtered with, so an unchanged box does not rebuild the
                // tree on every tick.
                string strContent = WmSearch.Text.Trim();
                if (!strLastChangeText.Equals(strContent))
                {
                    TextChanged(strContent);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region  方法
        /// <summary>
        /// 设置选择节点
        /// </summary>
        /// <param name="MC"></param>
        private void SetChoiceNodeByContent(MessageConfig MC)
        {
            try
            {
                // Split treats every character of Spilt as a separator, e.g. Spilt ",;" and
                // ChoiceContent "A1,B2;C3" give three values, each marked on its own; with no
                // Spilt the whole ChoiceContent is one value, and an empty ChoiceContent marks
                // nothing.
                if (!string.IsNullOrEmpty(MC.Spilt) && !string.IsNullOrEmpty(MC.ChoiceContent))
                {
                    string[] strS = MC.ChoiceContent.Split(MC.Spilt.ToCharArray());
                    foreach (string item in strS)
                    {
                        SetChoiceNodeByTNSC(item);
                    }

                }
                else
                {
                    if (!string.IsNullOrEmpty(MC.ChoiceContent))
                    {
                        SetChoiceNodeByTNSC(MC.ChoiceContent);
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Matches the value against the field the labels show: code, name, or both under
        /// ShowCodeAndName, with any other TNSC falling back to the code; matches must be exact,
        /// and every matching record, with all its ancestors, is marked through SetFatherNodeCheck.
        /// </summary>
        private void SetChoiceNodeByTNSC(string strLastChoice)
        {
            try
            {
                switch (TNSC)
                {
                    case TreeNodeShowConfig.ShowCode:
                        foreach (TreeNodeEntity item in ListTreeNode.Where(p => p.TreeNodeCode == strLastChoice).ToList())
                        {
                            SetFatherNodeCheck(item, true);
                        }
                        break;
                    case TreeNodeShowConfig.ShowName:
                        foreach (TreeNodeEntity item in ListTreeNode.Where(p => p.TreeNodeName == strLastChoice).ToList())
                        {
                            SetFatherNodeCheck(item, true);
                        }
                        break;
                    case TreeNodeShowConfig.ShowCodeAndName:
                        foreach (TreeNodeEntity item in ListTreeNode.Where(p => p.TreeNodeCode == strLastChoice).ToList())
                        {
                            SetFatherNodeCheck(item, true);
                        }
                        foreach (TreeNodeEntity item in ListTreeNode.Where(p => p.TreeNodeName == strLastChoice).ToList())
                        {
                            SetFatherNodeCheck(item, true);
                        }
                        break;
                    default:
                        foreach (TreeNodeEntity item in ListTreeNode.Where(p => p.TreeNodeCode == strLastChoice).ToList())
                        {
                            SetFatherNodeCheck(item, true);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 构建树形
        /// </summary>
        /// <param name="TNE">节点</param>
        /// <param name="TVIParentNode">父节点集合</param>
        /// <param name="ListTNE">树形集合</param>
        private void CreatTree(TreeNodeEntity TNE, TreeViewItem TVIParentNode, List<TreeNodeEntity> ListTNE)
        {
            try
            {
                // Each call makes one TreeViewItem for TNE, adds it under TVIParentNode and then
                // recurses into its children, so the visual nesting follows TreeNodeParentID;
                // children are found by scanning ListTNE once per node, so a full build grows with
                // the square of the record count.
                TreeViewItem TVIParentNodeA = new TreeViewItem();
                List<TreeNodeEntity> ListTNEChild = CheckNodeHasChild(TNE.TreeNodeID, ListTNE);
                if (ListTNEChild != null && ListTNEChild.Count > 0)
                {
                    // IsBottomNode is written back to the shared entity here; GetChildList, Init,
                    // Button_Click and GetSearchList later rely on it to tell leaves from parents.
                    TNE.IsBottomNode = false;
                    // Only the two CheckFantherNode modes give parent items a CheckBox; every
                    // other value, NoCheckBox and unlisted values included, shows parents as plain
                    // text.
                    switch (CTNC)
                    {
                        case CheckTreeNodeConfig.CheckFantherNodeAndCheckOneButtomNode://父节点允许引用，末级节点允许单选
                            TVIParentNode.Items.Add(TVIGetData(TVIParentNodeA, true, TNE));
                            break;
                        case CheckTreeNodeConfig.CheckkFantherNodeAndCheckMultipleButtomNode://父节点允许引用，末级节点允许多选
                            TVIParentNode.Items.Add(TVIGetData(TVIParentNodeA, true, TNE));
                            break;
                        case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckMultipleButtomNode://父节点不允许引用，末级节点允许多选
                            TVIParentNode.Items.Add(TVIGetData(TVIParentNodeA, false, TNE));
                            break;
                        case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckOneButtomNode://父节点不允许引用，末级节点允许单选
                            TVIParentNode.Items.Add(TVIGetData(TVIParentNodeA, false, TNE));
                            break;
                        case CheckTreeNodeConfig.NoCheckBox:
                            TVIParentNode.Items.Add(TVIGetData(TVIParentNodeA, false, TNE));
                            break;
                        default:
                            TVIParentNode.Items.Add(TVIGetData(TVIParentNodeA, false, TNE));
                            break;
                    }
                    // Children are built after the parent item is added and go into
                    // TVIParentNodeA, so recursion depth equals the depth of the data.
                    foreach (TreeNodeEntity item in ListTNEChild)
                    {
                        CreatTree(item, TVIParentNodeA, ListTNE);
                    }

                }
                else
                {
                    TNE.IsBottomNode = true;
                    // Both branches pass true, so a leaf gets a CheckBox header under every CTNC
                    // value, NoCheckBox included.
                    switch (this.CTNC)
                    {
                        case CheckTreeNodeConfig.NoCheckBox:
                            TVIParentNode.Items.Add(TVIGetData(TVIParentNodeA, true, TNE));
                            break;
                        default:
                            TVIParentNode.Items.Add(TVIGetData(TVIParentNodeA, true, TNE));
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 根据配置获取树形节点内容
        /// </summary>
        /// <param name="TVI">树形节点</param>
        /// <param name="ShowCheckbox">是否取得CheckBox</param>
        /// <param name="TNE">节点实体</param>
        /// <returns></returns>
        private TreeViewItem TVIGetData(TreeViewItem TVI, bool ShowCheckbox, TreeNodeEntity TNE)
        {
            try
            {
                // CodeAndName is filled once as name then code in parentheses, e.g. name "Sales"
                // and code "S01" give "Sales(S01)"; it stays empty when either part is missing,
                // and an existing value is never overwritten.
                if (string.IsNullOrEmpty(TNE.CodeAndName) && !string.IsNullOrEmpty(TNE.TreeNodeCode) && !string.IsNullOrEmpty(TNE.TreeNodeName))
                {
                    TNE.CodeAndName = TNE.TreeNodeName + "(" + TNE.TreeNodeCode + ")";
                }
                // During a search rebuild, expansion depends only on IsExpandedSearchNode;
                // otherwise an item opens when its record is checked, flagged expanded, or in
                // ChoiceListTreeNode. Items are never collapsed here, since CreatTree always
                // passes a fresh TreeViewItem, which starts collapsed.
                if (IsInSearch)
                {
                    if (IsExpandedSearchNode)
                    {
                        TVI.IsExpanded = true;
                    }
                }
                else
                {
                    TreeNodeEntity obj = null;
                    if (ChoiceListTreeNode != null && ChoiceListTreeNode.Count > 0)
                    {
                        // Find compares IDs, so a record counts as chosen when any entry shares
                        // its TreeNodeID, not only the same object.
                        obj = ChoiceListTreeNode.Find(p => p.TreeNodeID == TNE.TreeNodeID);
                    }
                    if (TNE.IsCheckTreeNode || TNE.IsExpanded || obj != null)
                    {
                        TVI.IsExpanded = true;
                    }
                }
                // ShowCheckbox comes from CreatTree's choice by node kind and CTNC.
                if (ShowCheckbox)
                {
                    TVI.Header = TreeNodeCb(TNE);
                }
                else
                {
                    TVI.Header = TreeNodeGetName(TNE);
                }
                return TVI;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 根据配置获取树形消息
        /// </summary>
        /// <param name="TNE">节点实体</param>
        /// <returns></returns>
        private string GetTreeNodeShowMessage(TreeNodeEntity TNE)
        {
            try
            {
                // Starting from an empty string means any TNSC outside the three cases gives an
                // empty label; under ShowCodeAndName the label is CodeAndName, which TVIGetData
                // fills just before this is called.
                string Message = "";
                switch (TNSC)
                {
                    case TreeNodeShowConfig.ShowCode:
                        Message = TNE.TreeNodeCode;
                        break;
                    case TreeNodeShowConfig.ShowCodeAndName:
                        Message = TNE.CodeAndName;
                        break;
                    case TreeNodeShowConfig.ShowName:
                        Message = TNE.TreeNodeName;
                        break;
                }
                return Message;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 树节点名称加入CheckBox
        /// </summary>
        /// <param name="TNE"></param>
        /// <returns></returns>
        private CheckBox TreeNodeCb(TreeNodeEntity TNE)
        {
            try
            {
                CheckBox Cb = new CheckBox();
                // Tag carries the entity so Cb_Click can find the record behind a clicked box.
                Cb.Tag = TNE;
                Cb.Content = GetTreeNodeShowMessage(TNE);
                // Only a true flag is copied, since a new CheckBox starts unchecked.
                if (TNE.IsCheckTreeNode)
                {
                    Cb.IsChecked = true;
                }
                // Storing the box in TNE.obj lets the propagation methods tick or untick other
                // records' boxes; each rebuild makes a new CheckBox and replaces this reference,
                // while a record left out of a search rebuild keeps the box from an earlier build.
                TNE.obj = Cb;
                Cb.Click += new RoutedEventHandler(Cb_Click);
                return Cb;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 树节点名称根据配置获取值
        /// </summary>
        /// <param name="TNE"></param>
        /// <returns></returns>
        private string TreeNodeGetName(TreeNodeEntity TNE)
        {
            try
            {
                return GetTreeNodeShowMessage(TNE);
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// 检查节点下是否有子节点
        /// </summary>
        /// <param name="NodeID"></param>
        /// <param name="ListTNE"></param>
        /// <returns></returns>
        private List<TreeNodeEntity> CheckNodeHasChild(string NodeID, List<TreeNodeEntity> ListTNE)
        {
            try
            {
                // Returns direct children only, in list order; the result is never null, and an
                // empty list marks a leaf.
                return ListTNE.Where(p => p.TreeNodeParentID == NodeID).ToList();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取符合条件数据
        /// </summary>
        /// <param name="strSearchContent"></param>
        /// <param name="ListSearchTreeNode"></param>
        private void GetSearchList(string strSearchContent, List<TreeNodeEntity> ListSearchTreeNode)
        {
            try
            {
                List<TreeNodeEntity> LIstIndex;
                // Names are matched with the text as typed, while codes are tried with its
                // upper-case and lower-case forms: "ab" finds codes containing "AB" or "ab" but
                // not "Ab", and names only if they contain "ab". string.IndexOf(string) compares
                // using the current culture.
                LIstIndex = ListTreeNode.Where(p => p.TreeNodeName != null && p.TreeNodeName.IndexOf(strSearchContent) != -1).ToList();
                AddSearchTreeNode(LIstIndex, ListSearchTreeNode);
                LIstIndex = ListTreeNode.Where(p => p.TreeNodeCode != null && p.TreeNodeCode.IndexOf(strSearchContent.ToUpper()) != -1).ToList();
                AddSearchTreeNode(LIstIndex, ListSearchTreeNode);
                LIstIndex = ListTreeNode.Where(p => p.TreeNodeCode != null && p.TreeNodeCode.IndexOf(strSearchContent.ToLower()) != -1).ToList();
                AddSearchTreeNode(LIstIndex, ListSearchTreeNode);
                // Checked leaves that already have a CheckBox are added too, so the current
                // selection stays in every search result; obj is set only once a record has been
                // rendered with a box.
                LIstIndex = ListTreeNode.Where(p => p.IsCheckTreeNode && p.obj != null && p.IsBottomNode).ToList();
                AddSearchTreeNode(LIstIndex, ListSearchTreeNode);
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Appends records not yet present by TreeNodeID, so a record matching both name and code
        /// appears once, and sets each added record's IsExpanded to its checked state; that flag
        /// outlives the search and is read by later full rebuilds.
        /// </summary>
        private void AddSearchTreeNode(List<TreeNodeEntity> ListTNE, List<TreeNodeEntity> ListSearchTreeNode)
        {
            try
            {
                if (ListTNE != null && ListTNE.Count > 0)
                {
                    foreach (TreeNodeEntity item in ListTNE)
                    {
                        TreeNodeEntity TNE = ListSearchTreeNode.Find(p => p.TreeNodeID == item.TreeNodeID);
                        if (TNE == null)
                        {
                            if (item.IsCheckTreeNode)
                            {
                                item.IsExpanded = true;
                            }
                            else
                            {
                                item.IsExpanded = false;
                            }
                            ListSearchTreeNode.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 选中父节点
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="CheckOrCancl"></param>
        private void CheckORCanclFatherNode(TreeNodeEntity TNE, bool CheckOrCancl)
        {
            try
            {
                // Walks from TNE up the parent chain, setting each record's flag and box. The walk
                // stops at a top-level record, at a parent missing from ListTreeNode, or at the
                // first record with no box in obj, which still gets its flag set; so when parents
                // were built without a CheckBox, only the direct parent's flag changes.
                if (TNE == null)
                {
                    return;
                }
                TNE.IsCheckTreeNode = CheckOrCancl;
                if (TNE.obj == null)
                {
                    return;
                }
                TNE.obj.IsChecked = CheckOrCancl;
                TreeNodeEntity TNEL = ListTreeNode.Find(p => p.TreeNodeID == TNE.TreeNodeParentID);
                if (TNEL == null)
                {
                    return;
                }
                TNEL.IsCheckTreeNode = CheckOrCancl;
                if (TNEL.obj == null)
                {
                    return;
                }
                TNEL.obj.IsChecked = CheckOrCancl;
                if (TNEL.TreeNodeParentID != null)
                {
                    CheckORCanclFatherNode(TNEL, CheckOrCancl);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 选中或者取消子节点
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="CheckOrCancl"></param>
        private void CheckOrCanclChildNode(TreeNodeEntity TNE, bool CheckOrCancl)
        {
            try
            {
                // Sets TNE and then its subtree, recursing only through children that have a box;
                // a child without one gets its flag set but its own children are not visited.
                if (TNE == null)
                {
                    return;
                }
                TNE.IsCheckTreeNode = CheckOrCancl;
                if (TNE.obj == null)
                {
                    return;
                }
                TNE.obj.IsChecked = CheckOrCancl;
                List<TreeNodeEntity> li = this.ListTreeNode.Where(p => p.TreeNodeParentID == TNE.TreeNodeID).ToList();
                if (li == null)
                {
                    return;
                }
                foreach (TreeNodeEntity item in li)
                {
                    item.IsCheckTreeNode = CheckOrCancl;
                    if (item.obj != null)
                    {
                        item.obj.IsChecked = CheckOrCancl;
                        CheckOrCanclChildNode(item, CheckOrCancl);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 选中或取消父节点
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="CheckOrCancl"></param>
        private void SetFatherNodeCheck(TreeNodeEntity TNE, bool CheckOrCancl)
        {
            try
            {
                // Marks a record and every ancestor checked and expanded by flags only, as it runs
                // before the tree exists; the walk ends at a null parent ID, or when Find returns
                // null for a parent ID not in ListTreeNode and the next call returns.
                if (TNE == null)
                {
                    return;
                }
                TNE.IsCheckTreeNode = CheckOrCancl;
                TNE.IsExpanded = CheckOrCancl;
                if (TNE.TreeNodeParentID != null)
                {
                    TreeNodeEntity TNEP = ListTreeNode.Find(p => p.TreeNodeID == TNE.TreeNodeParentID);
                    SetFatherNodeCheck(TNEP, CheckOrCancl);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 以根节点为基础，构建树
        /// </summary>
        /// <param name="ListFirstNode"></param>
        /// <param name="ListTNE"></param>
        private void CreatTreeByRootNode(List<TreeNodeEntity> ListFirstNode, List<TreeNodeEntity> ListTNE)
        {
            try
            {
                // Items are appended to tree without clearing it; TextChanged clears it before
                // each rebuild.
                this.tree.Header = RootNodeTitle;
                this.tree.IsExpanded = true;
                // ListFirstNode is overwritten here with the null-parent records of ListTNE,
                // whatever the caller passed; records whose parent ID names a record absent from
                // ListTNE are never reached and do not appear.
                ListFirstNode = ListTNE.Where(p => p.TreeNodeParentID == null).ToList();
                if (ListFirstNode != null)
                {
                    foreach (TreeNodeEntity item in ListFirstNode)
                    {
                        CreatTree(item, tree, ListTNE);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 取得父级集合
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="ListTNE"></param>
        /// <param name="RetListTNE"></param>
        private void GetFatherList(TreeNodeEntity TNE, List<TreeNodeEntity> ListTNE, List<TreeNodeEntity> RetListTNE)
        {
            try
            {
                // Adds TNE and then each ancestor found in ListTNE to RetListTNE, skipping IDs
                // already present, so calls for siblings share one copy of their common ancestors.
                if (TNE == null || ListTNE == null || ListTNE.Count == 0)
                {
                    return;
                }
                TreeNodeEntity RetTNE = RetListTNE.Find(p => p.TreeNodeID == TNE.TreeNodeID);
                if (RetTNE == null)
                {
                    RetListTNE.Add(TNE);
                }
                if (TNE.TreeNodeParentID == null)
                {
                    return;
                }
                List<TreeNodeEntity> li = ListTNE.Where(p => p.TreeNodeID == TNE.TreeNodeParentID).ToList();
                if (li == null || li.Count == 0)
                {
                    return;
                }
                foreach (TreeNodeEntity item in li)
                {
                    GetFatherList(item, ListTNE, RetListTNE);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 取得父级集合并设置其是否不允许展开
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="ListTNE"></param>
        /// <param name="IsExpanded"></param>
        /// <param name="IsCheckTreeNode"></param>
        private void GetFatherListAndSetIsExpanded(TreeNodeEntity TNE, List<TreeNodeEntity> ListTNE, bool IsExpanded, bool IsCheckTreeNode)
        {
            try
            {
                // Writes both flags on TNE and every ancestor but touches no CheckBox; boxes keep
                // their state unless the caller changes them.
                if (TNE == null || ListTNE == null || ListTNE.Count == 0)
                {
                    return;
                }
                TNE.IsExpanded = IsExpanded;
                TNE.IsCheckTreeNode = IsCheckTreeNode;
                List<TreeNodeEntity> li = ListTNE.Where(p => p.TreeNodeID == TNE.TreeNodeParentID).ToList();
                if (li == null || li.Count == 0)
                {
                    return;
                }
                foreach (TreeNodeEntity item in li)
                {
                    GetFatherListAndSetIsExpanded(item, ListTNE, IsExpanded, IsCheckTreeNode);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 取得子级集合
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="ListTNE"></param>
        /// <param name="RetListTNE"></param>
        private void GetChildList(TreeNodeEntity TNE, List<TreeNodeEntity> ListTNE, List<TreeNodeEntity> RetListTNE)
        {
            try
            {
                // Adds TNE and its descendants to RetListTNE, skipping IDs already there;
                // recursion stops at records whose IsBottomNode was set by the last CreatTree, or
                // that have no children in ListTNE.
                if (TNE == null || ListTNE == null || ListTNE.Count == 0)
                {
                    return;
                }
                TreeNodeEntity RetTNE = RetListTNE.Find(p => p.TreeNodeID == TNE.TreeNodeID);
                if (RetTNE == null)
                {
                    RetListTNE.Add(TNE);
                }
                if (TNE.IsBottomNode)
                {
                    return;
                }
                List<TreeNodeEntity> li = ListTNE.Where(p => p.TreeNodeParentID == TNE.TreeNodeID).ToList();
                if (li == null || li.Count == 0)
                {
                    return;
                }
                foreach (TreeNodeEntity item in li)
                {
                    GetChildList(item, ListTNE, RetListTNE);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 设置CheckBox选中情况
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="ListTTempTNE"></param>
        /// <param name="blCheckOne"></param>
        private void SetCheckBox(TreeNodeEntity TNE, List<TreeNodeEntity> ListTTempTNE, bool blCheckOne)
        {
            try
            {
                // Single selection: every checked record outside the clicked record's subtree and
                // ancestor line is cleared with its ancestors and unticked. Example: A has leaves
                // B and C, with C and A checked; clicking B gives the set B, A, so C is outside
                // and C and A are cleared, and the step below then marks A and B again.
                if (blCheckOne && ListTTempTNE != null)
                {
                    List<TreeNodeEntity> FatherAndChildList = new List<TreeNodeEntity>();
                    GetChildList(TNE, ListTreeNode, FatherAndChildList);
                    GetFatherList(TNE, ListTreeNode, FatherAndChildList);
                    foreach (TreeNodeEntity item in ListTTempTNE)
                    {
                        TreeNodeEntity obj = FatherAndChildList.Find(p => p.TreeNodeID == item.TreeNodeID);
                        if (obj == null)
                        {
                            GetFatherListAndSetIsExpanded(item, ListTreeNode, false, false);
                            if (item.obj != null)
                            {
                                item.obj.IsChecked = false;
                            }
                        }
                    }
                }
                // Cb_Click runs after WPF has toggled the box, so IsChecked already holds the new
                // state. Checking marks the record and its ancestors checked and expanded and
                // ticks their boxes; unchecking clears the flags of the record and its ancestors
                // and unticks the record's whole subtree.
                if (TNE.obj.IsChecked==true)
                {
                    //父节点全部显示
                    GetFatherListAndSetIsExpanded(TNE, ListTreeNode, true, true);
                    CheckORCanclFatherNode(TNE, true);
                }
                else
                {
                    //父节点全部隐藏
                    GetFatherListAndSetIsExpanded(TNE, ListTreeNode, false, false);
                    CheckOrCanclChildNode(TNE, false);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        
        #endregion

        #region 原始数据加载
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            try
            {
                List<TreeNodeEntity> ListFirstNode = new List<TreeNodeEntity>();
                // Without a list nothing is built, and ChoiceListTreeNode keeps its earlier value.
                if (ListTreeNode == null)
                {
                    return;
                }
                CreatTreeByRootNode(ListFirstNode, ListTreeNode);
                // This must come after building, because IsBottomNode is set during CreatTree.
                ChoiceListTreeNode = ListTreeNode.Where(p => p.IsBottomNode && p.IsCheckTreeNode).ToList();

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// 输入框文字改变事件
        /// </summary>
        private void TextChanged(string strSearchContent)
        {
            try
            {
                tree.Items.Clear();
                // Empty text restores the full tree through Init and leaves strLastChangeText
                // unchanged.
                if (string.IsNullOrEmpty(strSearchContent))
                {
                    Init();
                    return;
                }
                // IsInSearch is set only for the length of the rebuild, so TVIGetData applies the
                // search expansion rule, and is cleared at the end.
                IsInSearch = true;
                List<TreeNodeEntity> ListSearchTreeNode = new List<TreeNodeEntity>();
                GetSearchList(strSearchContent, ListSearchTreeNode);
                List<TreeNodeEntity> RetListSearchTreeNode = new List<TreeNodeEntity>();
                // Each match brings in its descendants and its ancestors, so every shown match
                // keeps its path to a top-level record and its own subtree; searching for C under
                // B under A shows A, B, C and C's children.
                foreach (TreeNodeEntity item in ListSearchTreeNode)
                {
                    GetChildList(item, this.ListTreeNode, RetListSearchTreeNode);
                    GetFatherList(item, this.ListTreeNode, RetListSearchTreeNode);
                }
                List<TreeNodeEntity> ListFirstNode = RetListSearchTreeNode.Where(p => p.TreeNodeParentID == null).ToList();
                // Building from the filtered list also makes CreatTree rewrite IsBottomNode from
                // that list.
                CreatTreeByRootNode(ListFirstNode, RetListSearchTreeNode);
                this.IsInSearch = false;
                strLastChangeText = strSearchContent;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// CheckBox单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Tag is set by TreeNodeCb, so a box with no entity in Tag is ignored.
                CheckBox cb = sender as CheckBox;
                if (cb.Tag == null)
                {
                    return;
                }
                TreeNodeEntity TNE = cb.Tag as TreeNodeEntity;
                if (TNE == null)
                {
                    return;
                }
                // Single-selection modes pass every currently checked record so SetCheckBox can
                // clear those outside the clicked line; multiple-selection modes pass null and
                // only propagate. NoCheckBox and unlisted values reach no case, so the click
                // changes the box alone, not the record's flag.
                switch (CTNC)
                {
                    case CheckTreeNodeConfig.CheckFantherNodeAndCheckOneButtomNode://父节点允许引用，末级节点允许单选
                        List<TreeNodeEntity> ListTempCheck = ListTreeNode.Where(p => p.IsCheckTreeNode).ToList();
                        SetCheckBox(TNE, ListTempCheck, true);
                        break;
                    case CheckTreeNodeConfig.CheckkFantherNodeAndCheckMultipleButtomNode://父节点允许引用，末级节点允许多选
                        SetCheckBox(TNE, null, false);
                        break;
                    case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckOneButtomNode://父节点不允许引用，末级节点允许单选
                        ListTempCheck = ListTreeNode.Where(p => p.IsCheckTreeNode).ToList();
                        SetCheckBox(TNE, ListTempCheck, true);
                        break;
                    case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckMultipleButtomNode://父节点不允许引用，末级节点允许多选
                        SetCheckBox(TNE, null, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Title here is this class's own string field, shown in tbTitle; building on
                // Loaded means any pre-marking done in the constructor is already on the entities.
                tbTitle.Text = Title;
                Init();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing here does not recompute ChoiceListTreeNode, so it keeps the value from
                // construction or the last Init rather than the current checks.
                Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void WmSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {

                // Leading spaces are removed as they are typed, so the box never
                // holds them.
                WmSearch.Text = WmSearch.Text.TrimStart();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void WmSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                // IsInSearch is cleared at the end of each TextChanged, so a finished search does
                // not block the next; any key released, even one that changes no text, rebuilds
                // the tree.
                string strContent = WmSearch.Text.Trim();
                if (string.IsNullOrEmpty(strContent)||!IsInSearch)
                {
                    TextChanged(strContent);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only leaves count, since checked parents have IsBottomNode false: with A checked
                // because its child B was chosen, the result holds B alone.
                ChoiceListTreeNode = ListTreeNode.Where(p => p.IsBottomNode && p.IsCheckTreeNode).ToList();
                Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void WmSearch_KeyDown(object sender, KeyEventArgs e)
        {
            
        }
    }
}
