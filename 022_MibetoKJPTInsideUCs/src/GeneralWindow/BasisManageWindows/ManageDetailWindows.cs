/*
 * Shows a borderless detail window for one message entity or for a list of them, and renders each
 * message's semicolon-separated download links as clickable text. Each constructor stores its data
 * and a mode string that Window_Loaded later compares against, and hides the layout row and
 * message grid that the other mode uses. Window_Loaded builds the link rows in code once the
 * layout has sizes, and wires every link to the same three mouse handlers. Clicking a link strips
 * the appended attachment marker, looks up the http open command in the registry and starts that
 * program with the link as its argument.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.InsideUCs.GeneralWindow.BasisManageWindows
{
    /// <summary>
    /// 首页显示窗体
    /// </summary>
    public partial class ManageDetailWindows : Window
    {
        #region 私有属性
        /// <summary>
        /// Mode flag set by the constructors; Window_Loaded compares it with the exact strings
        /// "首页展示" and "弹窗展示", so both places must change together.
        /// </summary>
        private string stZXXM;
        #endregion

        #region 构造函数 主要是一个用于加载首页的内容 一个是用于加载快捷操作下面的消息列表
        /// <summary>
        /// Entity shown in the single-message mode; Window_Loaded reads its XXNR text and XZLJ link
        /// list.
        /// </summary>
        private UC_CSGLEntity uc_CSGL = new UC_CSGLEntity();
        /// <summary>
        /// Entities shown in the list mode; it stays an empty list in the single-message mode, so
        /// the list branch of Window_Loaded is skipped there.
        /// </summary>
        private List<UC_CSGLEntity> listUC_CSGL_MB = new List<UC_CSGLEntity>();
        /// <summary>
        /// Single-message mode: row 1 of gdSYXXWH is sized to its content and gdMessage_1 is
        /// collapsed.
        /// </summary>
        public ManageDetailWindows(UC_CSGLEntity uc_CSGLEntity)
        {
            InitializeComponent();
            stZXXM = "首页展示";
            uc_CSGL = uc_CSGLEntity;
            gdSYXXWH.RowDefinitions[1].Height = GridLength.Auto;
            gdMessage_1.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// List mode: row 2 of gdSYXXWH is sized to its content and gdMessage_2 is collapsed.
        /// </summary>
        public ManageDetailWindows(List<UC_CSGLEntity> listUC_CSGLEntity)
        {
            InitializeComponent();
            stZXXM = "弹窗展示";
            listUC_CSGL_MB = listUC_CSGLEntity;
            gdSYXXWH.RowDefinitions[2].Height = GridLength.Auto;
            gdMessage_2.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region 链接锚具的跳转事件

        /// <summary>
        /// Shared click handler for every generated link; the clicked text, minus the "（附件）" suffix
        /// that Window_Loaded appended, is taken as the address to open.
        /// </summary>
        private  void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TextBlock txtCheck = sender as TextBlock;
                if (txtCheck != null && !string.IsNullOrEmpty(txtCheck.Text.Trim()))
                {
                    // The suffix here must match the text appended in Window_Loaded exactly,
                    // otherwise it stays part of the address handed to the browser.
                    string sturl = txtCheck.Text.Trim().Replace("（附件）", "").ToString();
                    if (!string.IsNullOrEmpty(sturl))
                    {
                        // The default value of HKEY_CLASSES_ROOT\http\shell\open\command holds the
                        // command line registered for http links.
                        RegistryKey httpKey = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\");
                        string broswerPath = httpKey.GetValue("").ToString();
                        // Takes the first double-quoted part of that command line as the
                        // executable path; if there is no quoted part, matchs[0] throws and the
                        // catch below shows the error.
                        Regex reg = new Regex("\"([^\"]+)\"");

                        MatchCollection matchs = reg.Matches(broswerPath);
                        broswerPath = matchs[0].Groups[1].Value;

                        // Any double quote in the address becomes %22 so the whole address stays
                        // one quoted argument; for example a"b is passed as "a%22b".
                        System.Diagnostics.Process.Start(broswerPath, "\"" + sturl.Replace("\"", "%22") + "\"");
                    }
                }
            }
            catch (Exception ee)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ee);
            }
        }

        /// <summary>
        /// Hover feedback: the link is underlined and red while the pointer is over it, and
        /// MouseLeave restores no decoration and black.
        /// </summary>
        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            ((TextBlock)sender).TextDecorations = TextDecorations.Underline;
            ((TextBlock)sender).Foreground =  new SolidColorBrush(System.Windows.Media.Colors.Red);
        }

        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            ((TextBlock)sender).TextDecorations =null;
            ((TextBlock)sender).Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black);
        }



        #endregion

        #region 关闭窗体

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets the borderless window be dragged by pressing anywhere on it.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();//这个是用来指定整个窗口拖动
        }
        #endregion

        #region 窗体加载事件
        /// <summary>
        /// Runs after layout, so gdXXNR.ActualWidth and ActualHeight are real sizes that the
        /// message text box can copy.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (stZXXM.Equals("首页展示"))
                {
                    txtXXNR.Text = uc_CSGL.XXNR;

                    txtXXNR.Width = gdXXNR.ActualWidth;
                    txtXXNR.Height = gdXXNR.ActualHeight;
                    if (uc_CSGL.XZLJ != null && uc_CSGL.XZLJ != "")
                    {
                        // Empty pieces are dropped, so "a;;b;" yields two links labelled 1 and 2.
                        string[] strXZLJ = uc_CSGL.XZLJ.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        int index = 0;
                        foreach (string item in strXZLJ)
                        {
                            index++;
                            Grid gdControl = new Grid();
                            // Fixed widths: each row is 650 wide and the link text 600 wide, so
                            // long addresses wrap.
                            gdControl.Width = 650;
                            StackPanel spXZLJ = new StackPanel();
                            spXZLJ.Orientation = Orientation.Horizontal;
                            spXZLJ.VerticalAlignment = VerticalAlignment.Center;
                            spXZLJ.HorizontalAlignment = HorizontalAlignment.Left;
                            TextBlock tb1 = new TextBlock();
                            TextBlock tb2 = new TextBlock();
                            tb1.Text = "下载地址" + index.ToString() + "：";
                            tb2.Text = item + "（附件）";
                            tb1.FontSize = 13;
                            tb2.FontSize = 13;
                            tb2.Width = 600;
                            tb2.TextWrapping = TextWrapping.Wrap;
                            // Only the address TextBlock gets the handlers; the numbered label
                            // beside it is not clickable.
                            tb2.MouseLeftButtonDown += new MouseButtonEventHandler(TextBlock_MouseLeftButtonDown);
                            tb2.MouseEnter += new MouseEventHandler(TextBlock_MouseEnter);
                            tb2.MouseLeave += new MouseEventHandler(TextBlock_MouseLeave);
                            spXZLJ.Children.Add(tb1);
                            spXZLJ.Children.Add(tb2);
                            
                            gdControl.Children.Add(spXZLJ);
                            wp_Control_2.Children.Add(gdControl);
                        }
                    }
                }
                // List mode: one row per entity, with its message in a read-only red text box and
                // its links in a column to the right.
                if (stZXXM.Equals("弹窗展示") && listUC_CSGL_MB.Count != 0)
                {
                    // The link counter runs across all entities rather than per entity: entities
                    // with 2 links and then 1 link get labels 1, 2 and 3.
                    int number = 0;
                    foreach (var item in listUC_CSGL_MB)
                    {
                        Grid gdsupperbox = new Grid();
                        StackPanel supperor = new StackPanel();
                        supperor.Orientation = Orientation.Horizontal;
                        supperor.VerticalAlignment = VerticalAlignment.Center;
                        supperor.HorizontalAlignment = HorizontalAlignment.Left;
                        // This local box hides the txtXXNR field used in the single-message mode;
                        // each entity gets its own new box.
                        TextBox txtXXNR = new TextBox();
                        txtXXNR.IsReadOnly = true;
                        txtXXNR.VerticalContentAlignment = VerticalAlignment.Center;
                        Border border = new Border();
                        Grid exportMessage = new Grid();
                        txtXXNR.Text = item.XXNR;
                        txtXXNR.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Red);
                        txtXXNR.FontSize = 13;
                        txtXXNR.TextWrapping = TextWrapping.Wrap;
                        txtXXNR.Width = 500;
                        // An entity without links still gets an empty bordered grid beside its
                        // message.
                        if (!string.IsNullOrEmpty(item.XZLJ))
                        {
                            string[] XZGL=item.XZLJ.Split(new char[]{';'}, StringSplitOptions.RemoveEmptyEntries);
                            StackPanel spXZLJ_box = new StackPanel();
                            spXZLJ_box.Orientation = Orientation.Vertical;
                            foreach (string itemXZGL in XZGL)
                            {
                                number++;
                                Grid gdXZLJ_box = new Grid();
                                StackPanel spXZLJ_Supper = new StackPanel();
                                spXZLJ_Supper.Orientation = Orientation.Vertical;
                                TextBlock tb_l_supper = new TextBlock();
                                TextBlock tb_r_supper = new TextBlock();
                                tb_l_supper.Text = "下载地址" + number.ToString() + "：";
                                tb_r_supper.Text = itemXZGL + "（附件）";
                                tb_r_supper.MouseLeftButtonDown += new MouseButtonEventHandler(TextBlock_MouseLeftButtonDown);
                                tb_r_supper.MouseEnter += new MouseEventHandler(TextBlock_MouseEnter);
                                tb_r_supper.MouseLeave += new MouseEventHandler(TextBlock_MouseLeave);
                                tb_l_supper.FontSize = 13;
                                tb_r_supper.FontSize = 13;
                                tb_r_supper.Width = 150;
                                tb_r_supper.TextWrapping = TextWrapping.Wrap;
                                spXZLJ_Supper.Children.Add(tb_l_supper);
                                spXZLJ_Supper.Children.Add(tb_r_supper);
                                gdXZLJ_box.Children.Add(spXZLJ_Supper);
                                spXZLJ_box.Children.Add(gdXZLJ_box);
                            }
                            exportMessage.Children.Add(spXZLJ_box);
                        }
                        border.Child = exportMessage;
                        // Only the top edge of the link column and the right and bottom edges of
                        // the text box are drawn, in PeachPuff.
                        border.BorderThickness = new Thickness(0, 1, 0, 0);
                        txtXXNR.BorderThickness = new Thickness(0, 0, 2, 2);
                        border.BorderBrush = new SolidColorBrush(System.Windows.Media.Colors.PeachPuff);
                        txtXXNR.BorderBrush = new SolidColorBrush(System.Windows.Media.Colors.PeachPuff);
                        supperor.Children.Add(txtXXNR);
                        supperor.Children.Add(border);
                        gdsupperbox.Children.Add(supperor);
                        wp_Control_1.Children.Add(gdsupperbox);
                    }
                }
            }
            catch (Exception ee)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ee);
            }
        }
        #endregion
    }
}
