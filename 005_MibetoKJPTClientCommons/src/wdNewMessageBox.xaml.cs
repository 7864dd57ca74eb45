/*
 * Shows a topmost dialog with a message, a title and icon chosen by message type, a reference code
 * appended to a label, and a set of Yes/No/OK/Cancel buttons chosen by message type and, in two of
 * the constructors, by button type. Each constructor runs InitializeComponent, hides the window
 * from the taskbar, then calls one of three InitMessageWindow overloads. Each overload first
 * collapses all four buttons and then reveals only the ones its switch selects. A caller's title
 * is written after that call, so it replaces the default title picked from the type. The Yes, No,
 * Cancel and close handlers store the choice in the public mibetoMessageResult field and then
 * close the window, so the field holds the answer once the dialog is gone.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// wdNewMessageBox.xaml 的交互逻辑
    /// </summary>
    public partial class wdNewMessageBox : Window
    {
        /// <summary>
        /// Set to true only by the two constructors that take a button type, and only for
        /// VerificationMessage; it is read straight afterwards to widen the window to 700.
        /// </summary>
        private bool IsVerification = false;//验证信息时窗体变宽
        /// <summary>
        /// The Yes, No, Cancel and close handlers write this immediately before calling Close, so
        /// it holds the user's choice once the window has closed; the OK handler leaves it as it
        /// was.
        /// </summary>
        public MibetoMessageResult mibetoMessageResult;//返回值
        #region 构造函数
        /// <summary>
        /// 普通消息框构造函数
        /// </summary>
        /// <param name="curtype">消息类型</param>
        /// <param name="messageInfo">内容</param>
        /// <param name="title">标题</param>
        public wdNewMessageBox(MibetoMessageType curtype, string messageInfo, string title,string XXBM)
        {
            // InitializeComponent must run first because it creates the named controls (txtTitle,
            // lblContent, the buttons) that InitMessageWindow writes to.
            InitializeComponent();
            // Keeps this dialog from getting its own taskbar entry.
            this.ShowInTaskbar = false;
            InitMessageWindow(curtype, messageInfo, XXBM);
            // This runs after InitMessageWindow, so a non-null, non-empty title overrides the
            // default title chosen from the type; null or "" keeps that default.
            if (title != null && title != "")
            {
                this.txtTitle.Text = title;
            }
        }
        /// <summary>
        /// 带自定义按钮的消息框构造函数
        /// </summary>
        /// <param name="mibetoMessageType">消息类型</param>
        /// <param name="messageInfo">消息内容</param>
        /// <param name="title">消息标题</param>
        /// <param name="mibetoMessageButtonType">消息按钮类型</param>
        public wdNewMessageBox(MibetoMessageType mibetoMessageType, string messageInfo, string title, MibetoMessageButtonType mibetoMessageButtonType,string XXBM)
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            // This overload has a VerificationMessage case, which the three-argument overload
            // lacks, so a verification message gets its own title and icon here.
            InitMessageWindow(mibetoMessageType, messageInfo, mibetoMessageButtonType,XXBM);
            if (mibetoMessageType==MibetoMessageType.VerificationMessage)
            {
                IsVerification = true;//验证信息
            }
            if (title != null && title != "")
            {
                this.txtTitle.Text = title;
            }
            // For VerificationMessage the window is widened to 700; every other type keeps its
            // existing width.
            if (IsVerification)
            {
                this.Width = 700;
            }
        }
        /// <summary>
        /// 带自定义按钮的消息框构造函数重载
        /// </summary>
        /// <param name="mibetoMessageType">消息类型</param>
        /// <param name="messageInfo">消息内容</param>
        /// <param name="title">消息标题</param>
        /// <param name="mibetoMessageButtonType">按钮类型</param>
        /// <param name="buttonMessage">自定义的按钮内容</param>
        public wdNewMessageBox(MibetoMessageType mibetoMessageType, string messageInfo, string title, MibetoMessageButtonType mibetoMessageButtonType, ClientEntity.ButtonMessage buttonMessage,string XXBM)
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            // Passing buttonMessage through lets the custom captions be applied after the buttons'
            // visibility is settled; its fields are read directly there, so it must not be null.
            InitMessageWindow(mibetoMessageType, messageInfo,XXBM, mibetoMessageButtonType, buttonMessage);
            if (mibetoMessageType == MibetoMessageType.VerificationMessage)
            {
                IsVerification = true;
            }
            if (title != null && title != "")
            {
                this.txtTitle.Text = title;
            }
            if (IsVerification)
            {
                this.Width = 700;
            }
        }
        /// <summary>
        /// 只显示疑问消息框构造函数
        /// </summary>
        /// <param name="curtype">消息类型</param>
        /// <param name="messageInfo">内容</param>
        public wdNewMessageBox(MibetoMessageType curtype, string messageInfo,string XXBM)
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            // There is no title parameter, so the title stays the one InitMessageWindow picked
            // from curtype.
            InitMessageWindow(curtype, messageInfo,XXBM);            
        }
        #endregion
        #region 事件
        /// <summary>
        /// 标题栏移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove is only valid while the left mouse button is down, so the check stops plain
            // mouse movement over the title bar from calling it.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // The close button reports Close rather than CANCEL, so a caller can tell a dismissed
            // dialog from an explicit Cancel press.
            mibetoMessageResult = MibetoMessageResult.Close;
            this.Close();
        }
        /// <summary>
        /// 是事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            // YES is recorded before Close so the result is already in place when the window goes
            // away.
            mibetoMessageResult = MibetoMessageResult.YES;
            this.Close();
        }
        /// <summary>
        /// 否事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNO_Click(object sender, RoutedEventArgs e)
        {
            // Also reached when No is the only visible button, which happens with the NO button
            // type.
            mibetoMessageResult = MibetoMessageResult.NO;
            this.Close();
        }
        /// <summary>
        /// 确认事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Closes without touching mibetoMessageResult, so the field keeps whatever value it
            // held before OK was clicked.
            this.Close();
        }
        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // btnCancel is only made visible for YesNOCancel in the ButtonMessage overload, so
            // this result can only come from that layout.
            mibetoMessageResult = MibetoMessageResult.CANCEL;
            this.Close();
        }
        #endregion
        #region 方法
        /// <summary>
        /// 初始化信息框
        /// </summary>
        /// <param name="curtype"></param>
        /// <param name="messageInfo"></param>
        private void InitMessageWindow(MibetoMessageType curtype, string messageInfo,string XXBM)
        {
            // Seven spaces are put in front of the message, an indent the other two overloads do
            // not add; for example "abc" is shown as "       abc".
            this.lblContent.Text = "       " + messageInfo;
            // Every button starts collapsed so the switch below only has to reveal the ones it
            // needs; without this, whatever visibility the buttons already had would carry over.
            this.btnYes.Visibility = System.Windows.Visibility.Collapsed;
            this.btnNO.Visibility = System.Windows.Visibility.Collapsed;
            this.btnOK.Visibility = System.Windows.Visibility.Collapsed;
            this.btnCancel.Visibility = System.Windows.Visibility.Collapsed;
            // Topmost keeps the dialog above every window that is not itself topmost.
            this.Topmost = true;
            // This appends rather than assigns, so any text already in lbMessageNum stays in front
            // of XXBM; a null XXBM appends nothing.
            this.lbMessageNum.Text += XXBM;

            
            // In this overload the type alone chooses title, icon and buttons: Information, Error
            // and Warring show OK only, and Confirm shows Yes and No.
            switch (curtype)
            {
                case MibetoMessageType.InformationMessage:
                    this.txtTitle.Text = "提示";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb1.png");
                    this.btnOK.Visibility = System.Windows.Visibility.Visible;
                    break;
                case MibetoMessageType.ConfirmMessage:
                    this.txtTitle.Text = "温馨提示";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb3.png");
                    this.btnYes.Visibility = System.Windows.Visibility.Visible;
                    this.btnNO.Visibility = System.Windows.Visibility.Visible;
                    break;
                case MibetoMessageType.ErrorMessage:
                    this.txtTitle.Text = "错误";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb2.png");
                    this.btnOK.Visibility = System.Windows.Visibility.Visible;
                    break;
                case MibetoMessageType.WarringMessage:
                    this.txtTitle.Text = "警告";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb4.png");
                    this.btnOK.Visibility = System.Windows.Visibility.Visible;
                    break;
                // Any other type, VerificationMessage included, falls back to the Information
                // title and icon.
                default:
                    this.txtTitle.Text = "提示";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb1.png");
                    new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/tstb1.png", UriKind.Relative));
                    break;
            }
        }
        /// <summary>
        /// 消息框初始化方法
        /// </summary>
        /// <param name="mibetoMessageType">消息类型</param>
        /// <param name="messageInfo">消息内容</param>
        /// <param name="mibetoMessageButtonType">消息按钮类型</param>
        private void InitMessageWindow(MibetoMessageType mibetoMessageType, string messageInfo, MibetoMessageButtonType mibetoMessageButtonType,string XXBM)
        {
            // Unlike the three-argument overload, the message is shown without a leading indent.
            this.lblContent.Text = messageInfo;
            this.btnYes.Visibility = System.Windows.Visibility.Collapsed;
            this.btnNO.Visibility = System.Windows.Visibility.Collapsed;
            this.btnOK.Visibility = System.Windows.Visibility.Collapsed;
            this.btnCancel.Visibility = System.Windows.Visibility.Collapsed;
            this.Topmost = true;
            this.lbMessageNum.Text += XXBM;
            // The outer switch picks title and icon from the message type; each inner switch then
            // picks buttons from the button type, and the inner switches are the same for every
            // type.
            switch (mibetoMessageType)
            {
                case MibetoMessageType.InformationMessage:
                    this.txtTitle.Text = "提示";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb1.png");
                    // For example, InformationMessage with YesAndNO shows Yes and No, and with NO
                    // it shows only No.
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        // Any button type without a case here, YesNOCancel included, ends in this
                        // default and shows only OK; the three-button layout exists only in the
                        // ButtonMessage overload.
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.ConfirmMessage:
                    this.txtTitle.Text = "温馨提示";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb3.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.ErrorMessage:
                    this.txtTitle.Text = "错误";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb2.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.WarringMessage:
                    this.txtTitle.Text = "警告";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb4.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                // Verification uses the same icon as the warning case but has its own title; the
                // constructor also widens the window to 700 for this type.
                case MibetoMessageType.VerificationMessage:
                    this.txtTitle.Text = "校验";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb4.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                // Types not listed keep the Information title and icon.
                default:
                    this.txtTitle.Text = "提示";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb1.png");
                    break;
            }
        }
        /// <summary>
        /// 初始化按钮自定义的消息框
        /// </summary>
        /// <param name="mibetoMessageType">消息类型</param>
        /// <param name="messageInfo">消息内容</param>
        /// <param name="mibetoMessageButtonType">按钮类型</param>
        /// <param name="buttonMessage">自定义的按钮内容</param>
        private void InitMessageWindow(MibetoMessageType mibetoMessageType, string messageInfo, string XXBM,MibetoMessageButtonType mibetoMessageButtonType, ClientEntity.ButtonMessage buttonMessage)
        {
            // The setup is the same as in the overload above: plain message text, all buttons
            // collapsed, topmost, and XXBM appended.
            this.lblContent.Text = messageInfo;
            this.btnYes.Visibility = System.Windows.Visibility.Collapsed;
            this.btnNO.Visibility = System.Windows.Visibility.Collapsed;
            this.btnOK.Visibility = System.Windows.Visibility.Collapsed;
            this.btnCancel.Visibility = System.Windows.Visibility.Collapsed;
            this.Topmost = true;
            this.lbMessageNum.Text += XXBM;
            // This matches the previous overload's switch, except that each inner switch adds a
            // YesNOCancel case.
            switch (mibetoMessageType)
            {
                case MibetoMessageType.InformationMessage:
                    this.txtTitle.Text = "提示";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb1.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        // YesNOCancel is the only layout that reveals btnCancel, and so the only
                        // way btnCancel_Click can report CANCEL.
                        case MibetoMessageButtonType.YesNOCancel:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            this.btnCancel.Visibility = System.Windows.Visibility.Visible;
                            break;
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.ConfirmMessage:
                    this.txtTitle.Text = "温馨提示";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb3.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesNOCancel:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            this.btnCancel.Visibility = System.Windows.Visibility.Visible;
                            break;
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.ErrorMessage:
                    this.txtTitle.Text = "错误";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb2.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesNOCancel:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            this.btnCancel.Visibility = System.Windows.Visibility.Visible;
                            break;
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.WarringMessage:
                    this.txtTitle.Text = "警告";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb4.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesNOCancel:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            this.btnCancel.Visibility = System.Windows.Visibility.Visible;
                            break;
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                // As in the other types, the button choice here does not depend on the message
                // type; only the title and icon differ.
                case MibetoMessageType.VerificationMessage:
                    this.txtTitle.Text = "校验";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb4.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesNOCancel:
                            this.btnYes.Visibility = System.Windows.Visibility.Visible;
                            this.btnNO.Visibility = System.Windows.Visibility.Visible;
                            this.btnCancel.Visibility = System.Windows.Visibility.Visible;
                            break;
                        default:
                            this.btnOK.Visibility = System.Windows.Visibility.Visible;
                            break;
                    }
                    break;
                default:
                    this.txtTitle.Text = "提示";
                    this.impContent.Source = (ImageSource)Common.ImageSourceBing("tstb1.png");
                    break;
            }
            // Captions are applied after visibility is set, to all four buttons whether visible or
            // not; a null or empty entry leaves that button's existing caption in place.
            if (!string.IsNullOrEmpty(buttonMessage.cancelMessage))
            {
                btnCancel.Content = buttonMessage.cancelMessage;
            }
            if (!string.IsNullOrEmpty(buttonMessage.noMessage))
            {
                btnNO.Content = buttonMessage.noMessage;
            }
            if (!string.IsNullOrEmpty(buttonMessage.okMessage))
            {
                btnOK.Content = buttonMessage.okMessage;
            }
            // For example, a ButtonMessage with only yesMessage set renames Yes and leaves No, OK
            // and Cancel as they were.
            if (!string.IsNullOrEmpty(buttonMessage.yesMessage))
            {
                btnYes.Content = buttonMessage.yesMessage;
            }
        }
        #endregion
        private void wMessageBox_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
