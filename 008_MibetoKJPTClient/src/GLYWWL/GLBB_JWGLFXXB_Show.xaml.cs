/*
 * Shows one M_SB_GN2016_JWGLXXEntity record in a window that handles its own minimize,
 * maximize/restore, close and drag. The constructor builds the XAML tree, then copies the entity's
 * string fields into named text boxes and labels. Each of four flag fields becomes a checkmark on
 * either its Yes mark or its No mark. Every window handler wraps its action so that an exception
 * goes to Common.ShowSystemErrorMesssgeBoxMibeto rather than out of the event.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// GLBB_JWGLFXXB_Show.xaml 的交互逻辑
    /// </summary>
    public partial class GLBB_JWGLFXXB_Show : Window
    {
        public GLBB_JWGLFXXB_Show(M_SB_GN2016_JWGLXXEntity entity)
        {
            // Must run before InitReportShow, because the named controls it fills are only created
            // here.
            InitializeComponent();
            //填充报表
            InitReportShow(entity);
        }

        /// <summary>
        /// Fills the view in one pass from the given entity and does not read any control back, so
        /// calling it twice overwrites earlier values.
        /// </summary>
        private void InitReportShow(M_SB_GN2016_JWGLXXEntity entity)
        {
            try
            {
                M_SB_GN2016_JWGLXXEntity Entity = entity;
                //填充视图
                TaxpayerNameBox.Text = Entity.NSRMC;
                TaxpayerIdBox.Text = Entity.NSRSBH;
                RegisteredCountryBox.Text = Entity.ZCDZGJDQ;
                OperatingCountryBox.Text = Entity.JYDZGJDQ;
                BusinessScopeBox.Text = Entity.YYFW;
                RegionNameBox.Text = Entity.SZMC;
                SjsfAmountBox.Text = Entity.SJSF;
                RegisteredCapitalCurrencyBox.Text = Entity.ZCZBBZ;
                RegisteredCapitalAmountBox.Text = Entity.ZCZBJE;
                InvestmentCurrencyBox.Text = Entity.TZZEBZ;
                txtTZZEJE.Text = Entity.TZZEJE;
                txtSSYH.Text = Entity.SSYH;
                txtSSHYG112000.Text = Entity.SSHY;
                // The period dates go into label Content exactly as stored, with no parsing or
                // formatting.
                PeriodStartLabel.Content = Entity.QSRQ;
                PeriodEndLabel.Content = Entity.JZRQ;
                // A flag picks one of two marks: "1" ticks Yes, and any other non-empty value such
                // as "0" or "N" ticks No. Null or empty leaves both marks as the XAML defines
                // them.
                if (!string.IsNullOrEmpty(Entity.DLFr))
                {
                    if (Entity.DLFr == "1")
                    {
                        // Size and margin change only on the ticked mark, so the unticked one
                        // keeps its XAML styling.
                        LegalRepYesMark.Text = "☑";
                        LegalRepYesMark.FontSize = 18;
                        LegalRepYesMark.Margin = new Thickness(0);
                    }
                    else
                    {
                        LegalRepNoMark.Text = "☑";
                        LegalRepNoMark.FontSize = 18;
                        LegalRepNoMark.Margin = new Thickness(0);
                    }
                }
                // Filled whatever the flag says, so a name can show even when No is ticked.
                LegalRepNameBox.Text = Entity.FDDBR;
                if (!string.IsNullOrEmpty(Entity.DLHS))
                {
                    if (Entity.DLHS == "1")
                    {
                        AgentYesMark.Text = "☑";
                        AgentYesMark.FontSize = 18;
                        AgentYesMark.Margin = new Thickness(0);
                    }
                    else
                    {
                        AgentNoMark.Text = "☑";
                        AgentNoMark.FontSize = 18;
                        AgentNoMark.Margin = new Thickness(0);
                    }
                }
                // Same flag rule as above, applied to BZGBCWBB and the financial-report marks.
                if (!string.IsNullOrEmpty(Entity.BZGBCWBB))
                {
                    if (Entity.BZGBCWBB == "1")
                    {
                        FinancialReportYesMark.Text = "☑";
                        FinancialReportYesMark.FontSize = 18;
                        FinancialReportYesMark.Margin = new Thickness(0);
                    }
                    else
                    {
                        FinancialReportNoMark.Text = "☑";
                        FinancialReportNoMark.FontSize = 18;
                        FinancialReportNoMark.Margin = new Thickness(0);
                    }
                }
                // Same flag rule, applied to SSGS and the consolidated marks.
                if (!string.IsNullOrEmpty(Entity.SSGS))
                {
                    if (Entity.SSGS == "1")
                    {
                        ConsolidatedYesMark.Text = "☑";
                        ConsolidatedYesMark.FontSize = 18;
                        ConsolidatedYesMark.Margin = new Thickness(0);
                    }
                    else
                    {
                        ConsolidatedNoMark.Text = "☑";
                        ConsolidatedNoMark.FontSize = 18;
                        ConsolidatedNoMark.Margin = new Thickness(0);
                    }
                }
                ConsolidatedCodeBox.Text = Entity.SSGPDM;
                AccountingFirmBox.Text = Entity.SSJYS;
                ReportBodyBox.Text = Entity.JZBWB;
            }
            catch(Exception ex)
            {
                // A failure while filling is thrown on to the constructor's caller, so no window
                // is returned.
                throw ex;
            }
        }

        #region 窗口最小化、正常化或最大化
        /// <summary>
        /// 窗口最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ej)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ej);
            }
        }
        /// <summary>
        /// 窗口正常化或最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Normal and Minimized both count as not maximized, so either one leads to
                // Maximized.
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    // FindResource throws if the key is missing, which the catch below handles. If
                    // the resource is not a Style, "as" sets the button style to null.
                    this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ej)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ej);
            }
        }
        #endregion

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Exceptions raised while closing are reported through the same handler as the
                // other buttons.
                this.Close();
            }
            catch (Exception ej)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ej);
            }
        }
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws unless the left button is down, so the drag starts only while it
                // is pressed.
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    this.DragMove();
                }
            }
            catch (Exception ej)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ej);
            }
        }
    }
}
