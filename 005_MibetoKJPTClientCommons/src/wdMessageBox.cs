/*
 * Shows a message in a dialog with a title, an icon chosen by message type and a chosen set of
 * answer buttons, and records which button closed it in the public mibetoMessageResult field. Each
 * constructor calls InitializeComponent, then one of three InitMessageWindow overloads. That
 * overload collapses all four answer buttons, sets a default title and icon from the message type,
 * and makes the right buttons visible. A non-empty title argument then replaces the default title.
 * The result starts as NO and is changed only by the button click handlers, so a caller reads it
 * after the window has closed.
 */
using Mibeto.KJPT.ClientEntity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// wdMessageBox.xaml 的交互逻辑
    /// </summary>
    public partial class wdMessageBox : Window
    {
        /// <summary>
        /// 是否是 校验
        /// </summary>
        bool IsVerification;
        /// <summary>
        /// Stored from _IsReturnClose by the six-argument constructor; the other constructors leave
        /// it at its default of false.
        /// </summary>
        bool IsReturnClose;
        /// <summary>
        /// Uses the two-argument InitMessageWindow, so the buttons come from the message type alone
        /// and the message text gets leading spaces. The title is applied afterwards, so it can
        /// overwrite the default title that InitMessageWindow writes.
        /// </summary>
        public wdMessageBox(MibetoMessageType curtype, string messageInfo, string title)
        {
            InitializeComponent();
            ShowInTaskbar = false;
            InitMessageWindow(curtype, messageInfo);
            // This must run after InitMessageWindow, which writes the type's default title. A null
            // or empty title keeps that default; for example, ErrorMessage with "" still shows
            // "错误".
            if (title != null && title != "")
            {
                txtTitle.Text = title;
            }
            // Starting at NO means a window closed without any of the click handlers below reports
            // NO to the caller.
            mibetoMessageResult = MibetoMessageResult.NO;
        }
        /// <summary>
        /// The caller picks the button set explicitly. VerificationMessage also widens the window.
        /// </summary>
        public wdMessageBox(MibetoMessageType mibetoMessageType, string messageInfo, string title, MibetoMessageButtonType mibetoMessageButtonType)
        {
            InitializeComponent();
            ShowInTaskbar = false;
            InitMessageWindow(mibetoMessageType, messageInfo, mibetoMessageButtonType);
            // IsVerification is set only for VerificationMessage. It is read just below to decide
            // the wider layout.
            if (mibetoMessageType == MibetoMessageType.VerificationMessage)
            {
                IsVerification = true;

            }

            if (title != null && title != "")
            {
                txtTitle.Text = title;
            }
            if (IsVerification)
            {
                // Width is in WPF device-independent units, so verification messages get a fixed
                // 700-unit-wide window whatever the markup's width is.
                this.Width = 700;
            }

            mibetoMessageResult = MibetoMessageResult.NO;
        }


        /// <summary>
        /// Like the four-argument constructor, but it also passes ButtonMessage. That allows custom
        /// button captions and the YesNOCancel button set, which only the four-argument
        /// InitMessageWindow handles.
        /// </summary>
        public wdMessageBox(MibetoMessageType mibetoMessageType, string messageInfo, string title, MibetoMessageButtonType mibetoMessageButtonType, ButtonMessage buttonMessage, bool _IsReturnClose)
        {
            InitializeComponent();
            IsReturnClose = _IsReturnClose;
            ShowInTaskbar = false;

            InitMessageWindow(mibetoMessageType, messageInfo, mibetoMessageButtonType, buttonMessage);
            if (mibetoMessageType == MibetoMessageType.VerificationMessage)
            {
                IsVerification = true;

            }

            if (title != null && title != "")
            {
                txtTitle.Text = title;
            }
            if (IsVerification)
            {
                this.Width = 700;
            }

            mibetoMessageResult = MibetoMessageResult.NO;
        }

        /// <summary>
        /// No title argument, so the title stays the default that InitMessageWindow picks for the
        /// type, e.g. "警告" for WarringMessage.
        /// </summary>
        public wdMessageBox(MibetoMessageType curtype, string messageInfo)
        {
            InitializeComponent();
            ShowInTaskbar = false;
            InitMessageWindow(curtype, messageInfo);
            mibetoMessageResult = MibetoMessageResult.NO;
        }

		
        /// <summary>
        /// Lets the user drag the window by its title bar. DragMove throws
        /// InvalidOperationException unless the left mouse button is down, so the state is checked
        /// before calling it.
        /// </summary>
        private void TitleBar_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Close is a separate result from NO, so a caller can tell dismissing the window from
            // answering No. The result is set before Close() so that it is already in place when
            // the caller regains control.
            mibetoMessageResult = MibetoMessageResult.Close;
            Close();
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            // Each answer handler follows the same order: record its result, then close the
            // window.
            mibetoMessageResult = MibetoMessageResult.YES;
            Close();
        }

        private void btnNO_Click(object sender, RoutedEventArgs e)
        {
            mibetoMessageResult = MibetoMessageResult.NO;
            Close();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            mibetoMessageResult = MibetoMessageResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            mibetoMessageResult = MibetoMessageResult.CANCEL;
            Close();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        /// <param name="curtype">窗口类型，如正常提醒，错误</param>
        /// <param name="messageInfo">显示的信息</param>
        private void InitMessageWindow(MibetoMessageType curtype, string messageInfo)
        {
            // Only this overload prefixes the message with a run of spaces as an indent. The
            // button-type overloads show the text unchanged.
            lblContent.Text = "       " + messageInfo;
            //隐藏所有按钮
            btnYes.Visibility = Visibility.Collapsed;
            // The buttons are Collapsed rather than Hidden, so they take no layout space and the
            // visible ones sit together. Each case below then turns on only its own buttons.
            btnNO.Visibility = Visibility.Collapsed;
            btnOK.Visibility = Visibility.Collapsed;
            // Neither this overload nor the three-argument one ever shows btnCancel. Only the
            // YesNOCancel case of the four-argument overload makes it visible.
            btnCancel.Visibility = Visibility.Collapsed;
            mibetoMessageResult = MibetoMessageResult.NO;
            // Topmost keeps the dialog above other windows while it is open.
            this.Topmost = true;
            // InformationMessage, ErrorMessage and WarringMessage each show OK only, and
            // ConfirmMessage shows Yes and No. Any other type, VerificationMessage included, falls
            // to default: it gets the information title and icon, and none of the four answer
            // buttons is made visible.
            switch (curtype)
            {
                case MibetoMessageType.InformationMessage:
                    txtTitle.Text = "提示";
                    // Each type picks its own icon file. WarringMessage and VerificationMessage
                    // share tstb4.png.
                    impContent.Source = Common.ImageSourceBing("tstb1.png");
                    btnOK.Visibility = Visibility.Visible;
                    break;
                case MibetoMessageType.ConfirmMessage:
                    txtTitle.Text = "温馨提示";
                    impContent.Source = Common.ImageSourceBing("tstb3.png");
                    btnYes.Visibility = Visibility.Visible;
                    btnNO.Visibility = Visibility.Visible;
                    break;
                case MibetoMessageType.ErrorMessage:
                    txtTitle.Text = "错误";
                    impContent.Source = Common.ImageSourceBing("tstb2.png");
                    btnOK.Visibility = Visibility.Visible;
                    break;
                case MibetoMessageType.WarringMessage:
                    txtTitle.Text = "警告";
                    impContent.Source = Common.ImageSourceBing("tstb4.png");
                    btnOK.Visibility = Visibility.Visible;
                    break;
                default:
                    txtTitle.Text = "提示";
                    impContent.Source = Common.ImageSourceBing("tstb1.png");
                    break;
            }
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        /// <param name="mibetoMessageType">窗口类型，如正常提醒，错误</param>
        /// <param name="messageInfo">显示的信息</param>
        /// <param name="mibetoMessageButtonType">按钮类型</param>
        private void InitMessageWindow(MibetoMessageType mibetoMessageType, string messageInfo, MibetoMessageButtonType mibetoMessageButtonType)
        {
            // The message is shown as given, with no indent, unlike the two-argument overload.
            lblContent.Text = messageInfo;
            //隐藏所有按钮
            btnYes.Visibility = Visibility.Collapsed;
            btnNO.Visibility = Visibility.Collapsed;
            btnOK.Visibility = Visibility.Collapsed;
            btnCancel.Visibility = Visibility.Collapsed;
            this.Topmost = true;
            // Resetting the result here means that, whichever constructor runs, the window begins
            // with the answer NO.
            mibetoMessageResult = MibetoMessageResult.NO;
            //显示相应使用到的按钮
            switch (mibetoMessageType)
            {
                case MibetoMessageType.InformationMessage:
                    txtTitle.Text = "提示";
                    impContent.Source = Common.ImageSourceBing("tstb1.png");
                    // The same button-type mapping repeats under every message type: OK shows OK,
                    // NO shows No only, and YesAndNO shows Yes and No. Any other value, including
                    // YesNOCancel, falls back to OK. For example, ErrorMessage with YesAndNO gives
                    // title "错误", icon tstb2.png, and the Yes and No buttons.
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.ConfirmMessage:
                    txtTitle.Text = "温馨提示";
                    impContent.Source = Common.ImageSourceBing("tstb3.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.ErrorMessage:
                    txtTitle.Text = "错误";
                    impContent.Source = Common.ImageSourceBing("tstb2.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.WarringMessage:
                    txtTitle.Text = "警告";
                    impContent.Source = Common.ImageSourceBing("tstb4.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                // Verification has its own title "校验" but reuses the warning icon. Only this
                // overload and the four-argument one handle it, so verification dialogs need an
                // explicit button type.
                case MibetoMessageType.VerificationMessage:
                    txtTitle.Text = "校验";
                    impContent.Source = Common.ImageSourceBing("tstb4.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                // A type not listed above gets the information title and icon, and leaves all four
                // answer buttons collapsed whatever button type was requested.
                default:
                    txtTitle.Text = "提示";
                    impContent.Source = Common.ImageSourceBing("tstb1.png");
                    break;
            }
        }

        /// <summary>
        /// This overload extends the three-argument version in two ways. It adds a YesNOCancel case
        /// showing three buttons, and after the switch it replaces button captions with any
        /// non-empty text from buttonMessage.
        /// </summary>
        private void InitMessageWindow(MibetoMessageType mibetoMessageType, string messageInfo, MibetoMessageButtonType mibetoMessageButtonType, ButtonMessage buttonMessage)
        {
            lblContent.Text = messageInfo;
            //隐藏所有按钮
            btnYes.Visibility = Visibility.Collapsed;
            btnNO.Visibility = Visibility.Collapsed;
            btnOK.Visibility = Visibility.Collapsed;
            btnCancel.Visibility = Visibility.Collapsed;
            this.Topmost = true;
            mibetoMessageResult = MibetoMessageResult.NO;
            //显示相应使用到的按钮
            switch (mibetoMessageType)
            {
                case MibetoMessageType.InformationMessage:
                    txtTitle.Text = "提示";
                    impContent.Source = Common.ImageSourceBing("tstb1.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        // This is the only place in the class where btnCancel becomes visible, so
                        // a CANCEL result can only come from a dialog built through the
                        // six-argument constructor.
                        case MibetoMessageButtonType.YesNOCancel:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            btnCancel.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.ConfirmMessage:
                    txtTitle.Text = "温馨提示";
                    impContent.Source = Common.ImageSourceBing("tstb3.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesNOCancel:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            btnCancel.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.ErrorMessage:
                    txtTitle.Text = "错误";
                    impContent.Source = Common.ImageSourceBing("tstb2.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesNOCancel:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            btnCancel.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.WarringMessage:
                    txtTitle.Text = "警告";
                    impContent.Source = Common.ImageSourceBing("tstb4.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesNOCancel:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            btnCancel.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                case MibetoMessageType.VerificationMessage:
                    txtTitle.Text = "校验";
                    impContent.Source = Common.ImageSourceBing("tstb4.png");
                    switch (mibetoMessageButtonType)
                    {
                        case MibetoMessageButtonType.OK:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.NO:
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesAndNO:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            break;
                        case MibetoMessageButtonType.YesNOCancel:
                            btnYes.Visibility = Visibility.Visible;
                            btnNO.Visibility = Visibility.Visible;
                            btnCancel.Visibility = Visibility.Visible;
                            break;
                        default:
                            btnOK.Visibility = Visibility.Visible;
                            break;
                    }
                    break;
                default:
                    txtTitle.Text = "提示";
                    impContent.Source = Common.ImageSourceBing("tstb1.png");
                    break;
            }

            //替换Button文本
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
            if (!string.IsNullOrEmpty(buttonMessage.yesMessage))
            {
                btnYes.Content = buttonMessage.yesMessage;


            }
        }

        /// <summary>
        /// Runs when the window loads and forces the message text to be left-aligned, whatever
        /// alignment the markup gives lblContent.
        /// </summary>
        private void wMessageBox_Loaded(object sender, RoutedEventArgs e)
        {
            lblContent.TextAlignment = TextAlignment.Left;
        }
        /// <summary>
        /// 对话框的结果
        /// </summary>
        public MibetoMessageResult mibetoMessageResult;
    }
}
