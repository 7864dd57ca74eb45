/*
 * A window that publishes one message per spreadsheet row through ServerConfigManager.
 * Window_Loaded calls InitData, which binds the option combo boxes to dictionaries and, when the
 * constructor received a US_XXFBGLEntity, fills the controls from it. btBulkImport_Click stores
 * the imported sheets in dicSheet. btRelase_Click then walks their rows, builds each message with
 * ReleaseMessgeContent and its receiver records with AcceptMessageUser, and sends them one row at
 * a time. The selection handlers show or hide panels and call WindowHegit to resize the window,
 * and the two tree pickers write ';'-separated node IDs that AcceptMessageUser later splits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs.ReleaseMessageManager
{
    /// <summary>
    /// BulkImportMessageWindow.xaml 的交互逻辑
    /// </summary>
    public partial class BulkImportMessageWindow :Window 
    {
        /// <summary>
        /// With this constructor us_xxfb stays null, so InitData(null) only sets default selections
        /// and ReleaseMessgeContent creates a new ZJ on every call.
        /// </summary>
        public BulkImportMessageWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The entity pre-fills the controls when the window loads, and ReleaseMessgeContent reuses
        /// its ZJ for every message built afterwards.
        /// </summary>
        public BulkImportMessageWindow(US_XXFBGLEntity _us_xxfb)
        {
            InitializeComponent();
            us_xxfb = _us_xxfb;
        }

        #region 字段
        /// <summary>
        /// Sheets returned by ReportInPutClass.ReportReadExcel. btRelase_Click refuses to publish
        /// while this is null or empty.
        /// </summary>
        Dictionary<string, NPOI.SS.UserModel.ISheet> dicSheet = new Dictionary<string, NPOI.SS.UserModel.ISheet>();
        /// <summary>
        /// Each of these dictionaries maps a stored value to its display text. The combo boxes are
        /// bound to them, so SelectedItem is a KeyValuePair, and InitData(xxfb) uses them to turn
        /// entity values back into text.
        /// </summary>
        Dictionary<short?, string> dicXXLX;
        Dictionary<short?, string> dicYXBZ;
        Dictionary<string, string> dicXYWZ;
        Dictionary<short?, string> dicCZZD;
        Dictionary<short?, string> dicJSDX;
        /// <summary>
        /// Keys "0", "1" and "2" must stay in the same order as the entries, because
        /// AcceptMessageUser writes cbJSLX.SelectedIndex.ToString() as JSLX and InitData(xxfb)
        /// looks that value up here.
        /// </summary>
        Dictionary<string, string> dicJSLX;
        US_XXFBGLEntity us_xxfb;
        /// <summary>
        /// Base height that WindowHegit adds to the extra height of the visible panels.
        /// </summary>
        double dbhegit = 460;

        /// <summary>
        /// Tree nodes for the two pickers, loaded once by InitData through GetListTreeNode.
        /// </summary>
        List<TreeNodeEntity> Listdqdm = new List<TreeNodeEntity>();
        List<TreeNodeEntity> Listswjg = new List<TreeNodeEntity>();
        #endregion

        /// <summary>
        /// Every combo box shows Value and selects by Key. ReleaseMessgeContent and
        /// cbXXLX_SelectionChanged cast SelectedItem to the matching KeyValuePair type, so the key
        /// types here must match those casts.
        /// </summary>
        private void InitData()
        {
            try
            {
                #region 消息类型
                dicXXLX = new Dictionary<short?, string>();
                dicXXLX.Add(0, "普通消息");
                dicXXLX.Add(1, "网页消息");
                dicXXLX.Add(3, "冒泡消息");
                dicXXLX.Add(4, "首页消息");
                cbXXLX.ItemsSource = dicXXLX;
                cbXXLX.DisplayMemberPath = "Value";
                cbXXLX.SelectedValuePath = "Key";
                cbXXLX.SelectedIndex = 0;
                #endregion

                #region 有效标志
                dicYXBZ = new Dictionary<short?, string>();
                dicYXBZ.Add(1, "有效");
                dicYXBZ.Add(0, "无效");
                cbYXBZ.ItemsSource = dicYXBZ;
                cbYXBZ.DisplayMemberPath = "Value";
                cbYXBZ.SelectedValuePath = "Key";
                cbYXBZ.SelectedIndex = 0;
                #endregion

                #region 信息投放位置
                dicXYWZ = ReleaseMessageEnventPlace();
                cbXYWZ.ItemsSource = dicXYWZ;
                cbXYWZ.DisplayMemberPath = "Value";
                cbXYWZ.SelectedValuePath = "Key";
                cbXYWZ.SelectedIndex = 0;
                #endregion

                #region 重大突发事件
                dicCZZD = new Dictionary<short?, string>();
                dicCZZD.Add(0, "无中断");
                dicCZZD.Add(1, "中断");
                cbCZZD.ItemsSource = dicCZZD;
                cbCZZD.DisplayMemberPath = "Value";
                cbCZZD.SelectedValuePath = "Key";
                cbCZZD.SelectedIndex = 0;
                #endregion

                #region 接收对象
                dicJSDX = new Dictionary<short?, string>();
                dicJSDX.Add(0, "全部用户");
                dicJSDX.Add(1, "部分用户");
                cbJSDX.ItemsSource = dicJSDX;
                cbJSDX.DisplayMemberPath = "Value";
                cbJSDX.SelectedValuePath = "Key";
                // The default is index 1, the branch in which btRelase_Click reads a message body
                // and receiver keys from each sheet row.
                cbJSDX.SelectedIndex = 1;
                #endregion

                #region 接收类型
                dicJSLX = new Dictionary<string, string>();
                dicJSLX.Add("0", "按税号接收");
                dicJSLX.Add("1", "按税务机关接收");
                dicJSLX.Add("2", "按区域接收");
                cbJSLX.ItemsSource = dicJSLX;
                cbJSLX.DisplayMemberPath = "Value";
                cbJSLX.SelectedValuePath = "Key";
                cbJSLX.SelectedIndex = 0;
                #endregion
                // GetListTreeNode appends to the list it is given. The emptiness checks keep a
                // repeated InitData call from adding every node a second time.
                if (Listdqdm.Count == 0)
                {
                    Listdqdm = GetListTreeNode(Listdqdm, "579E414981B44D0ABD0977123451234w");
                }
                if (Listswjg.Count == 0)
                {
                    Listswjg = GetListTreeNode(Listswjg, "579E414981B44D0ABD0977123451234z");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the default setup first, then overwrites it with the entity's values. A null entity
        /// leaves the defaults in place.
        /// </summary>
        private void InitData(US_XXFBGLEntity xxfb)
        {
            try
            {
                InitData();
                if (xxfb == null)
                {
                    return;
                }
                // Each selection is made by assigning the display text. The ContainsKey guard
                // skips values the dictionary lacks, which leaves the default index selected.
                if (xxfb.XXLX != null && dicXXLX.ContainsKey(xxfb.XXLX))
                {
                    cbXXLX.Text = dicXXLX[xxfb.XXLX];
                }
                if (xxfb.XXXYWZ != null && dicXYWZ.ContainsKey(xxfb.XXXYWZ))
                {
                    cbXYWZ.Text = dicXYWZ[xxfb.XXXYWZ];
                }
                if (xxfb.QYBZ != null && dicYXBZ.ContainsKey(xxfb.QYBZ))
                {
                    cbYXBZ.Text = dicYXBZ[xxfb.QYBZ];
                }
                if (xxfb.SFZDDQCZ != null && dicCZZD.ContainsKey(xxfb.SFZDDQCZ))
                {
                    cbCZZD.Text = dicCZZD[xxfb.SFZDDQCZ];
                }
                if (xxfb.SFQBXS != null && dicJSDX.ContainsKey(xxfb.SFQBXS))
                {
                    cbJSDX.Text = dicJSDX[xxfb.SFQBXS];
                }
                tbTitle.Text = xxfb.XXBT;
                tbXXLJ.Text = xxfb.XXLJ;
                tbLeftButton.Text = xxfb.LEFTBUTTONMESSAGE;
                tbRightButton.Text = xxfb.RIGHTBUTTONMESSAGE;
                dtyxqq.SelectedDate = xxfb.YXKSSJ;
                dtyxqz.SelectedDate = xxfb.YXJZSJ;
                // A null YSCSXZ is shown as "0", the same value ReleaseMessgeContent uses when the
                // box is empty.
                if (xxfb.YSCSXZ != null)
                {
                    tbYDCS.Text = xxfb.YSCSXZ.ToString();
                }
                else
                {
                    tbYDCS.Text = "0";
                }
                //集合判断
                List<US_XXJSGLEntity> listjs = ServerConfigManager.ScreenUS_XXJSGL(new US_XXJSGLEntity()
                {
                    XXFBGL_ZJ = xxfb.ZJ
                });
                // The receiver records are fetched by the message ZJ. Only the first record's JSLX
                // chooses the receive type shown in cbJSLX.
                if (listjs != null && listjs.Count > 0)
                {
                    if (!string.IsNullOrEmpty(listjs[0].JSLX) && dicJSLX.ContainsKey(listjs[0].JSLX))
                    {
                        cbJSLX.Text = dicJSLX[listjs[0].JSLX];
                    }
                    foreach (US_XXJSGLEntity model in listjs)
                    {
                        // Types "1" and "2" append each JSGJZ followed by ';' to the label, the
                        // same format the tree pickers write and AcceptMessageUser splits. Type
                        // "0" adds nothing, because in this window tax numbers come from each
                        // sheet row.
                        switch (model.JSLX)
                        {
                            case "0":
                                break;
                            case "1":
                                tbswjg.Content = tbswjg.Content + model.JSGJZ + ";";
                                break;
                            case "2":
                                tbdqdm.Content = tbdqdm.Content + model.JSGJZ + ";";
                                break;
                            default:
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

        #region 信息投放位置
        /// <summary>
        /// The three fixed entries, including the empty-string key, come first, followed by the
        /// server's entries keyed by ZJ. Dictionary.Add throws ArgumentException on a duplicate
        /// key, so a returned ZJ equal to a fixed key makes InitData fail.
        /// </summary>
        private Dictionary<string, string> ReleaseMessageEnventPlace()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("", "登录");
                dic.Add("Festival", "节日消息");
                dic.Add("MyMessage", "我的消息");
                List<US_GNGLEntity> list = ServerConfigManager.ScreenReleaseMessageFuntion("F71AFE80700F1D68E040007F01003021");
                if (list != null && list.Count > 0)
                {
                    foreach (US_GNGLEntity model in list)
                    {
                        dic.Add(model.ZJ, model.JDMC);
                    }
                }
                return dic;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 消息发布

        /// <summary>
        /// 消息发布
        /// </summary>
        private US_XXFBGLEntity ReleaseMessgeContent(string tbContent = null)
        {
            try
            {
                US_XXFBGLEntity usxxfb = new US_XXFBGLEntity();
                // Either reuse the loaded entity's key or create a new one as a 32-character
                // uppercase hex GUID ("N" format).
                if (us_xxfb != null)
                {
                    usxxfb.ZJ = us_xxfb.ZJ;
                }
                else
                {
                    usxxfb.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                usxxfb.FBYH_ZJ = App.loginResultEntity.userEntity.Guid;
                // These unboxing casts need a selected item. A null SelectedItem makes them throw,
                // and the exception propagates to btRelase_Click's catch.
                usxxfb.QYBZ = ((KeyValuePair<short?, string>)cbYXBZ.SelectedItem).Key;
                usxxfb.SFZDDQCZ = ((KeyValuePair<short?, string>)cbCZZD.SelectedItem).Key;
                usxxfb.SFQBXS = ((KeyValuePair<short?, string>)cbJSDX.SelectedItem).Key;
                usxxfb.XXLX = ((KeyValuePair<short?, string>)cbXXLX.SelectedItem).Key;
                usxxfb.XXXYWZ = ((KeyValuePair<string, string>)cbXYWZ.SelectedItem).Key;
                usxxfb.YXKSSJ = dtyxqq.SelectedDate;
                usxxfb.YXJZSJ = dtyxqz.SelectedDate;
                usxxfb.GXSJ = DateTime.Now;
                usxxfb.GXR = tbGXR.Text;
                // The body is a fixed prefix, then tbContent, then a fixed suffix. When tbContent
                // is null (the cbJSDX index 0 path), string concatenation treats it as empty, so
                // only the prefix and suffix remain.
                usxxfb.XXNR = "尊敬的纳税人，根据您报送的所得税年报信息，经核查，存在以下问题：" + tbContent + "示例地区税收服务中心";
                usxxfb.XXBT = tbTitle.Text;
                usxxfb.XXLJ = tbXXLJ.Text;
                usxxfb.YSCSXZ = 0;
                // short.Parse throws FormatException for non-numeric text and OverflowException
                // above 32767. Either aborts the message being built.
                if (!string.IsNullOrEmpty(tbYDCS.Text.Trim()))
                {
                    usxxfb.YSCSXZ = short.Parse(tbYDCS.Text.Trim());
                }
                // The button texts are copied only for XXLX 0. For other types they stay unset on
                // the new entity.
                if (usxxfb.XXLX == 0)
                {
                    usxxfb.LEFTBUTTONMESSAGE = tbLeftButton.Text;
                    usxxfb.RIGHTBUTTONMESSAGE = tbRightButton.Text;
                }
                return usxxfb;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 用户接收消息
        /// </summary>
        /// <param name="us_xxfb">发布信息实体</param> 
        public List<US_XXJSGLEntity> AcceptMessageUser(US_XXFBGLEntity us_xxfb, string tbshjs)
        {
            try
            {
                List<US_XXJSGLEntity> listRjs = new List<US_XXJSGLEntity>();
                // The array starts as one null element. When the chosen source is empty, the loop
                // below only meets that null and the method returns an empty list.
                string[] strShArray = new string[1];
                // The index follows the dicJSLX order. Index 0 uses the tbshjs argument (a row's
                // first cell in btRelase_Click), while indexes 1 and 2 read the picker labels.
                switch (cbJSLX.SelectedIndex)
                {
                    case 0:
                        if (!string.IsNullOrEmpty(tbshjs)) //税号
                        {
                            // For example, "A;B;" splits into "A", "B" and "", and the
                            // IsNullOrEmpty check drops the trailing empty token.
                            strShArray = tbshjs.Trim().Split(';');
                        }
                        break;
                    case 1:
                        if (!string.IsNullOrEmpty(tbswjg.Content.ToString()))
                        {
                            strShArray = tbswjg.Content.ToString().Split(';');
                        }
                        break;
                    case 2:
                        if (!string.IsNullOrEmpty(tbdqdm.Content.ToString()))
                        {
                            strShArray = tbdqdm.Content.ToString().Split(';');
                        }
                        break;
                    default:
                        break;
                }
                if (strShArray != null && strShArray.Length > 0)
                {
                    foreach (string s in strShArray)
                    {
                        if (!string.IsNullOrEmpty(s))
                        {
                            // Each token becomes one receiver record linked to the message through
                            // XXFBGL_ZJ. Its JSLX is the receive type index as text, for example
                            // "1" for the tbswjg source.
                            US_XXJSGLEntity xxjs = new US_XXJSGLEntity();
                            xxjs.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                            xxjs.QYBZ = 1;
                            xxjs.JSGJZ = s;
                            xxjs.XXFBGL_ZJ = us_xxfb.ZJ;
                            xxjs.JSLX = cbJSLX.SelectedIndex.ToString();
                            xxjs.GXSJ = DateTime.Now;
                            xxjs.JSCS = 0;
                            xxjs.GXR = tbGXR.Text;
                            listRjs.Add(xxjs);
                        }
                    }
                }
                return listRjs;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        /// <summary>
        /// 窗体高度自动设置
        /// </summary>
        private void WindowHegit()
        {
            try
            {
                // Each visible optional panel adds a fixed amount. For example, with wpLeftButton,
                // cbJSLX and wpshjs visible and the rest collapsed, the height is 40 + 40 + 75 +
                // 460 = 615.
                double btop = 0;
                if (wpLeftButton.Visibility == System.Windows.Visibility.Visible)
                {
                    btop += 40;
                }
                if (cbJSLX.Visibility == System.Windows.Visibility.Visible)
                {
                    btop += 40;
                }
                if (wpshjs.Visibility == System.Windows.Visibility.Visible)
                {
                    btop += 75;
                }
                if (wpswjgje.Visibility == System.Windows.Visibility.Visible)
                {
                    btop += 40;
                }
                if (wpdjjs.Visibility == System.Windows.Visibility.Visible)
                {
                    btop += 40;
                }
                btop += dbhegit;
                this.Height = btop;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Queries the rows with ZJ_CSLJGL equal to Key and QYBZ 1, then maps SCBM to the ID and
        /// code, BZ to the parent ID and SCMC to the name. Nodes are appended to the list passed
        /// in, and that same instance is returned, including when the query finds nothing.
        /// </summary>
        private List<TreeNodeEntity> GetListTreeNode(List<TreeNodeEntity> ListTreeNode, string Key)
        {
            try
            {
                List<US_CSGLEntity> list = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = Key,
                    QYBZ = ((short)1)
                });
                if (list == null || list.Count == 0)
                {
                    return ListTreeNode;
                }
                foreach (US_CSGLEntity model in list)
                {
                    TreeNodeEntity node = new TreeNodeEntity();
                    node.TreeNodeID = model.SCBM;
                    node.TreeNodeParentID = model.BZ;
                    node.TreeNodeName = model.SCMC;
                    node.TreeNodeCode = model.SCBM;
                    ListTreeNode.Add(node);
                }
                return ListTreeNode;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region 事件
        /// <summary>
        /// Passes the constructor entity, which may be null, so the controls are bound before any
        /// user action.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                InitData(us_xxfb);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnMinWindow_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void btnMaxWindow_Click(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Any error raised while closing is shown in a message box instead of propagating.
        /// </summary>
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// The old dictionary is cleared first. If ReportReadExcel throws, dicSheet still refers to
        /// that cleared dictionary, so the earlier import is lost and only the error is shown.
        /// </summary>
        private void btBulkImport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                dicSheet.Clear();
                dicSheet = ReportInPutClass.ReportReadExcel();
                Common.ShowErrorMesssgeBoxMibeto("导入成功，请点击发布！");
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btRelase_Click(object sender, RoutedEventArgs e)
        {
            // Holds the first cell of the row being processed, so the failure message can name the
            // row that threw.
            string sh = null;//错误的税号
            #region
            if (dicSheet != null && dicSheet.Count > 0)
            {
                LoadlingWindow loaddialog = new LoadlingWindow("正在发布消息...");
                try
                {
                    foreach (KeyValuePair<string, NPOI.SS.UserModel.ISheet> kvp in dicSheet)
                    {
                        int i = 0;
                        // j starts at 1, so row 0 of each sheet is treated as a header and never
                        // sent.
                        for (int j = 1; j < kvp.Value.PhysicalNumberOfRows; j++)
                        {
                            // The title does not change during the loop, so an empty title stops
                            // the process before the first row is sent.
                            if (string.IsNullOrEmpty(tbTitle.Text.Trim()))
                            {
                                Common.ShowErrorMesssgeBoxMibeto("请输入消息标题！");
                                return;
                            }
                            loaddialog.Show();
                            ReleaseMessageEntity entity = new ReleaseMessageEntity();
                            // Index 0 sends a message with no row content and no receiver list.
                            // Index 1 uses cell 1 as the body and cell 0 as the receiver keys.
                            switch (cbJSDX.SelectedIndex)
                            {
                                case 0:
                                    entity.US_XXFB = ReleaseMessgeContent();
                                    break;
                                case 1:
                                    // For example, a row with cell 0 "T1;T2" and cell 1 "X" gives
                                    // one message whose body is prefix + "X" + suffix, plus two
                                    // receiver records when cbJSLX is at index 0. Without a loaded
                                    // entity each row gets its own ZJ; with one, every row shares
                                    // its ZJ.
                                    entity.US_XXFB = ReleaseMessgeContent(kvp.Value.GetRow(j).GetCell(1).ToString());
                                    sh = kvp.Value.GetRow(j).GetCell(0).ToString();
                                    entity.ListUS_XXJS = AcceptMessageUser(entity.US_XXFB, kvp.Value.GetRow(j).GetCell(0).ToString()).ToArray();
                                    break;
                            }
                            // One server call is made per row, so rows sent before a failure stay
                            // sent.
                            ServerConfigManager.ReleaseMessage(entity);
                        }
                        i++;
                        if (i > 150)
                        {
                            Thread.Sleep(500);
                            i = 0;
                        }
                    }
                    // Only after every sheet succeeds are the loading window closed, success
                    // reported and this window closed.
                    loaddialog.Close();
                    Common.ShowMesssgeBoxMibeto("发布成功！");
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Any exception skips the remaining rows. The message names sh, which is null
                    // on the index 0 path.
                    loaddialog.Close();
                    Common.ShowMesssgeBoxMibeto("税号：" + sh + "导入失败！");
                    Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                }

            }
            else
            {
                Common.ShowMesssgeBoxMibeto("您没有导入批量数据，无法进行发布！");
            }
            #endregion
        }

        /// <summary>
        /// Only the partial-user option (index 1) shows the keyword and receive type panels. The
        /// height is recomputed afterwards.
        /// </summary>
        private void cbJSDX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (cbJSDX.SelectedIndex == 1)
                {
                    wpgjz.Visibility = System.Windows.Visibility.Visible;
                    wpjslx.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    wpgjz.Visibility = System.Windows.Visibility.Collapsed;
                    wpjslx.Visibility = System.Windows.Visibility.Collapsed;
                }
                WindowHegit();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each receive type shows exactly one input panel: tax numbers, tax authorities or
        /// regions. Any other index hides all three.
        /// </summary>
        private void cbJSLX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (cbJSLX.SelectedIndex == 0)
                {
                    wpshjs.Visibility = System.Windows.Visibility.Visible;
                    wpswjgje.Visibility = System.Windows.Visibility.Collapsed;
                    wpdjjs.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (cbJSLX.SelectedIndex == 1)
                {
                    wpshjs.Visibility = System.Windows.Visibility.Collapsed;
                    wpswjgje.Visibility = System.Windows.Visibility.Visible;
                    wpdjjs.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (cbJSLX.SelectedIndex == 2)
                {
                    wpshjs.Visibility = System.Windows.Visibility.Collapsed;
                    wpswjgje.Visibility = System.Windows.Visibility.Collapsed;
                    wpdjjs.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    wpshjs.Visibility = System.Windows.Visibility.Collapsed;
                    wpswjgje.Visibility = System.Windows.Visibility.Collapsed;
                    wpdjjs.Visibility = System.Windows.Visibility.Collapsed;
                }
                WindowHegit();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove lets the window be dragged by this grid. It throws
                // InvalidOperationException if the left mouse button is not pressed.
                DragMove();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cbXXLX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Key 0 shows the button text rows. Keys 1 and 3 hide them and clear their text.
                // Key 4 falls to default and leaves visibility unchanged.
                switch (((KeyValuePair<short?, string>)cbXXLX.SelectedItem).Key)
                {
                    case 0:
                        wpLeftButton.Visibility = System.Windows.Visibility.Visible;
                        wpRightButton.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case 1:
                    case 3:
                        wpLeftButton.Visibility = System.Windows.Visibility.Collapsed;
                        wpRightButton.Visibility = System.Windows.Visibility.Collapsed;
                        tbLeftButton.Text = "";
                        tbRightButton.Text = "";
                        break;
                    default:
                        break;
                }
                WindowHegit();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// The current label text is passed as the preselection, split on ';'. The chosen nodes are
        /// written back as IDs, each followed by ';' (for example "A;B;"), and an empty or null
        /// result clears the label.
        /// </summary>
        private void tbswjg_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                string strshou = "";
                if (tbswjg.Content != null)
                {
                    strshou = tbswjg.Content.ToString();
                }
                List<TreeNodeEntity> listSw = Listswjg;
                List<TreeNodeEntity> re5 = Common.MibetoShowTree("税务机关选择", "税务机关", listSw, new MessageConfig()
                {
                    ChoiceContent = strshou,
                    Spilt = ";"
                }, new TreeFuntionConfig()
                {
                    CTNC = CheckTreeNodeConfig.MultiCheck,
                    IsExpandedSearchNode = true,
                    TNSC = TreeNodeShowConfig.ShowName
                });
                if (re5 != null && re5.Count > 0)
                {
                    tbswjg.Content = "";
                    foreach (TreeNodeEntity model in re5)
                    {
                        tbswjg.Content = tbswjg.Content + model.TreeNodeID + ";";
                    }
                }
                else
                {
                    tbswjg.Content = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like the tax authority picker but uses the region list, and writes into the tbdqdm
        /// label that AcceptMessageUser reads for receive type 2.
        /// </summary>
        private void tbdqdm_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                string stre = "";
                if (tbdqdm.Content != null)
                {
                    stre = tbdqdm.Content.ToString();
                }
                List<TreeNodeEntity> listdq = Listdqdm;
                List<TreeNodeEntity> re6 = Common.MibetoShowTree("地区选择", "税务机关地区", listdq, new MessageConfig()
                {
                    ChoiceContent = stre,
                    Spilt = ";"
                }, new TreeFuntionConfig()
                {
                    CTNC = CheckTreeNodeConfig.MultiCheck,
                    IsExpandedSearchNode = true,
                    TNSC = TreeNodeShowConfig.ShowName
                });
                if (re6 != null && re6.Count > 0)
                {
                    tbdqdm.Content = "";
                    foreach (TreeNodeEntity model in re6)
                    {
                        tbdqdm.Content = tbdqdm.Content + model.TreeNodeID + ";";
                    }
                }
                else
                {
                    tbdqdm.Content = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
   
    
    
    
    }
}
