/*
 * Edits the notice records behind a login-page notice and three service notices (codes 11120003,
 * 11120001, 11120004), plus a lead-time value stored as a negative number. When the control loads,
 * InitNotice queries each record by its XXBM code through ServerConfigManager, keeps each result
 * in a private field and copies its fields into the text boxes and radio buttons. Each save button
 * validates its inputs and asks for confirmation. It then writes the edited values, the current
 * user and the time back into the same cached entity and sends it to the server. Errors are caught
 * in the event handlers and shown in a message box.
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
using System.Windows.Media.Effects;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// Interaction logic for UCNotice.xaml
    /// </summary>
    public partial class UCNotice : UserControl
    {
        public UCNotice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 发布本条通知
        /// </summary>
        private void OpenNotice()
        {
            try
            {
                // Text is trimmed before the check, so a title made only of spaces counts as empty
                // and the publish is refused.
                if (string.IsNullOrEmpty(this.xtTitle.Text.Trim()))
                {
                    Common.ShowErrorMesssgeBoxMibeto("发布消息标题不得为空");
                    return;
                }
                if (string.IsNullOrEmpty(this.xtContent.Text.Trim()))
                {
                    Common.ShowErrorMesssgeBoxMibeto("发布消息内容不得为空");
                    return;
                }

                // Exactly one of the two login radio buttons must be chosen, because it decides
                // the XXDJ value written below.
                if (this.CanLogin.IsChecked == false && this.CanNotLogin.IsChecked == false)
                {
                    Common.ShowErrorMesssgeBoxMibeto("请选择是否可以登录!");
                    return;
                }

                // Answering No leaves both the form and LoginNotice unchanged.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Unknown, "请确认是否发布本条消息？", "确认", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.No)
                {
                    return;
                }
                // The values are written into the LoginNotice entity that InitNotice loaded, so
                // fields the form does not edit keep their loaded values when the entity is sent
                // back. If nothing was loaded, this is still the blank entity created with the
                // field.
                LoginNotice.SSGN = this.xtTitle.Text.Trim();
                LoginNotice.ZSXX = this.xtContent.Text.Trim();
                // 1 marks the notice as published, matching the summary of this method;
                // CloseNotice writes 0 instead.
                LoginNotice.QYBZ = 1;
                LoginNotice.XXSM = this.xtHttp.Text.Trim();
                LoginNotice.BY1 = this.xtLeftbt.Text.Trim();
                LoginNotice.BY2 = this.xtRightbt.Text.Trim();
                // CanLogin checked stores 4; any other state stores 5.
                if (this.CanLogin.IsChecked == true)
                {
                    LoginNotice.XXDJ = 4;
                }
                else
                {
                    LoginNotice.XXDJ = 5;
                }
               
                // Every save in this control stamps the current user GUID and local time before
                // sending the update.
                LoginNotice.GXR = App.YhglGUID;
                LoginNotice.GXSJ = System.DateTime.Now;
                ServerConfigManager.UpdateSB_XXGL(LoginNotice);
                Common.ShowMesssgeBoxMibeto("更新成功！");

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 不发布本条通知
        /// </summary>
        private void CloseNotice()
        {
            try
            {
                // Unlike OpenNotice, closing checks neither the title, the content nor the login
                // choice; only the confirmation is asked.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Unknown, "请确认是否关闭本条消息？", "确认", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.No)
                {
                    return;
                }

                LoginNotice.SSGN = this.xtTitle.Text.Trim();
                LoginNotice.ZSXX = this.xtContent.Text.Trim();
                // Apart from the missing validation, this is the only value that differs from
                // OpenNotice.
                LoginNotice.QYBZ = 0;
                LoginNotice.XXSM = this.xtHttp.Text.Trim();
                LoginNotice.BY1 = this.xtLeftbt.Text.Trim();
                LoginNotice.BY2 = this.xtRightbt.Text.Trim();
                // If neither login radio is checked, the else branch stores 5.
                if (this.CanLogin.IsChecked == true)
                {
                    LoginNotice.XXDJ = 4;
                }
                else
                {
                    LoginNotice.XXDJ = 5;
                }
               
                LoginNotice.GXR = App.YhglGUID;
                LoginNotice.GXSJ = System.DateTime.Now;
                ServerConfigManager.UpdateSB_XXGL(LoginNotice);
                Common.ShowMesssgeBoxMibeto("更新成功！");

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 初始化登录页消息
        /// </summary>
        private void InitNotice()
        {
            try
            {
                // One query entity is reused for all four lookups; only its XXBM is changed before
                // each ScreenSB_XXGL call.
                SB_XXGLEntity Entity = new SB_XXGLEntity();
                Entity.XXBM = "00000001";
                List<SB_XXGLEntity> ListNotice = ServerConfigManager.ScreenSB_XXGL(Entity);
                if (ListNotice != null && ListNotice.Count > 0)
                {
                    // The record is kept so that OpenNotice and CloseNotice can update it in
                    // place.
                    LoginNotice = ListNotice[0];

                    this.xtTitle.Text = ListNotice[0].SSGN;
                    this.xtContent.Text = ListNotice[0].ZSXX;
                    this.xtHttp.Text = ListNotice[0].XXSM;
                    this.xtLeftbt.Text = ListNotice[0].BY1;
                    this.xtRightbt.Text = ListNotice[0].BY2;

                    // An XXDJ other than 4 or 5 leaves both login radio buttons unchecked, so
                    // OpenNotice will ask for a choice.
                    if (ListNotice[0].XXDJ == 4)
                    {
                        this.CanLogin.IsChecked = true;
                    }
                    else if (ListNotice[0].XXDJ == 5)
                    {
                        this.CanNotLogin.IsChecked = true;
                    }

                    // Only 1 or 0 sets a radio; any other QYBZ leaves both unchecked, and
                    // Button_Click then refuses to save.
                    if (ListNotice[0].QYBZ == 1)
                    {
                        Start.IsChecked = true;
                    }
                    else if (ListNotice[0].QYBZ == 0)
                    {
                        Close.IsChecked = true;
                    }

                }


                #region 初始化未开通消息
                Entity.XXBM = "11120003";
                List<SB_XXGLEntity> List2 = ServerConfigManager.ScreenSB_XXGL(Entity);
                if (List2 != null && List2.Count > 0)
                {
                    ServerNotOpen = List2[0];
                    this.xtServernotOpen.Text = ServerNotOpen.ZSXX;
                    // Unlike the login notice, any QYBZ other than 1 checks the Close button here.
                    if (ServerNotOpen.QYBZ == 1)
                    {
                        Start1.IsChecked = true;
                    }
                    else
                    {
                        Close1.IsChecked = true;
                    }
                }
                #endregion

                #region 初始化消息跟过期通知
                Entity.XXBM = "11120001";
                List<SB_XXGLEntity> Entity1 = ServerConfigManager.ScreenSB_XXGL(Entity);
                if (Entity1 != null && Entity1.Count > 0)
                {
                    ServerOpenAndNotice = Entity1[0];
                    this.xtServerNotice.Text = ServerOpenAndNotice.ZSXX;


                    if (ServerOpenAndNotice.QYBZ == 1)
                    {
                        Start2.IsChecked = true;
                    }
                    else
                    {
                        Close2.IsChecked = true;
                    }

                    // The lead-time record is looked up only when the 11120001 record exists.
                    // Otherwise EndTime stays a blank entity, and ServerAndNotice_Click will send
                    // that blank entity.
                    US_CSGLEntity time = new US_CSGLEntity();
                    time.ZJ = "QYDQSJ00000000000000000BDMC00008";
                    List<US_CSGLEntity> listtime = ServerConfigManager.ScreenUS_CSGL(time);
                    if (listtime != null && listtime.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(listtime[0].SCSJ))
                        {
                            // SCSJ is stored negative and shown as its absolute value. For
                            // example, "-7" is parsed to -7.0, Abs gives 7 and the box shows "7".
                            // Text that does not parse throws, and UserControl_Loaded reports it.
                            this.cbQX.Text = System.Math.Abs(double.Parse(listtime[0].SCSJ)).ToString();
                        }
                        EndTime = listtime[0];
                    }
                }
                #endregion

                #region 初始化服务到期
                Entity.XXBM = "11120004";
                List<SB_XXGLEntity> Entity2 = ServerConfigManager.ScreenSB_XXGL(Entity);
                if (Entity2 != null && Entity2.Count > 0)
                {
                    ServerOver = Entity2[0];
                    this.xtServerOver.Text = ServerOver.ZSXX;
                    if (ServerOver.QYBZ == 1)
                    {
                        Start3.IsChecked = true;
                    }
                    else
                    {
                        Close3.IsChecked = true;
                    }
                }
                #endregion


            }
            catch (Exception)
            {

                throw;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Publishing or closing is chosen by the Start/Close pair, so one of them must be
                // checked.
                if (this.Start.IsChecked == false && this.Close.IsChecked == false)
                {
                    Common.ShowErrorMesssgeBoxMibeto("请选择是否发布本条消息？");
                    return;
                }
                if (this.Start.IsChecked == true)
                {
                    this.OpenNotice();
                }
                else
                {
                    this.CloseNotice();
                }

            }
            catch (Exception ex)
            {
                // Exceptions rethrown by OpenNotice or CloseNotice end up here and are shown as a
                // message.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // All loading happens here, so the cached entities are filled only after the
                // control is loaded.
                this.InitNotice();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btTest_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // The record is fetched again through the not-logged-in query, so the test does
                // not use the unsaved values in the form.
                List<SB_XXGLEntity> listxx = ServerConfigManager.ScreenSB_XXGLForNotLogin(new SB_XXGLEntity()
                   {
                       XXBM = "00000001"
                   });

                // A missing record or a QYBZ of 0 shows the closed message; any other QYBZ calls
                // Common.Notice with the same code.
                if (listxx == null || listxx.Count == 0 || listxx[0].QYBZ == 0)
                {
                    Common.ShowMesssgeBoxMibeto("消息已关闭！");
                }
                else
                {
                    Common.Notice("00000001");
                }

            }
            catch (Exception ex)
            {

                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }

        }

        /// <summary>
        /// 更新未开通提示信息
        /// </summary>
        private void btServerNotopen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The message text is required even when wp1 is hidden.
                if (string.IsNullOrEmpty(this.xtServernotOpen.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("未开通提示信息不得为空！");
                    return;
                }

                // The on/off radios are read only while wp1 is visible. When it is hidden, QYBZ
                // keeps the value loaded in InitNotice and only the text is saved.
                if (wp1.Visibility == Visibility.Visible)
                {

                    if (Start1.IsChecked != true && Close1.IsChecked != true)
                    {
                        Common.ShowMesssgeBoxMibeto("请确定未开通提示信息！");
                        return;
                    }
                    if (Start1.IsChecked == true)
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请确认是否开启未开通提示信息？", "确认", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                        {
                            return;
                        }
                        ServerNotOpen.QYBZ = 1;
                    }
                    else if (Close1.IsChecked == true)
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请确认是否关闭未开通提示信息？", "确认", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                        {
                            return;
                        }
                        ServerNotOpen.QYBZ = 0;
                    }
                }
                // The trimmed text and the audit fields are written into the cached ServerNotOpen
                // entity and sent back as one update.
                ServerNotOpen.ZSXX = this.xtServernotOpen.Text.Trim();
                ServerNotOpen.GXR = App.YhglGUID;
                ServerNotOpen.GXSJ = System.DateTime.Now;
                ServerConfigManager.UpdateSB_XXGL(ServerNotOpen);
                Common.ShowMesssgeBoxMibeto("更新成功！");
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 更新服务到期通知信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btServerOver_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same flow as btServerNotopen_Click, applied to ServerOver with the Start3/Close3
                // pair.
                if (string.IsNullOrEmpty(this.xtServerOver.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("服务到期通知信息不得为空！");
                    return;
                }

                // The visibility of wp1 decides whether the Start3/Close3 choice is applied.
                if (wp1.Visibility == Visibility.Visible)
                {

                    if (Start3.IsChecked != true && Close3.IsChecked != true)
                    {
                        Common.ShowMesssgeBoxMibeto("请确定未开通提示信息！");
                        return;
                    }
                    if (Start3.IsChecked == true)
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请确认是否开启服务到期通知信息？", "确认", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                        {
                            return;
                        }
                        ServerOver.QYBZ = 1;
                    }
                    else if (Close3.IsChecked == true)
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请确认是否关闭服务到期通知信息？", "确认", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                        {
                            return;
                        }
                        ServerOver.QYBZ = 0;
                    }
                }

                // Only the text, user and time change when wp1 is hidden; QYBZ stays as loaded.
                ServerOver.ZSXX = this.xtServerOver.Text.Trim();
                ServerOver.GXR = App.YhglGUID;
                ServerOver.GXSJ = System.DateTime.Now;
                ServerConfigManager.UpdateSB_XXGL(ServerOver);
                Common.ShowMesssgeBoxMibeto("更新成功！");
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 更新消息推送及过期通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServerAndNotice_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both the message text and the lead time in cbQX must be filled in before
                // anything is saved.
                if (string.IsNullOrEmpty(this.xtServerNotice.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("即将到期通知提示信息不得为空！");
                    return;
                }

                if (string.IsNullOrEmpty(this.cbQX.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("即将到期通知期限不得为空！");
                    return;
                }

                // double.Parse throws on text it cannot read, such as a lone ".", and the catch
                // below shows that error.
                if (double.Parse(this.cbQX.Text.Trim()) < 0)
                {
                    Common.ShowMesssgeBoxMibeto("即将到期通知期限不得为负！");
                    return;
                }

                // The Start2/Close2 choice is applied only while wp1 is visible, as in the other
                // service notices.
                if (wp1.Visibility == Visibility.Visible)
                {

                    if (Start2.IsChecked != true && Close2.IsChecked != true)
                    {
                        Common.ShowMesssgeBoxMibeto("请选择是否开启即将到期通知信息！");
                        return;
                    }
                    if (Start2.IsChecked == true)
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请确认是否开启即将到期通知？", "确认", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                        {
                            return;
                        }
                        ServerOpenAndNotice.QYBZ = 1;
                    }
                    else if (Close2.IsChecked == true)
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请确认是否关闭即将到期通知？", "确认", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                        {
                            return;
                        }
                        ServerOpenAndNotice.QYBZ = 0;
                    }
                }

                ServerOpenAndNotice.ZSXX = this.xtServerNotice.Text.Trim();
                ServerOpenAndNotice.GXR = App.YhglGUID;
                ServerOpenAndNotice.GXSJ = System.DateTime.Now;
                // The message record is updated first and the lead time second. If the second call
                // throws, the first update has already been sent.
                ServerConfigManager.UpdateSB_XXGL(ServerOpenAndNotice);
                // The lead time is saved with a minus sign, the reverse of the Abs in InitNotice.
                // For example, "7" becomes "-7", and "0" becomes "-0".
                EndTime.SCSJ = "-" + this.cbQX.Text.Trim();
                ServerConfigManager.UpdateUS_CSGL(EndTime);
                Common.ShowMesssgeBoxMibeto("更新成功！");
            }

            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 限制为数字+backspace,Delete,Left,Right
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbQX_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only digit keys from either row, Backspace, Left and Right are allowed through.
                // Every other key, including Delete and the decimal point, is marked handled so it
                // never reaches the box.
                if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || (e.Key >= Key.D0 && e.Key <= Key.D9)
                || e.Key == Key.Back || e.Key == Key.Left || e.Key == Key.Right)
                {
                    // A permitted key pressed with any modifier, such as Shift+1, is also
                    // swallowed.
                    if (e.KeyboardDevice.Modifiers != ModifierKeys.None)
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {

                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 输入框里只能是小数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbQX_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Text that arrives without a key press, such as pasted text, bypasses
                // cbQX_KeyDown. This handler checks the resulting text instead.
                var m = sender as TextBox;
                TextChange[] change = new TextChange[e.Changes.Count];
                e.Changes.CopyTo(change, 0);

                // Only the first change in the event is examined.
                int offset = change[0].Offset;
                // Deletions are never undone, so an emptied box, which would not parse, is left
                // alone.
                if (change[0].AddedLength > 0)
                {
                    double num = 0;
                    // If the whole text no longer parses as a double, the inserted span is cut out
                    // and the caret is placed where it began. For example, pasting "1a" into "5"
                    // at offset 1 gives "51a", which fails, so two characters are removed at
                    // offset 1 and "5" is restored.
                    if (!Double.TryParse(m.Text, out num))
                    {
                        m.Text = m.Text.Remove(offset, change[0].AddedLength);
                        m.Select(offset, 0);
                    }
                }
            }

            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// These entities hold the records that InitNotice loaded; each save handler changes one of
        /// them and sends it back. Until loading succeeds they are blank entities, and a save would
        /// send that blank data.
        /// </summary>
        private SB_XXGLEntity ServerNotOpen = new SB_XXGLEntity();
        private SB_XXGLEntity ServerOpenAndNotice = new SB_XXGLEntity();
        private SB_XXGLEntity ServerOver = new SB_XXGLEntity();
        private US_CSGLEntity EndTime = new US_CSGLEntity();
        private SB_XXGLEntity LoginNotice = new SB_XXGLEntity();
    }
}
