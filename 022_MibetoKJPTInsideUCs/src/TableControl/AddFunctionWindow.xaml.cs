/*
 * Lets a user register a new financial-table function node. The constructor fills the type combo
 * box with a fixed key-to-name dictionary. Save_Click builds a US_GNGLEntity from the entered text
 * and the selected key, then sends it through ServerConfigManager.InsertUS_GNGL. Its JDSX field
 * packs display and loading settings into one semicolon-separated string, whose constant parts
 * match the defaults set in JDSXEntity's constructor. IsCloseWindow lets the opener tell a cancel
 * from a save after the window closes.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// 增加新报表窗口
    /// </summary>
    public partial class AddFunctionWindow: BaseWindow
    {
        /// <summary>
        /// 是否取消了添加
        /// </summary>
        public Boolean IsCloseWindow = false;

        public AddFunctionWindow()
        {
            InitializeComponent();

            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("F71AFE80700F1D68E040007F01003026", "财务报表（新）");
            list.Add("E67CF33FF5A640E7A844AC15FE024760", "消费税");
            list.Add("F71AFE80700F1D68E040007F01003040", "文化事业建设费");
            list.Add("F71AFE80700F1D68E040007F01003038", "企业所得税");
            list.Add("F71AFE80700F1D68E040007F01003009", "增值税");
            // Each entry binds as a KeyValuePair, so the combo shows the Value while SelectedValue
            // yields the Key, which Save_Click stores as the parent key.
            type.ItemsSource = list;
            type.DisplayMemberPath = "Value";
            type.SelectedValuePath = "Key";
            // Preselecting the first entry keeps SelectedValue non-null, so Save_Click can call
            // ToString on it.
            type.SelectedIndex = 0;
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Client.Server.MibetoService.US_GNGLEntity ENtity = new Client.Server.MibetoService.US_GNGLEntity();
                // Guid format N gives 32 hex digits; keeping 31 and prefixing S yields a
                // 32-character key.
                ENtity.ZJ = "S" + Guid.NewGuid().ToString("N").Substring(0, 31);
                ENtity.REMARK = PZZLDM.Text;
                ENtity.JDMC = Name.Text;
                ENtity.F_FJDZJ = type.SelectedValue.ToString();
                ENtity.DJ = 5;
                ENtity.QYBZ = 1;
                ENtity.GNBZ = 0;
                ENtity.JDPX = 0;
                ENtity.JDLX = "4";
                ENtity.GXR = App.loginResultEntity.userEntity.DLID;
                ENtity.CJR = App.loginResultEntity.userEntity.DLID;
                ENtity.GXSJ = DateTime.Now;
                ENtity.CJSJ = DateTime.Now;
                // The string holds semicolon-separated key=value pairs. Title repeats the entered
                // name and NewControl repeats the selected type key. The other values are the same
                // constants JDSXEntity's constructor sets, so the two places must change together.
                ENtity.JDSX = "ImagePath=\\Mibeto.KJPT.Client#component\\Images\\MainWindow\\tree_two_tb.gif;Action=" + "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable" + ";ActionType=" + "1" + ";Title=" + ENtity.JDMC + ";IsEnable=" + "false" + ";ActionStatus=" + "CanUse" + ";ActionFile=" + "Mibeto.KJPT.Client.Commons.dll" + ";NewControl=" + ENtity.F_FJDZJ;
                ServerConfigManager.InsertUS_GNGL(ENtity);
                Common.ShowMesssgeBoxMibeto("添加成功！");
                // The window closes only after the insert returns. An exception from building or
                // inserting goes to the catch and leaves the window open, with IsCloseWindow still
                // false.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Set before closing so that, unlike a successful save, a cancel is visible to the
                // code that opened the window.
                IsCloseWindow = true;

                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
    }

    /// <summary>
    /// Holds the same loader settings as the JDSX string, in named properties; Title has no default
    /// and stays null until set.
    /// </summary>
    public class JDSXEntity
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public JDSXEntity()
        {
            ImagePath = "\\Mibeto.KJPT.Client#component\\Images\\MainWindow\\tree_two_tb.gif";
            Action = "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable";
            ActionType = "1";
            IsEnable = "false";
            ActionStatus = "CanUse";
            ActionFile = "Mibeto.KJPT.Client.Commons.dll";
        }

        /// <summary>
        /// 图片路径
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// 加载显示的程序集路径
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// 加载类型（1一个程序集一个类，2一个程序集多个类,3一个程序集单个类带参数，4一个程序集多个类带参数）
        /// </summary>
        public string ActionType { get; set; }

        /// <summary>
        /// 界面显示的标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        public string IsEnable { get; set; }

        /// <summary>
        /// 关闭该控件，是否采取临时关闭（默认CanUse）
        /// </summary>
        public string ActionStatus { get; set; }

        /// <summary>
        /// 加载的功能模块（"Mibeto.KJPT.Client.Commons.dll"）
        /// </summary>
        public string ActionFile { get; set; }
    }
}
