/*
 * Handles this window's button and radio events: toggling between maximized and normal size,
 * closing, and forwarding a checked radio button's name to RadioShow. The handlers share the
 * window state and the controls declared with the rest of this partial class.
 */
#region Using Directives

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using NPOI.SS.UserModel;
using System;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// QYCZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class QYCZWindow : BaseWindow
    {
        #region Events

        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any state other than Maximized, including Minimized, maximizes; the button style
                // is swapped at the same time so the button always matches the current state.
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                // Errors from the state change or style lookup are shown in a message box.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void btnCancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region Public Methods

        private void rb_Radio_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                RadioButton rb = sender as RadioButton;
                // RadioShow receives the control's Name, so renaming a radio button in markup
                // changes the value passed; a non-RadioButton sender leaves rb null and throws
                // here.
                string tag = rb.Name;
                RadioShow(tag);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
