/*
 * Builds and edits a message release: Window_Loaded runs InitData, which fills every combo box
 * from fixed or server-supplied dictionaries and loads two tree lists, then copies an existing
 * release and its recipient rows into the controls when one was passed in. Selection handlers show
 * or hide recipient and button panels and resize the window through WindowHegit. Publishing checks
 * the title, assembles the release entity from the controls and, for selected users only, one
 * recipient row per semicolon-separated key, then sends both through
 * ServerConfigManager.ReleaseMessage. The publish code casts each combo's SelectedItem to a
 * KeyValuePair of the dictionary bound in InitData, so InitData must have run first.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;

namespace Mibeto.KJPT.InsideUCs.ReleaseMessageManager
{
    /// <summary>
    /// ReleaseMessageWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReleaseMessageWindow : Window
    {
        /// <summary>
        /// Base window height. WindowHegit adds the height of each visible optional panel to this
        /// value on every recalculation.
        /// </summary>
        private double dbhegit = 460;

        #region 变量申明
        //消息类型
        private Dictionary<short?, string> dicXXLX;

        //有效标志
        private Dictionary<short?, string> dicYXBZ;

        //消息显示位置
        private Dictionary<string, string> dicXYWZ;

        //操作中断
        private Dictionary<short?, string> dicCZZD;

        //接收对象
        private Dictionary<short?, string> dicJSDX;
        //接受类型
        private Dictionary<string, string> dicJSLX;

        //地区代码集合
        private List<TreeNodeEntity> Listdqdm = new List<TreeNodeEntity>();

        //税务机关
        private List<TreeNodeEntity> Listswjg = new List<TreeNodeEntity>();
        #endregion

        /// <summary>
        /// Release being edited. It stays null for a new message, and ReleaseMessgeContent uses
        /// that to choose between keeping the existing key and creating a new one.
        /// </summary>
        private US_XXFBGLEntity us_xxfb = null;

        //构造函数
        public ReleaseMessageWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the window on an existing release. The fields are copied into the controls in
        /// Window_Loaded, not here.
        /// </summary>
        public ReleaseMessageWindow(US_XXFBGLEntity _us_xxfb)
        {
            InitializeComponent();

            us_xxfb = _us_xxfb;
        }

        //加载数据
        private void InitData()
        {
            // Each combo gets ItemsSource, DisplayMemberPath "Value", SelectedValuePath "Key" and
            // SelectedIndex 0, so a default item is always selected. ReleaseMessgeContent relies
            // on that for its casts. Setting SelectedIndex can raise the SelectionChanged
            // handlers, which resize the window.
            try
            {

                // Message type keys are 0, 1, 3 and 4. cbXXLX_SelectionChanged and
                // ReleaseMessgeContent test these key values directly, so changing a key here
                // changes which panels show and whether button text is saved.
                dicXXLX = new Dictionary<short?, string>();
                dicXXLX.Add(0, "普通消息");
                dicXXLX.Add(1, "网页消息");
                dicXXLX.Add(3, "冒泡消息");
                dicXXLX.Add(4, "首页消息");
                cbXXLX.ItemsSource = dicXXLX;
                cbXXLX.DisplayMemberPath = "Value";
                cbXXLX.SelectedValuePath = "Key";
                cbXXLX.SelectedIndex = 0;

                dicYXBZ = new Dictionary<short?, string>();
                dicYXBZ.Add(1, "有效");
                dicYXBZ.Add(0, "无效");
                cbYXBZ.ItemsSource = dicYXBZ;
                cbYXBZ.DisplayMemberPath = "Value";
                cbYXBZ.SelectedValuePath = "Key";
                cbYXBZ.SelectedIndex = 0;

                // Position choices come partly from the server, so the server is contacted on
                // every load.
                dicXYWZ = ReleaseMessageEnventPlace();
                cbXYWZ.ItemsSource = dicXYWZ;
                cbXYWZ.DisplayMemberPath = "Value";
                cbXYWZ.SelectedValuePath = "Key";
                cbXYWZ.SelectedIndex = 0;

                dicCZZD = new Dictionary<short?, string>();
                dicCZZD.Add(0, "无中断");
                dicCZZD.Add(1, "中断");
                cbCZZD.ItemsSource = dicCZZD;
                cbCZZD.DisplayMemberPath = "Value";
                cbCZZD.SelectedValuePath = "Key";
                cbCZZD.SelectedIndex = 0;


                dicJSDX = new Dictionary<short?, string>();
                dicJSDX.Add(0, "全部用户");
                dicJSDX.Add(1, "部分用户");
                cbJSDX.ItemsSource = dicJSDX;
                cbJSDX.DisplayMemberPath = "Value";
                cbJSDX.SelectedValuePath = "Key";
                cbJSDX.SelectedIndex = 0;

                // Recipient type keys are the strings "0", "1" and "2", added in the same order as
                // the items. AcceptMessageUser writes the selected index as the key, so index 1 is
                // stored as "1".
                dicJSLX = new Dictionary<string, string>();
                dicJSLX.Add("0", "按税号接收");
                dicJSLX.Add("1", "按税务机关接收");
                dicJSLX.Add("2", "按区域接收");
                cbJSLX.ItemsSource = dicJSLX;
                cbJSLX.DisplayMemberPath = "Value";
                cbJSLX.SelectedValuePath = "Key";
                cbJSLX.SelectedIndex = 0;

                //地区代码
                if (Listdqdm.Count == 0)
                {
                    // GetListTreeNode appends to the list it is given and returns that same list.
                    // The Count check stops a second load from adding duplicate nodes.
                    Listdqdm = GetListTreeNode(Listdqdm, "579E414981B44D0ABD0977123451234w");
                }

                //税务机关
                if (Listswjg.Count == 0)
                {
                    Listswjg = GetListTreeNode(Listswjg, "579E414981B44D0ABD0977123451234z");
                }
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //加载详细消息数据
        private void InitData(US_XXFBGLEntity xxfb)
        {
            try
            {
                // Binds all combos before the entity's values are applied. The dictionary lookups
                // below depend on those dictionaries being built first.
                this.InitData();

                if (xxfb == null)
                {
                    // A new release keeps the defaults set by InitData().
                    return;
                }
                //消息类型
                if (xxfb.XXLX != null && dicXXLX.ContainsKey(xxfb.XXLX))
                {
                    // The stored key is turned into its display text and assigned to Text, so the
                    // combo is matched by the text shown rather than by the key. A key missing
                    // from the dictionary leaves the default in place.
                    cbXXLX.Text = dicXXLX[xxfb.XXLX];
                }

                //消息显示位置
                if (xxfb.XXXYWZ != null && dicXYWZ.ContainsKey(xxfb.XXXYWZ))
                {
                    cbXYWZ.Text = dicXYWZ[xxfb.XXXYWZ];
                }

                //有效标志
                if (xxfb.QYBZ != null && dicYXBZ.ContainsKey(xxfb.QYBZ))
                {
                    cbYXBZ.Text = dicYXBZ[xxfb.QYBZ];
                }

                //操作中断
                if (xxfb.SFZDDQCZ != null && dicCZZD.ContainsKey(xxfb.SFZDDQCZ))
                {
                    cbCZZD.Text = dicCZZD[xxfb.SFZDDQCZ];
                }

                //接收对象
                if (xxfb.SFQBXS != null && dicJSDX.ContainsKey(xxfb.SFQBXS))
                {
                    cbJSDX.Text = dicJSDX[xxfb.SFQBXS];
                }

                //标题
                tbTitle.Text = xxfb.XXBT;

                //消息内容
                tbContent.Text = xxfb.XXNR;

                //消息连接
                tbXXLJ.Text = xxfb.XXLJ;

                tbLeftButton.Text = xxfb.LEFTBUTTONMESSAGE;

                tbRightButton.Text = xxfb.RIGHTBUTTONMESSAGE;


                //有效期起
                dtyxqq.SelectedDate = xxfb.YXKSSJ;

                //有效期止
                dtyxqz.SelectedDate = xxfb.YXJZSJ;

                //允许点击
                if (xxfb.YSCSXZ != null)
                {
                    // An empty limit is shown as "0", which matches the value ReleaseMessgeContent
                    // falls back to when the box is blank.
                    tbYDCS.Text = xxfb.YSCSXZ.ToString();
                }
                else
                {
                    tbYDCS.Text = "0";
                }

                //接受人员
                List<US_XXJSGLEntity> ListJSGL = ServerConfigManager.ScreenUS_XXJSGL(new US_XXJSGLEntity
                {
                    XXFBGL_ZJ = xxfb.ZJ
                });

                // Recipient rows are fetched by the release key. The recipient type combo is set
                // from the first row only, and the other rows are still routed by their own JSLX.
                if (ListJSGL != null && ListJSGL.Count > 0)
                {
                    if (!string.IsNullOrEmpty(ListJSGL[0].JSLX)
                        && dicJSLX.ContainsKey(ListJSGL[0].JSLX))
                    {
                        cbJSLX.Text= dicJSLX[ListJSGL[0].JSLX];
                    }

                        foreach (US_XXJSGLEntity li in ListJSGL)
                    {
                        switch (li.JSLX)
                        {
                            //按税号接收
                            case "0":
                                // Each key is appended with a trailing ";". For example, rows "A"
                                // and "B" give "A;B;". AcceptMessageUser splits this text again
                                // and skips the empty piece after the last separator.
                                tbshjs.Text = tbshjs.Text + li.JSGJZ + ";";
                                break;
                            //按税务机关接收
                            case "1":
                                // Content is an object. Concatenating it with a string produces a
                                // string even when Content starts out null.
                                tbswjg.Content = tbswjg.Content + li.JSGJZ + ";";
                                break;
                            //按区域接受
                            case "2":
                                tbdqdm.Content = tbdqdm.Content + li.JSGJZ + ";";
                                break;
                            default:
                                break;
                        }
                    }
                }

            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //消息发布功能位置
        private Dictionary<string, string> ReleaseMessageEnventPlace()
        {
            try
            {
                // The three fixed entries come first, followed by one entry per server function
                // keyed by its ZJ. Dictionary.Add throws ArgumentException on a duplicate key, so
                // a server ZJ equal to "", "Festival" or "MyMessage", or a repeated ZJ, aborts
                // loading.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("", "登录");
                dic.Add("Festival", "节日消息");
                dic.Add("MyMessage", "我的消息");
                List<US_GNGLEntity> ListGN = ServerConfigManager.ScreenReleaseMessageFuntion("F71AFE80700F1D68E040007F01003021");
                if (ListGN != null && ListGN.Count > 0)
                {
                    foreach (US_GNGLEntity Li in ListGN)
                    {
                        dic.Add(Li.ZJ, Li.JDMC);
                    }
                }
                return dic;
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //信息发布：发布消息
        private US_XXFBGLEntity ReleaseMessgeContent()
        {
            try
            {
                // Builds a fresh entity from the controls instead of changing the one passed in.
                // Only its key is carried over.
                US_XXFBGLEntity US_XXFBGL = new US_XXFBGLEntity();

                if (us_xxfb != null)
                {
                    // Reusing the existing key makes the publish refer to the same release rather
                    // than create a new one.
                    US_XXFBGL.ZJ = us_xxfb.ZJ;
                }
                else
                {
                    // Format "N" gives 32 hexadecimal digits with no hyphens, which are then
                    // upper-cased.
                    US_XXFBGL.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }

                US_XXFBGL.FBYH_ZJ = App.loginResultEntity.userEntity.Guid;
                //有效标志
                US_XXFBGL.QYBZ = ((KeyValuePair<short?, string>)cbYXBZ.SelectedItem).Key;

                //操作中断
                US_XXFBGL.SFZDDQCZ = ((KeyValuePair<short?, string>)cbCZZD.SelectedItem).Key;

                //是否全部消息                    
                US_XXFBGL.SFQBXS = ((KeyValuePair<short?, string>)cbJSDX.SelectedItem).Key;

                //消息类型
                US_XXFBGL.XXLX = ((KeyValuePair<short?, string>)cbXXLX.SelectedItem).Key;

                //消息显示位置
                US_XXFBGL.XXXYWZ = ((KeyValuePair<string, string>)cbXYWZ.SelectedItem).Key;

                //有效期起
                US_XXFBGL.YXKSSJ = dtyxqq.SelectedDate;

                //有效期止
                US_XXFBGL.YXJZSJ = dtyxqz.SelectedDate;


                US_XXFBGL.GXSJ = DateTime.Now;

                US_XXFBGL.GXR = App.loginResultEntity.userEntity.DLMC;

                US_XXFBGL.XXNR = tbContent.Text;

                US_XXFBGL.XXBT = tbTitle.Text;

                US_XXFBGL.XXLJ = tbXXLJ.Text;
                // Defaults to 0 and is replaced only when the box has non-blank text. short.Parse
                // throws on non-numeric or out-of-range text such as "40000", and btRelase_Click
                // reports that exception as an error.
                US_XXFBGL.YSCSXZ = 0;


                if (!string.IsNullOrEmpty(tbYDCS.Text.Trim()))
                {
                    US_XXFBGL.YSCSXZ = short.Parse(tbYDCS.Text.Trim());

                }


                // Button texts are saved only for message type 0. For other types these fields are
                // left unset on the new entity.
                if (US_XXFBGL.XXLX == 0)
                {
                    US_XXFBGL.LEFTBUTTONMESSAGE = tbLeftButton.Text;

                    US_XXFBGL.RIGHTBUTTONMESSAGE = tbRightButton.Text;
                }

                return US_XXFBGL;
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //接收人员管理
        public List<US_XXJSGLEntity> AcceptMessageUser(US_XXFBGLEntity us_xxfb)
        {
            try
            {

                // Turns the keys of the current recipient type into recipient rows that belong to
                // the given release.
                List<US_XXJSGLEntity> listJS = new List<US_XXJSGLEntity>();
                //按接收类型拆分关键字
                string[] sz = new[] { "" };
                switch (cbJSLX.SelectedIndex)
                {
                    case 0:
                        if (!string.IsNullOrEmpty(tbshjs.Text.Trim()))
                        {
                            // For example, "A;B;" splits into "A", "B" and "". The empty piece is
                            // skipped, so two rows are created.
                            sz = tbshjs.Text.Trim().Split(';');
                        }
                        break;
                    case 1:
                        // These two branches call ToString on Content, so Content must not be null
                        // here.
                        if (!string.IsNullOrEmpty(tbswjg.Content.ToString()))
                        {
                            sz = tbswjg.Content.ToString().Split(';');
                        }
                        break;
                    case 2:
                        if (!string.IsNullOrEmpty(tbdqdm.Content.ToString()))
                        {
                            sz = tbdqdm.Content.ToString().Split(';');
                        }
                        break;
                    default:
                        break;
                }

                if (sz != null && sz.Length > 0)
                {
                    foreach (string li in sz)
                    {
                        if (!string.IsNullOrEmpty(li))
                        {
                            US_XXJSGLEntity xxJSGL = new US_XXJSGLEntity();
                            // Each recipient row gets its own new key in the same 32-digit
                            // upper-case form used for releases.
                            xxJSGL.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            xxJSGL.QYBZ = 1;
                            xxJSGL.JSGJZ = li;
                            xxJSGL.XXFBGL_ZJ = us_xxfb.ZJ;
                            // The selected index is stored as the type key. This matches dicJSLX
                            // because its keys were added as "0", "1" and "2" in item order.
                            xxJSGL.JSLX = cbJSLX.SelectedIndex.ToString();
                            xxJSGL.GXSJ = DateTime.Now;
                            xxJSGL.JSCS = 0;
                            xxJSGL.GXR = App.loginResultEntity.userEntity.DLMC;
                            listJS.Add(xxJSGL);
                        }
                    }
                }

                return listJS;
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //窗体拉伸
        private void WindowHegit()
        {
            try
            {
                // Adds a fixed amount for each optional panel whose own Visibility is Visible. For
                // example, the button row (40), the recipient type row (40) and the tax-number box
                // (75) give 155, plus the base 460 for a height of 615.
                double highmix = 0;
                if (wpLeftButton.Visibility == Visibility.Visible)
                {
                    highmix = highmix + 40;
                }

                if (cbJSLX.Visibility == Visibility.Visible)
                {
                    highmix = highmix + 40;
                }

                if (wpshjs.Visibility == Visibility.Visible)
                {
                    highmix = highmix + 75;
                }

                if (wpswjgje.Visibility == Visibility.Visible)
                {
                    highmix = highmix + 40;
                }

                if (wpdjjs.Visibility == Visibility.Visible)
                {
                    highmix = highmix + 40;
                }

                highmix = highmix + dbhegit;

                this.Height = highmix;
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //查询统计树
        private List<TreeNodeEntity> GetListTreeNode(List<TreeNodeEntity> ListTreeNode, string Key)
        {
            try
            {
                // Asks the server for enabled entries (QYBZ 1) under the given key. A null or
                // empty result returns the list unchanged.
                List<US_CSGLEntity> listUS = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity
                {
                    ZJ_CSLJGL = Key,
                    QYBZ = 1
                });
                if (listUS == null || listUS.Count == 0)
                {
                    return ListTreeNode;
                }

                foreach (US_CSGLEntity li in listUS)
                {
                    TreeNodeEntity treeNodeEntity = new TreeNodeEntity();
                    // SCBM serves as both node ID and code, and BZ holds the parent ID. The tree
                    // is therefore linked through these two fields.
                    treeNodeEntity.TreeNodeID = li.SCBM;
                    treeNodeEntity.TreeNodeParentID = li.BZ;
                    treeNodeEntity.TreeNodeName = li.SCMC;
                    treeNodeEntity.TreeNodeCode = li.SCBM;
                    ListTreeNode.Add(treeNodeEntity);
                }
                return ListTreeNode;
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }



        #region 界面操作


        //窗体加载
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Loads with the entity from the constructor. The parameterless constructor leaves
                // it null, which gives a blank form with defaults.
                InitData(us_xxfb);
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //最小化
        private void btnMinWindow_Click(object sender, RoutedEventArgs e)
        {

        }

        //最大化
        private void btnMaxWindow_Click(object sender, RoutedEventArgs e)
        {

        }

        //关闭
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ExceptionError)
            {
                Common.ShowErrorMesssgeBoxMibeto(ExceptionError.Message);
            }
        }

        //发布
        private void btRelase_Click(object sender, RoutedEventArgs e)
        {
            // The loading window is created before validation but only shown after the title
            // check. The early return never displays it.
            LoadlingWindow loadWindow = new LoadlingWindow("正在发布消息...");
            try
            {
                if (string.IsNullOrEmpty(tbTitle.Text.Trim()))
                {
                    Common.ShowErrorMesssgeBoxMibeto("请输入消息标题！");
                    return;
                }
                loadWindow.Show();

                ReleaseMessageEntity release = new ReleaseMessageEntity();

                // Mode 0 (all users) sends only the release. Mode 1 also sends recipient rows
                // built from the release's own key, so the release has to be built first. Any
                // other index sends an entity with no release.
                switch (cbJSDX.SelectedIndex)
                {
                    //0	全部用户
                    case 0:
                        release.US_XXFB = ReleaseMessgeContent();
                        break;
                    // 1部分用户
                    case 1:
                        release.US_XXFB = ReleaseMessgeContent();
                        release.ListUS_XXJS = AcceptMessageUser(release.US_XXFB).ToArray();
                        break;
                    default:
                        break;
                }
                // Any exception from building or sending, including a parse failure in the limit
                // box, reaches the catch below. That closes the loading window and shows the
                // message, and the window stays open.
                ServerConfigManager.ReleaseMessage(release);

                loadWindow.Close();
                Common.ShowMesssgeBoxMibeto("发布成功！");

                this.Close();
            }
            catch (Exception ExceptionError)
            {
                loadWindow.Close();
                Common.ShowErrorMesssgeBoxMibeto(ExceptionError.Message);
            }


        }

        //选择人员条件
        private void cbJSDX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The keyword and recipient type panels appear only for partial users (index 1).
                // The height is then recalculated for the new layout.
                if (cbJSDX.SelectedIndex == 1)
                {
                    wpgjz.Visibility = Visibility.Visible;
                    wpjslx.Visibility = Visibility.Visible;
                }
                else
                {
                    wpgjz.Visibility = Visibility.Collapsed;
                    wpjslx.Visibility = Visibility.Collapsed;

                }
                WindowHegit();
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //选择接受类型
        private void cbJSLX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                //按税号接收
                if (cbJSLX.SelectedIndex == 0)
                {
                    wpshjs.Visibility = Visibility.Visible;
                    wpswjgje.Visibility = Visibility.Collapsed;
                    wpdjjs.Visibility = Visibility.Collapsed;
                }
                //按税务机关接收
                else if (cbJSLX.SelectedIndex == 1)
                {
                    wpshjs.Visibility = Visibility.Collapsed;
                    wpswjgje.Visibility = Visibility.Visible;
                    wpdjjs.Visibility = Visibility.Collapsed;
                }
                //按区域接收
                else if (cbJSLX.SelectedIndex == 2)
                {
                    wpshjs.Visibility = Visibility.Collapsed;
                    wpswjgje.Visibility = Visibility.Collapsed;
                    wpdjjs.Visibility = Visibility.Visible;
                }
                else
                {
                    wpshjs.Visibility = Visibility.Collapsed;
                    wpswjgje.Visibility = Visibility.Collapsed;
                    wpdjjs.Visibility = Visibility.Collapsed;
                }
                WindowHegit();
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //标题
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove moves the window while the left button is held. It throws
                // InvalidOperationException if the button is not pressed.
                this.DragMove();
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //选择消息类型
        private void cbXXLX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Key 0 shows the two button text rows. Keys 1 and 3 hide them and clear their
                // text so no stale text stays in them. Key 4 falls to default and leaves the
                // current visibility and text as they are.
                switch (((KeyValuePair<short?, string>)cbXXLX.SelectedItem).Key)
                {
                    case 0:
                        wpLeftButton.Visibility = Visibility.Visible;
                        wpRightButton.Visibility = Visibility.Visible;
                        break;
                    case 1:
                        wpLeftButton.Visibility = Visibility.Collapsed;
                        wpRightButton.Visibility = Visibility.Collapsed;
                        tbLeftButton.Text = "";
                        tbRightButton.Text = "";
                        break;
                    case 3:
                        wpLeftButton.Visibility = Visibility.Collapsed;
                        wpRightButton.Visibility = Visibility.Collapsed;
                        tbLeftButton.Text = "";
                        tbRightButton.Text = "";
                        break;
                    default:
                        break;
                }

                WindowHegit();
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //弹出税务机构选择窗口
        private void tbswjg_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The current semicolon-separated codes are passed as the pre-selected choice, so
                // the tree opens with them checked.
                string strDm = "";

                if (tbswjg.Content != null)
                {
                    strDm = tbswjg.Content.ToString();
                }

                List<TreeNodeEntity> listTNE = Common.MibetoShowTree(
              "税务机关选择", "税务机关",
              Listswjg,
              new MessageConfig()
              {
                  ChoiceContent = strDm,
                  Spilt = ";"
              },
              new TreeFuntionConfig()
              {
                  CTNC = CheckTreeNodeConfig.指定文本,
                  TNSC = TreeNodeShowConfig.代码名称,
                  IsExpandedSearchNode = true

              }
          );


                // The text is rebuilt from the returned nodes as "ID;" pairs, the same format
                // AcceptMessageUser splits. A null or empty result clears the field.
                if (listTNE != null && listTNE.Count > 0)
                {
                    tbswjg.Content = "";
                    foreach (TreeNodeEntity li in listTNE)
                    {
                        tbswjg.Content = tbswjg.Content + li.TreeNodeID + ";";
                    }
                }
                else
                {
                    tbswjg.Content = "";
                }
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        //弹出地区选择窗口
        private void tbdqdm_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Same flow as the tax authority picker, but using the region tree list and the
                // tbdqdm field.
                string strDm = "";

                if (tbdqdm.Content != null)
                {
                    strDm = tbdqdm.Content.ToString();
                }

                List<TreeNodeEntity> listTNE = Common.MibetoShowTree(
              "地区选择", "税务机关地区",
              Listdqdm,
              new MessageConfig()
              {
                  ChoiceContent = strDm,
                  Spilt = ";"
              },
              new TreeFuntionConfig()
              {
                  CTNC = CheckTreeNodeConfig.指定文本,
                  TNSC = TreeNodeShowConfig.代码名称,
                  IsExpandedSearchNode = true

              }
          );


                if (listTNE != null && listTNE.Count > 0)
                {
                    tbdqdm.Content = "";
                    foreach (TreeNodeEntity li in listTNE)
                    {
                        tbdqdm.Content = tbdqdm.Content + li.TreeNodeID + ";";
                    }
                }
                else
                {
                    tbdqdm.Content = "";
                }
            }
            catch (Exception ExceptionError)
            {
                throw;
            }
        }

        #endregion 界面操作
    }
}
