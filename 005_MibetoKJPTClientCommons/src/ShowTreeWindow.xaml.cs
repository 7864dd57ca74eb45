/*
 * Shows a WPF dialog that turns a flat list of TreeNodeEntity records, linked by TreeNodeParentID,
 * into a TreeView under one root item and returns the user's pick in ChoiceListTreeNode.
 * Constructors store the list and settings, start a timer that fills in pinyin names, and may
 * pre-mark nodes; the Loaded handler builds the tree with Init and starts a search timer. Each
 * entity keeps its check and expand flags and, in obj, its last checkbox, so propagation updates
 * data and UI together and every rebuild reads the flags back. Debounced typing rebuilds a
 * filtered tree, and the confirm button collects the checked nodes and closes.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Imaging;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    ///选择树形结构节点
    /// </summary>
    public partial class ShowTreeWindow : BaseWindow
    {
        /// <summary>
        /// Debounce timer for the search box. Being static, it is shared by every instance of this
        /// window; Search subscribes t_Elapsed to it, WmSearch_KeyUp restarts it, and t_Elapsed
        /// stops it once the text has been handled.
        /// </summary>
        static System.Timers.Timer t = new System.Timers.Timer();//实例化Timer类：检索时间控制
        //输入间隔时间
        double InputIntervalTime = 150;

        /// <summary>
        /// Static timer that drives tpy_ElapsedPinYin and is shared by every instance; each
        /// constructor that calls SearchPinYing adds one more Elapsed subscription to it.
        /// </summary>
        static System.Timers.Timer tpy = new System.Timers.Timer();//实例化Timer类:将名称转换为拼音

        /// <summary>
        /// 默认窗体标题
        /// </summary>
        private string Title = "节点选择";

        /// <summary>
        /// 默认根节点
        /// </summary>
        private string RootNodeTitle = "根节点";

        /// <summary>
        /// 节点数据
        /// </summary>
        private List<TreeNodeEntity> ListTreeNode;

        /// <summary>
        /// 带回的选择的节点
        /// </summary>
        public List<TreeNodeEntity> ChoiceListTreeNode;

        /// <summary>
        /// 树节点互相关系配置
        /// </summary>
        private CheckTreeNodeConfig CTNC;

        /// <summary>
        /// 树节点展示配置
        /// </summary>
        private TreeNodeShowConfig TNSC;

        /// <summary>
        /// 父窗体传入的消息配置
        /// </summary>
        private MessageConfig MC;

        /// <summary>
        /// 是否检索后自动展开检索节点
        /// </summary>
        private bool IsExpandedSearchNode;

        /// <summary>  
        /// ShowTreeWindow
        /// </summary>  
        public ShowTreeWindow()
        {
            // Leaves ListTreeNode null and starts no pinyin timer, so Init returns at once and the
            // window shows only the root item.
            InitializeComponent();
        }

        /// <summary>  
        /// ShowTreeWindow
        /// </summary>  
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode, CheckTreeNodeConfig _CTNC, TreeNodeShowConfig _TNSC)
        {
            InitializeComponent();
            ListTreeNode = _ListTreeNode;
            CTNC = _CTNC;
            TNSC = _TNSC;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;

            // Starts filling NamePingYin in the background while the window opens; a search can
            // match a node's pinyin only after the timer has reached that node.
            SearchPinYing();//装载节点拼音
        }

        /// <summary>  
        /// ShowTreeWindow
        /// </summary>  
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode, CheckTreeNodeConfig _CTNC)
        {
            InitializeComponent();
            ListTreeNode = _ListTreeNode;
            CTNC = _CTNC;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;

            SearchPinYing();//装载节点拼音
        }

        /// <summary>  
        /// ShowTreeWindow
        /// </summary>  
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode)
        {
            // CTNC and TNSC keep their enum defaults here, so CreatTree, Cb_Click and
            // GetTreeNodeShowMessage take whichever of their cases matches those default values.
            InitializeComponent();
            ListTreeNode = _ListTreeNode;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;

            SearchPinYing();//装载节点拼音
        }

        /// <summary>  
        /// ShowTreeWindow
        /// </summary>  
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode, TreeFuntionConfig TFC)
        {
            // Takes CTNC, TNSC and the visibility of the search box and confirm button from TFC;
            // IsExpandedSearchNode is not read by this overload.
            InitializeComponent();
            ListTreeNode = _ListTreeNode;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;
            RootNodeTitle = _RootNodeTitle;

            SearchPinYing();//装载节点拼音

            //配置检查树结构关系
            if (TFC.CTNC != CTNC)
            {
                // CTNC still holds its enum default at this point, so either outcome of the test
                // leaves it equal to TFC.CTNC; the TNSC test below works the same way.
                CTNC = TFC.CTNC;
            }

            //检查树结构展示方式
            if (TFC.TNSC != TNSC)
            {
                TNSC = TFC.TNSC;
            }

            //隐藏检索栏
            if (TFC.NotShowSearchBox == true)
            {
                WPSearch.Visibility = Visibility.Collapsed;
            }

            //隐藏确定按钮
            if (TFC.NotShowSureButton == true)
            {
                // Without the confirm button ChoiceListTreeNode is refreshed only here and by
                // Init, never by Button_Click. The query below reads IsBottomNode, which only
                // CreatTree sets, so before the first build it reflects whatever the entities
                // already carry.
                gdSure.Visibility = Visibility.Collapsed;
            }

            //取出选择过的节点
            ChoiceListTreeNode = ListTreeNode.Where(p => p.IsBottomNode && p.IsCheckTreeNode).ToList();
        }

        /// <summary>  
        /// ShowTreeWindow  可能是应付单选择科目使用。
        /// </summary>  
        public ShowTreeWindow(string _Title, string _RootNodeTitle, List<TreeNodeEntity> _ListTreeNode, TreeFuntionConfig TFC, MessageConfig _MC)
        {
            // Unlike the overload above, this one also keeps IsExpandedSearchNode, leaves
            // ChoiceListTreeNode for Init to compute on load, and pre-marks nodes from the
            // MessageConfig.
            InitializeComponent();

            ListTreeNode = _ListTreeNode;
            Title = _Title;
            RootNodeTitle = _RootNodeTitle;
            MC = _MC;

            SearchPinYing();//装载节点拼音

            //配置检查树结构关系
            if (TFC.CTNC != CTNC)
            {
                CTNC = TFC.CTNC;
            }

            //检查树结构展示方式
            if (TFC.TNSC != TNSC)
            {
                TNSC = TFC.TNSC;
            }

            //检索后自动展开检索节点
            if (TFC.IsExpandedSearchNode == true)
            {
                IsExpandedSearchNode = true;
            }

            //隐藏检索栏
            if (TFC.NotShowSearchBox == true)
            {
                WPSearch.Visibility = Visibility.Collapsed;
            }

            //隐藏确定按钮
            if (TFC.NotShowSureButton == true)
            {
                gdSure.Visibility = Visibility.Collapsed;
            }

            //展现时候，就选择传进来的末级科目内容
            if (MC != null)
            {
                // Runs before the window loads, so it only sets IsCheckTreeNode and IsExpanded on
                // the entities; the checkboxes that show those flags are created later by Init,
                // which reads them.
                SetChoiceNodeByContent(MC);
            }
        }

        /// <summary>
        /// 检索栏  直接文字检索
        /// </summary>
        private void Search()
        {
            try
            {
                // Enables the 200 ms debounce timer at load; each tick runs t_Elapsed, which stops
                // the timer once the box text matches the last handled search, and WmSearch_KeyUp
                // starts it again.
                t.Enabled = true;
                t.Interval = 200;
                // Each call adds another subscription to the shared static timer, so t_Elapsed
                // runs once per subscription on every tick.
                t.Elapsed += new System.Timers.ElapsedEventHandler(t_Elapsed);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 将科目节点名称转换成拼音。
        /// </summary>
        private void SearchPinYing()
        {
            try
            {
                // Ticks every 5 ms and converts at most one node per tick, so a list of 1,000
                // nodes needs at least 1,000 ticks, about 5 seconds, before every pinyin is
                // filled.
                tpy.Enabled = true;
                tpy.Interval = 5;
                tpy.Elapsed += new System.Timers.ElapsedEventHandler(tpy_ElapsedPinYin);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将科目名称转换成拼音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tpy_ElapsedPinYin(object sender, EventArgs e)
        {
            try
            {
                // Times is the index of the next node to convert; it only grows, and once it
                // reaches the list length the timer is stopped. This handler runs on a timer
                // thread, not the UI thread, and reads and writes only entity data.
                if (Times < ListTreeNode.Count)
                {
                    if (string.IsNullOrEmpty(ListTreeNode[Times].NamePingYin))
                    {
                        // Nodes that already carry a NamePingYin, for example from an earlier
                        // window over the same list, are skipped and keep their value.
                        ListTreeNode[Times].NamePingYin = ListTreeNode[Times].GetPinyin(ListTreeNode[Times].TreeNodeName);
                    }
                    Times++;
                }
                else
                {
                    tpy.Stop();
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 检索时间控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void t_Elapsed(object sender, EventArgs e)
        {
            try
            {
                // System.Timers.Timer raises Elapsed on a pool thread, so the work is marshalled
                // onto the UI thread with Dispatcher.Invoke before WmSearch is read or the tree is
                // rebuilt.
                Dispatcher.Invoke(new Action(delegate
                {
                    // Blocks the UI thread for 50 ms on each tick before the text is read.
                    System.Threading.Thread.Sleep(50);
                    //判断将要出发的字母是否和上次相同，不相同进行，相同不进行
                    if (!strLastChangeText.Equals(WmSearch.Text.Trim()) && keystates != KeyStates.Down && IsInSearch == false)
                    {
                        // A search runs only when the trimmed text differs from the last handled
                        // text, the last recorded key state is not exactly KeyStates.Down and no
                        // rebuild is in progress. Since strLastChangeText starts empty, an empty
                        // box triggers no rebuild until something has been typed.
                        TextChanged(WmSearch.Text.Trim());
                        strLastChangeText = WmSearch.Text.Trim();
                    }
                    if (strLastChangeText.Equals(WmSearch.Text.Trim()) && keystates != KeyStates.Down)
                    {
                        // Stopping needs the text to be handled and no key down, so while a key is
                        // held or the text is still unhandled the timer keeps ticking every 200
                        // ms.
                        t.Stop();
                    }
                }));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 配置信息的结构选择节点并排列整齐信息  比如应付单里选择末级预算科目
        /// </summary>
        /// <param name="MC"></param>
        private void SetChoiceNodeByContent(MessageConfig MC)
        {
            try
            {
                //如果传进的字符串包含','，则将字符串拆分成array
                if (MC.ChoiceContent.Contains(","))
                {
                    // Commas separate choices and the Spilt characters split each choice further;
                    // every resulting piece is looked up on its own. For ChoiceContent
                    // "1001|100101,2002" with Spilt "|" the pieces are "1001", "100101" and
                    // "2002".
                    string[] strArryChoice = MC.ChoiceContent.Split(',');
                    foreach (string strChoice in strArryChoice)
                    {
                        //将strChoice通过MC.Spilt拆分成array
                        string[] strArryChild = strChoice.Split(MC.Spilt.ToCharArray());
                        //将strArryChild里的成员循环搜索进行定位
                        foreach (string strLastChoice in strArryChild)
                        {
                            SetChoiceNodeByTNSC(strLastChoice);
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(MC.Spilt) && !string.IsNullOrEmpty(MC.ChoiceContent))
                {
                    // With no comma, only the Spilt characters separate pieces; ToCharArray makes
                    // each character of Spilt a separator on its own, so Spilt "-/" splits on
                    // either character.
                    string[] strArrayChoice = MC.ChoiceContent.Split(MC.Spilt.ToCharArray());
                    foreach (string strLastChoice in strArrayChoice)
                    {
                        SetChoiceNodeByTNSC(strLastChoice);
                    }
                }
                else if (!string.IsNullOrEmpty(MC.ChoiceContent))
                {
                    // No separator is configured, so the whole content is taken as one code or
                    // name.
                    SetChoiceNodeByTNSC(MC.ChoiceContent);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// //根据传进来的表示类型的 TreeNodeShowConfig类型的 TNSC 添加相关的选择节点  比如应付单里选择末级预算科目
        /// </summary>
        /// <param name="strLastChoice"></param>
        private void SetChoiceNodeByTNSC(string strLastChoice)
        {
            try
            {
                // ShowName looks pieces up by TreeNodeName; ShowCode, ShowCodeAndName and any
                // other value look them up by TreeNodeCode, so with ShowCodeAndName the content
                // must hold codes, not the "Name(Code)" text. Every matching node is marked,
                // duplicates included, and a piece that matches nothing is ignored.
                switch (TNSC)
                {
                    //传进的是编码   MC.ChoiceContent.Split 传进的 strChoice 为编码
                    case TreeNodeShowConfig.ShowCode:
                        foreach (TreeNodeEntity item in ListTreeNode.Where(p => p.TreeNodeCode == strLastChoice).ToList())
                        {
                            //将当前子节点往上依次循环设置为选择的状态
                            SetFatherNodeCheck(item, true);
                        }
                        break;
                    //传进的是名称
                    case TreeNodeShowConfig.ShowName:
                        foreach (TreeNodeEntity item in ListTreeNode.Where(p => p.TreeNodeName == strLastChoice).ToList())
                        {
                            //将当前子节点往上依次循环设置为选择的状态
                            SetFatherNodeCheck(item, true);
                        }
                        break;
                    //传进的是编码和名称
                    case TreeNodeShowConfig.ShowCodeAndName:
                        foreach (TreeNodeEntity item in ListTreeNode.Where(p => p.TreeNodeCode == strLastChoice).ToList())
                        {
                            //将当前子节点往上依次循环设置为选择的状态
                            SetFatherNodeCheck(item, true);
                        }
                        break;
                    //如果上述三种情况都没有传，就按编码进行搜索
                    default:
                        foreach (TreeNodeEntity item in ListTreeNode.Where(p => p.TreeNodeCode == strLastChoice).ToList())
                        {
                            //将当前子节点往上依次循环设置为选择的状态
                            SetFatherNodeCheck(item, true);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 动态生成树型结构
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="TVIParentNode"></param>
        /// <param name="ListTNE"></param>
        private void CreatTree(TreeNodeEntity TNE, TreeViewItem TVIParentNode, List<TreeNodeEntity> ListTNE)
        {
            try
            {
                // The new item is added to its parent before its children are built into it, and
                // each node's child list comes from a full scan of ListTNE, so building n nodes
                // takes about n² comparisons.
                TreeViewItem TVINode = new TreeViewItem();
                //判断是否有子节点
                List<TreeNodeEntity> listChild = CheckNodeHasChild(TNE.TreeNodeID, ListTNE);

                //判断是否有子节点
                if (listChild != null && listChild.Count > 0)
                {
                    // IsBottomNode is written on the shared entity and later read by GetChildList,
                    // Init and Button_Click; it is judged only against ListTNE, which during a
                    // search is the filtered list.
                    TNE.IsBottomNode = false;
                    // Nodes with children get a checkbox only in the two CheckFanther modes and in
                    // NolyChecked; in the other modes they show plain text, so this build stores
                    // no checkbox in their obj and the check propagation stops at them.
                    switch (CTNC)
                    {
                        case CheckTreeNodeConfig.CheckFantherNodeAndCheckOneButtomNode:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));
                            break;

                        case CheckTreeNodeConfig.CheckkFantherNodeAndCheckMultipleButtomNode:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));
                            break;

                        case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckMultipleButtomNode:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, false, TNE));
                            break;

                        case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckOneButtomNode:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, false, TNE));
                            break;

                        case CheckTreeNodeConfig.NoCheckBox:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, false, TNE));
                            break;

                        case CheckTreeNodeConfig.NolyChecked:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));
                            break;

                        default:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, false, TNE));
                            break;
                    }

                    foreach (TreeNodeEntity item in listChild)
                    {
                        // Children are built into TVINode, which is already attached to its
                        // parent, so the recursion produces the nested items depth first.
                        CreatTree(item, TVINode, ListTNE);
                    }
                }
                else
                {
                    TNE.IsBottomNode = true;
                    // Leaves get a checkbox in every mode, NoCheckBox included.
                    switch (CTNC)
                    {
                        case CheckTreeNodeConfig.CheckFantherNodeAndCheckOneButtomNode:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));

                            break;

                        case CheckTreeNodeConfig.CheckkFantherNodeAndCheckMultipleButtomNode:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));
                            break;

                        case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckMultipleButtomNode:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));
                            break;

                        case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckOneButtomNode:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));
                            break;

                        case CheckTreeNodeConfig.NoCheckBox:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));
                            break;

                        case CheckTreeNodeConfig.NolyChecked:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));
                            break;

                        default:
                            TVIParentNode.Items.Add(TVIGetData(TVINode, true, TNE));
                            break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 将节点数据绑定到新增节点上
        /// </summary>
        /// <param name="TVI"></param>
        /// <param name="ShowCheckbox"></param>
        /// <param name="TNE"></param>
        /// <returns></returns>
        private TreeViewItem TVIGetData(TreeViewItem TVI, bool ShowCheckbox, TreeNodeEntity TNE)
        {
            try
            {
                if (string.IsNullOrEmpty(TNE.CodeAndName) && !string.IsNullOrEmpty(TNE.TreeNodeCode) && !string.IsNullOrEmpty(TNE.TreeNodeName))
                {
                    // CodeAndName is filled once, as name then code in brackets, and only when
                    // both parts are present; name "Cash" with code "1001" becomes "Cash(1001)".
                    // An existing value is never replaced.
                    TNE.CodeAndName = TNE.TreeNodeName + "(" + TNE.TreeNodeCode + ")";
                }
                // During a search build an item is expanded only when IsExpandedSearchNode is set,
                // otherwise it starts collapsed. Outside a search an item opens when its node is
                // checked, flagged expanded, or found in ChoiceListTreeNode.
                if (IsInSearch == true)
                {
                    if (IsExpandedSearchNode == true)
                    {
                        TVI.IsExpanded = true;
                    }
                }
                else
                {
                    //判断树形结构节点是否是全新的
                    TreeNodeEntity TreeNodeTemp = null;
                    if (ChoiceListTreeNode != null && ChoiceListTreeNode.Count > 0)
                    {
                        // ChoiceListTreeNode holds the leaves that were checked at the last Init
                        // or confirm, so their items stay open even after their own flags have
                        // changed.
                        TreeNodeTemp = ChoiceListTreeNode.Find(p => p.TreeNodeID == TNE.TreeNodeID);
                    }
                    if (TNE.IsCheckTreeNode == true || TNE.IsExpanded == true || TreeNodeTemp != null)
                    {
                        TVI.IsExpanded = true;
                    }
                }
                // ShowCheckbox chooses between a CheckBox header, which also registers the
                // checkbox in TNE.obj, and a plain string header.
                if (ShowCheckbox == true)
                {
                    TVI.Header = TreeNodeCb(TNE);
                }
                else
                {
                    TVI.Header = TreeNodeGetName(TNE);
                }

                return TVI;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取界面需要展示的内容
        /// </summary>
        /// <returns></returns>
        private string GetTreeNodeShowMessage(TreeNodeEntity TNE)
        {
            try
            {
                string strShowMeaasge = "";
                // Returns an empty string for a TNSC value outside the three cases, so such nodes
                // show a blank header; CodeAndName is the value TVIGetData filled in just before
                // this call.
                switch (TNSC)
                {
                    case TreeNodeShowConfig.ShowCode:
                        strShowMeaasge = TNE.TreeNodeCode;
                        break;
                    case TreeNodeShowConfig.ShowCodeAndName:
                        strShowMeaasge = TNE.CodeAndName;
                        break;
                    case TreeNodeShowConfig.ShowName:
                        strShowMeaasge = TNE.TreeNodeName;
                        break;
                    default: break;
                }

                return strShowMeaasge;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 生成带有CHeckbox类型的控件
        /// </summary>
        /// <param name="TNE"></param>
        /// <returns></returns>
        private CheckBox TreeNodeCb(TreeNodeEntity TNE)
        {
            try
            {
                CheckBox Cb = new CheckBox();
                // Tag links the checkbox back to its entity, which is how Cb_Click finds the node
                // that was clicked.
                Cb.Tag = TNE;
                Cb.Content = GetTreeNodeShowMessage(TNE);
                if (TNE.IsCheckTreeNode)
                {
                    Cb.IsChecked = true;
                }
                // obj links the entity to the checkbox that the propagation methods update; each
                // build overwrites it, so nodes left out of a filtered build keep the checkbox
                // from an earlier build, which is no longer in the tree.
                TNE.obj = Cb;

                //检查节点，赋予事件
                Cb.Click += new RoutedEventHandler(Cb_Click);

                return Cb;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取节点名称
        /// </summary>
        /// <param name="TNE"></param>
        /// <returns></returns>
        private string TreeNodeGetName(TreeNodeEntity TNE)
        {
            try
            {
                return GetTreeNodeShowMessage(TNE);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 检查当前节点是否有子节点
        /// </summary>
        /// <param name="NodeID"></param>
        /// <param name="ListTNE"></param>
        /// <returns></returns>
        private List<TreeNodeEntity> CheckNodeHasChild(string NodeID, List<TreeNodeEntity> ListTNE)
        {
            try
            {
                // Returns an empty list, never null, when no node names NodeID as its parent, and
                // CreatTree treats that as a leaf.
                return ListTNE.Where(p => p.TreeNodeParentID == NodeID).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 根据检审索条件获取到检索节点以及全部相关的子节点、父节点
        /// </summary>
        /// <param name="strSearchContent"></param>
        /// <param name="ListSearchTreeNode"></param>
        private void GetSearchList(string strSearchContent, List<TreeNodeEntity> ListSearchTreeNode)
        {
            // IndexOf(string) here is case- and culture-sensitive; a null TreeNodeName or
            // TreeNodeCode just does not match. Checked leaves that have had a checkbox are always
            // included, so current choices stay visible while filtering. Pinyin matches only nodes
            // the pinyin timer has already reached.
            try
            {
                //获取到检索节点：名称、编码或拼音匹配的节点，以及已选中的末级节点
                List<TreeNodeEntity> ListSearch = ListTreeNode.Where(p => (p.TreeNodeName != null && p.TreeNodeName.IndexOf(strSearchContent) != -1) ||
                    (p.TreeNodeCode != null && p.TreeNodeCode.IndexOf(strSearchContent) != -1) ||
                    (p.IsCheckTreeNode == true && p.obj != null && p.IsBottomNode == true) || (p.NamePingYin != null && p.NamePingYin.IndexOf(strSearchContent) != -1)).ToList();
                //将上步获取的检索节点存入ListSearchTreeNode
                AddSearchTreeNode(ListSearch, ListSearchTreeNode);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 向ListSearchTreeNode加检索内容
        /// </summary>
        /// <param name="ListTNE">待加入的树节点</param>
        /// <param name="ListSearchTreeNode"></param>
        private void AddSearchTreeNode(List<TreeNodeEntity> ListTNE, List<TreeNodeEntity> ListSearchTreeNode)
        {
            try
            {
                TreeNodeEntity TNE;
                if (ListTNE != null && ListTNE.Count > 0)
                {
                    foreach (TreeNodeEntity item in ListTNE)
                    {
                        // Deduplicates by TreeNodeID, so a node matching on several fields, or
                        // listed twice, is added only once.
                        TNE = ListSearchTreeNode.Find(p => p.TreeNodeID == item.TreeNodeID);

                        //如果检索不出来重复的项目，就添加进去
                        if (TNE == null)
                        {
                            //如果是被选择的，就IsExpanded =true
                            if (item.IsCheckTreeNode == true)
                            {
                                // IsExpanded is rewritten on the shared entity, checked nodes true
                                // and others false; the value outlasts the search and is read
                                // again by TVIGetData when the full tree is rebuilt.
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
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置父节点选中或者取消
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="CheckOrCancl">选中或者取消（true选中，false取消）</param>
        private void CheckORCanclFatherNode(TreeNodeEntity TNE, bool CheckOrCancl)
        {
            try
            {
                //如果不为空
                if (TNE != null)
                {
                    //设置父节点是否被选择
                    TNE.IsCheckTreeNode = CheckOrCancl;

                    //如果选择到的节点不为空
                    if (TNE.obj != null)
                    {
                        // Updates the visible checkbox as well as the flag; a starting node
                        // without a checkbox gets only its flag, and no parent is visited.
                        TNE.obj.IsChecked = CheckOrCancl;

                        //查询订节点
                        TreeNodeEntity TNEFather = ListTreeNode.Find(p => p.TreeNodeID == TNE.TreeNodeParentID);
                        // The parent's flag is set even when it has no checkbox, but the walk goes
                        // further up only through parents that have one and are not roots. A
                        // parent ID that matches no node ends the walk.
                        if (TNEFather != null)
                        {
                            TNEFather.IsCheckTreeNode = CheckOrCancl;

                            if (TNEFather.obj != null)
                            {
                                TNEFather.obj.IsChecked = CheckOrCancl;

                                if (TNEFather.TreeNodeParentID != null)
                                {
                                    // The recursive call sets this parent's flag and checkbox once
                                    // more before moving on to its own parent.
                                    CheckORCanclFatherNode(TNEFather, CheckOrCancl);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置子节点（包括孙级节点）是否选中或者不选中
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="CheckOrCancl"></param>
        private void CheckOrCanclChildNode(TreeNodeEntity TNE, bool CheckOrCancl)
        {
            try
            {
                if (TNE != null)
                {
                    //设置父节点设置是否选中,但本身不选中
                    TNE.IsCheckTreeNode = CheckOrCancl;

                    // If the starting node has no checkbox, only its own flag changes and none of
                    // its children are touched.
                    if (TNE.obj != null)
                    {
                        TNE.obj.IsChecked = CheckOrCancl;

                        //获取子节点
                        List<TreeNodeEntity> listTNEChild = ListTreeNode.Where(p => p.TreeNodeParentID == TNE.TreeNodeID).ToList<TreeNodeEntity>();
                        if (listTNEChild != null)
                        {
                            foreach (TreeNodeEntity item in listTNEChild)
                            {
                                item.IsCheckTreeNode = CheckOrCancl;

                                // A child without a checkbox still gets its flag, but its own
                                // descendants are not visited.
                                if (item.obj != null)
                                {
                                    item.obj.IsChecked = CheckOrCancl;

                                    //如果还有子节点继续查询
                                    CheckOrCanclChildNode(item, CheckOrCancl);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置父级节点选中
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="CheckOrCancl"></param>
        private void SetFatherNodeCheck(TreeNodeEntity TNE, bool CheckOrCancl)
        {
            try
            {
                if (TNE != null)
                {
                    // Used only for preselection from MessageConfig before the tree is built, so
                    // it changes entity flags and never checkboxes.
                    TNE.IsCheckTreeNode = CheckOrCancl;
                    TNE.IsExpanded = CheckOrCancl;
                    if (TNE.TreeNodeParentID != null)
                    {
                        // A parent ID that matches no node leaves TNEFather null, which the
                        // recursive call in the default case receives and ignores.
                        TreeNodeEntity TNEFather = ListTreeNode.Find(p => p.TreeNodeID == TNE.TreeNodeParentID);

                        //如果只可以选择一条且只可以选择末级科目，就将所有的父级节点变成checkbox = false  IsExpanded = false
                        switch (CTNC)
                        {
                            // In NolyChecked mode the chosen node stays checked while its
                            // ancestors are left unchecked and only expanded; a parent already
                            // expanded or checked is taken as handled and ends the walk. For leaf
                            // C under B under A, C becomes checked and expanded, and B and A
                            // become unchecked and expanded.
                            case CheckTreeNodeConfig.NolyChecked:
                                //如果IsExpanded配置成了true 就说明当前的上级节点已经被当前的新的子节点赋值进去了，
                                if (TNEFather.IsExpanded == true || TNEFather.IsCheckTreeNode == true)
                                {
                                    return;//如果父级节点已经变成了选中，就无须赋值
                                }
                                else
                                {
                                    SetFatherNodeCheck(TNEFather, false, true);
                                }
                                break;

                            default:
                                // Every other mode copies the same value up the whole chain, so
                                // for leaf C under B under A all three end up checked and
                                // expanded.
                                SetFatherNodeCheck(TNEFather, CheckOrCancl);
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 如果只可以选择一条且只可以选择末级科目，就将所有的父级节点变成checkbox = false  IsExpanded = isExpanded
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="checkBoxIsChecked">checkBox是否被选中内容变量</param>
        /// <param name="IsExpanded">是否IsExpanded变量</param>
        private void SetFatherNodeCheck(TreeNodeEntity TNE, bool checkBoxIsChecked, bool IsExpanded)
        {
            try
            {
                if (TNE != null)
                {
                    //如果将checkbox配置为false 表示上级科目不可以选中
                    TNE.IsCheckTreeNode = checkBoxIsChecked;
                    //如果将IsExpanded配置成了true 就说明当前的上级节点已经被当前的新的子节点赋值进去了， 如果是false 就表示上级节点还没被赋值
                    TNE.IsExpanded = IsExpanded;

                    // The walk stops as soon as a parent is already expanded, so when several
                    // chosen leaves share ancestors the shared part is walked only once.
                    if (TNE.TreeNodeParentID != null)
                    {
                        //查找父级节点
                        TreeNodeEntity TNEFather = ListTreeNode.Find(p => p.TreeNodeID == TNE.TreeNodeParentID);

                        //如果已经是expanded true，说明上级科目节点已经被当前子节点设置为 expanded 就返回，无须继续设置。
                        if (TNEFather.IsExpanded == true)
                        {
                            return;
                        }

                        //返回赋值过的上级科目节点（checkbox=flase, IsExpanded=true）
                        SetFatherNodeCheck(TNEFather, checkBoxIsChecked, IsExpanded);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 根据选择的根节点创建树型结构
        /// </summary>
        /// <param name="ListFirstNode"></param>
        private void CreatTreeByRootNode(List<TreeNodeEntity> ListFirstNode, List<TreeNodeEntity> ListTNE)
        {
            try
            {
                // tree is the single root item of the view; its header shows RootNodeTitle and it
                // is always expanded.
                tree.Header = RootNodeTitle;
                tree.IsExpanded = true;
                // The passed ListFirstNode is ignored and recomputed: roots are the nodes of
                // ListTNE whose TreeNodeParentID is null. A node whose parent ID points to a node
                // missing from ListTNE is never reached.
                ListFirstNode = ListTNE.Where(p => p.TreeNodeParentID == null).ToList();
                if (ListFirstNode != null)
                {
                    foreach (TreeNodeEntity item in ListFirstNode)
                    {
                        CreatTree(item, tree, ListTNE);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 从列表中查询指定元素的父级元素
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="ListTNE"></param>
        /// <param name="RetListTNE"></param>
        private void GetFatherList(TreeNodeEntity TNE, List<TreeNodeEntity> ListTNE, List<TreeNodeEntity> RetListTNE)
        {
            try
            {
                if (TNE != null && ListTNE != null && ListTNE.Count > 0)
                {
                    //判断此节点列表里存不存在
                    TreeNodeEntity TNETemp = RetListTNE.Find(p => p.TreeNodeID == TNE.TreeNodeID);
                    if (TNETemp == null)
                    {
                        // Adds the node itself first, then each ancestor found by ID, skipping any
                        // already in RetListTNE; a parent ID with no matching node ends the walk.
                        RetListTNE.Add(TNE);
                    }
                    if (TNE.TreeNodeParentID != null)
                    {
                        List<TreeNodeEntity> listTNEChild = ListTNE.Where(p => p.TreeNodeID == TNE.TreeNodeParentID).ToList();
                        if (listTNEChild != null && listTNEChild.Count > 0)
                        {
                            foreach (TreeNodeEntity item in listTNEChild)
                            {
                                GetFatherList(item, ListTNE, RetListTNE);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 从列表中查找节点（选择/要显示）的父级,同时根据IsExpanded配置更改,IsCheckTreeNode配置 选择节点的父节点是否可以展开
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="ListTNE"></param>
        private void GetFatherListAndSetIsExpanded(TreeNodeEntity TNE, List<TreeNodeEntity> ListTNE, bool IsExpanded, bool IsCheckTreeNode)
        {
            try
            {
                if (TNE != null && ListTNE != null && ListTNE.Count > 0)
                {
                    // Sets the same two flags on the node and on every ancestor up to a root; only
                    // entity data changes, so callers update checkboxes themselves. A parent ID
                    // that matches no node ends the walk.
                    TNE.IsExpanded = IsExpanded;
                    TNE.IsCheckTreeNode = IsCheckTreeNode;

                    List<TreeNodeEntity> listTNEChild = ListTNE.Where(p => p.TreeNodeID == TNE.TreeNodeParentID).ToList();
                    if (listTNEChild != null && listTNEChild.Count > 0)
                    {
                        foreach (TreeNodeEntity item in listTNEChild)
                        {
                            GetFatherListAndSetIsExpanded(item, ListTNE, IsExpanded, IsCheckTreeNode);
                        }
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 从本节点开始列表选择某一个的所有子孙节点
        /// </summary>
        /// <param name="TNE"></param>
        /// <param name="ListTNE"></param>
        /// <param name="RetListTNE"></param>
        private void GetChildList(TreeNodeEntity TNE, List<TreeNodeEntity> ListTNE, List<TreeNodeEntity> RetListTNE)
        {
            try
            {
                if (TNE != null && ListTNE != null && ListTNE.Count > 0)
                {
                    //判断自己本身在不在列表中
                    TreeNodeEntity TNETemp = RetListTNE.Find(p => p.TreeNodeID == TNE.TreeNodeID);

                    if (TNETemp == null)//如果待返回的列表里不存在
                    {
                        // The node is added once; the walk down then stops at nodes flagged
                        // IsBottomNode, a flag set by the last CreatTree build, so a node never
                        // built keeps whatever value it carried.
                        RetListTNE.Add(TNE);
                    }

                    //如果是递归到最后一个节点就直接返回
                    if (TNE.IsBottomNode == true)
                    {
                        return;
                    }
                    List<TreeNodeEntity> listTNEChild = ListTNE.Where(p => p.TreeNodeParentID == TNE.TreeNodeID).ToList();
                    if (listTNEChild != null && listTNEChild.Count > 0)
                    {
                        foreach (TreeNodeEntity item in listTNEChild)
                        {
                            GetChildList(item, ListTNE, RetListTNE);
                        }
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 选中的Checkbox的相关处理,需要连子节点、父节点以及孙级节点一起处理。
        /// </summary>
        /// <param name="TNE">当前节点</param>
        /// <param name="ListTTempTNE">临时存放的列表</param>
        /// <param name="blCheckOne">临时存放列表是否应用</param>
        private void SetCheckBox(TreeNodeEntity TNE, List<TreeNodeEntity> ListTTempTNE, bool blCheckOne)
        {
            try
            {
                //如果只可以选择一条，那么将第一次选择过但非此次选择的取消选择
                if (blCheckOne == true && ListTTempTNE != null)
                {
                    // Single-choice modes: ListTTempTNE holds every node flagged checked before
                    // this click. The clicked node's descendants and ancestors go into ListDel and
                    // are left alone; every other previously checked node is cleared along with
                    // its ancestors' flags. With leaf X under P checked, clicking leaf Y under Q
                    // leaves X and P outside ListDel, so they are unchecked and collapsed before Y
                    // and Q are checked.
                    List<TreeNodeEntity> ListDel = new List<TreeNodeEntity>();

                    //获取到当前的这个被选择的节点的所有子孙节点以及父节点。将这个结果返回到新的列表里。
                    GetChildList(TNE, ListTreeNode, ListDel);
                    GetFatherList(TNE, ListTreeNode, ListDel);

                    foreach (TreeNodeEntity item in ListTTempTNE) //从ListTTempTNE取数据 
                    {
                        //查询ListTTempTNE是否存在于当前节点的子孙节点或父节点中
                        TreeNodeEntity Temp = ListDel.Find(p => p.TreeNodeID == item.TreeNodeID);

                        //如果不存在，就将它设置成非选择状态，且将前选择过(第一次选择)的状态取消。
                        if (Temp == null) 
                        {
                            //从根节点开始逐个取消选中，全部设置未收缩状态。
                            GetFatherListAndSetIsExpanded(item, ListTreeNode, false, false);
                            // Only the checkbox of a node listed in ListTTempTNE is cleared here;
                            // its ancestors get their flags cleared, and their checkboxes are
                            // cleared only when they are in ListTTempTNE themselves.
                            if (item.obj != null)
                            {
                                item.obj.IsChecked = false;
                            }
                        }
                    }                   
                }

                //如果此节点是被选中的
                if (TNE.obj.IsChecked == true)
                {
                    //从根节点开始逐个设置成展开和选中状态
                    GetFatherListAndSetIsExpanded(TNE, ListTreeNode, true, true);
                    // Checking sets the flags of every ancestor, then ticks the checkboxes up the
                    // chain and down through the whole subtree of the clicked node.
                    CheckORCanclFatherNode(TNE, true);
                    CheckOrCanclChildNode(TNE, true);
                }
                else
                {
                    //从根节点开始逐个设置成不展开和不选中状态，   
                    GetFatherListAndSetIsExpanded(TNE, ListTreeNode, false, false);
                    // Unchecking clears the flags of every ancestor, whatever the state of their
                    // other children, but leaves the ancestors' checkboxes as they are; the
                    // subtree below is cleared in both flags and checkboxes.
                    CheckOrCanclChildNode(TNE, false);//只取消子节点
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the full tree from ListTreeNode and then records the checked leaves as the
        /// current choice; it runs on load and whenever the search text becomes empty. Items are
        /// only appended, so the caller empties tree.Items first when a tree is already shown, as
        /// TextChanged does.
        /// </summary>
        private void Init()
        {
            try
            {
                List<TreeNodeEntity> ListFirstNode = new List<TreeNodeEntity>();
                // With no node list only the root item is shown and ChoiceListTreeNode is left as
                // it was.
                if (ListTreeNode == null)
                {
                    return;
                }
                //根据配置的父节点和list生成树型结构
                CreatTreeByRootNode(ListFirstNode, ListTreeNode);

                //选择的节点
                ChoiceListTreeNode = ListTreeNode.Where(p => p.IsBottomNode && p.IsCheckTreeNode).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 模糊查询
        /// </summary>
        private void TextChanged(string strSearchContent)
        {
            try
            {
                // The tree is emptied before either branch, because CreatTreeByRootNode only
                // appends items.
                tree.Items.Clear();
                if (string.IsNullOrEmpty(strSearchContent))
                {
                    Init();
                    return;
                }
                else
                {
                    // IsInSearch changes how TVIGetData expands items and keeps t_Elapsed from
                    // starting another search while this one builds.
                    IsInSearch = true;

                    List<TreeNodeEntity> ListSearch = new List<TreeNodeEntity>();
                    //根据检审索条件获取到检索节点以及全部相关的子节点、父节点
                    GetSearchList(strSearchContent, ListSearch);

                    List<TreeNodeEntity> ListSearchTreeNode = new List<TreeNodeEntity>();

                    // Each match is widened to its whole subtree and its chain of ancestors, so
                    // the filtered tree still hangs from real roots; a match on a mid-level node
                    // brings in its parents, itself and everything under it.
                    foreach (TreeNodeEntity item in ListSearch)
                    {
                        //获取全体子孙节点
                        GetChildList(item, ListTreeNode, ListSearchTreeNode);
                        //获取全体父节点
                        GetFatherList(item, ListTreeNode, ListSearchTreeNode);
                    }
                    // Passed to CreatTreeByRootNode, which recomputes the same roots from
                    // ListSearchTreeNode itself.
                    List<TreeNodeEntity> ListFirstNode = ListSearchTreeNode.Where(p => p.TreeNodeParentID == null).ToList();
                    //将获取到的子孙节点、父节点根据配置的父节点和list生成树型结构
                    CreatTreeByRootNode(ListFirstNode, ListSearchTreeNode);
                    IsInSearch = false;
                    // Recorded here as well as in t_Elapsed, so the timer treats this text as
                    // handled.
                    strLastChangeText = strSearchContent;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 检查节点，赋予事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox Cb = sender as CheckBox;
                if (Cb.Tag == null)
                {
                    return;
                }
                else
                {
                    TreeNodeEntity TNE = Cb.Tag as TreeNodeEntity;
                    if (TNE != null)
                    {
                        List<TreeNodeEntity> ListT = null;
                        switch (CTNC)
                        {
                            //如果父节点选中，就选中下级按钮，且将其它父节点取消
                            case CheckTreeNodeConfig.CheckFantherNodeAndCheckOneButtomNode:
                                // Single-choice modes pass every node currently flagged checked;
                                // the clicked node's own flag has not been updated yet, so the
                                // list reflects its state before the click.
                                ListT = ListTreeNode.Where(p => p.IsCheckTreeNode).ToList();
                                SetCheckBox(TNE, ListT, true);
                                break;

                            case CheckTreeNodeConfig.CheckkFantherNodeAndCheckMultipleButtomNode:
                                // Multiple-choice modes keep earlier choices and only propagate
                                // the clicked node's new state.
                                SetCheckBox(TNE, null, false);
                                break;

                            //如果父节点选中，就选中多个下级按钮，且将其它父节点取消
                            case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckOneButtomNode:
                                ListT = ListTreeNode.Where(p => p.IsCheckTreeNode).ToList();
                                SetCheckBox(TNE, ListT, true);
                                break;

                            case CheckTreeNodeConfig.NotCheckFantherNodeAndCheckMultipleButtomNode:
                                SetCheckBox(TNE, null, false);
                                break;

                            case CheckTreeNodeConfig.NolyChecked:
                            default:                                
                                // NolyChecked and any other mode only copy the checkbox state to
                                // the clicked node's flag, with no change to parents or children;
                                // a null IsChecked counts as unchecked.
                                if (Cb.IsChecked == true)
                                {
                                    TNE.IsCheckTreeNode = true;
                                }
                                else
                                {
                                    TNE.IsCheckTreeNode = false;
                                }
                                break;
                        }

                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs Init before Search so the full tree exists before the debounce timer can start a
        /// filtered rebuild.
        /// </summary>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                tbTitle.Text = Title;

                //展开树型结构
                Init();

                //检索
                Search();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Closes without touching ChoiceListTreeNode, so afterwards it still holds what the
        /// constructor or the last Init computed.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void WmSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Leading spaces are removed as typed; t_Elapsed trims the text it compares and
                // searches, so spaces inside or at the end of a term stay while typing.
                WmSearch.Text = WmSearch.Text.TrimStart();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 判断是否是等于Down
        /// </summary>
        KeyStates keystates = KeyStates.None;
        /// <summary>
        /// Records the key state and restarts the debounce timer on every key release; t_Elapsed
        /// then waits until the text is handled before stopping.
        /// </summary>
        private void WmSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                 keystates = e.KeyStates;
                t.Start();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the chosen nodes in ChoiceListTreeNode for the caller and then closes the window.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                switch (CTNC)
                {
                    case CheckTreeNodeConfig.NolyChecked:
                        // NolyChecked returns every checked node, parents included.
                        ChoiceListTreeNode = ListTreeNode.Where(p => p.IsCheckTreeNode).ToList();
                        break;

                    default:
                        // Other modes return only checked leaves, judged by IsBottomNode from the
                        // last build.
                        ChoiceListTreeNode = ListTreeNode.Where(p => p.IsBottomNode && p.IsCheckTreeNode).ToList();
                        break;
                }

                Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 拼音转换计数器
        /// </summary>
        int Times = 0;
        /// <summary>
        /// Records the key state on key press; t_Elapsed holds a search back only while this value
        /// equals KeyStates.Down exactly.
        /// </summary>
        private void WmSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                keystates = e.KeyStates;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 上一次输入的文本信息
        /// </summary>
        string strLastChangeText = "";
        /// <summary>
        /// 输入总间隔时间
        /// </summary>
        double InputTotalTime;
        /// <summary>
        /// 文本输入次数
        /// </summary>
        int intputTimes;
        /// <summary>
        /// 测试TotalTime
        /// </summary>
        double dbTime;
        /// <summary>
        /// 时间
        /// </summary>
        DateTime dtSearchTime;
        /// <summary>
        /// 是否正在检索
        /// </summary>
        bool IsInSearch = false;
    }
}
