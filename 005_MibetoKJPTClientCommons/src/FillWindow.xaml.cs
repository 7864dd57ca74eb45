/*
 * Collects two positive numbers in a dialog, from the CYRS and ZCZE text boxes, and hands them
 * back through public string fields. Leaving a box reformats its number with group separators. OK
 * checks that both boxes are filled and above zero before it copies the text and closes. Any parse
 * failure is shown in a message box and leaves the dialog open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientDAL;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// FillWindow.xaml 的交互逻辑
    /// </summary>
    public partial class FillWindow : Window
    {
        public String StrUserInputCYRS;
        public String StrUserInputZCZE;

        public FillWindow()
        {
            InitializeComponent();

            // Both fields stay empty unless OK passes every check, so an empty value after the
            // dialog closes means it was dismissed without confirming.
            StrUserInputCYRS = "";
            StrUserInputZCZE = "";
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbCYRS.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("从业人数必填!");
                    return;
                }

                if (string.IsNullOrEmpty(tbZCZE.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("资产总额必填!");
                    return;
                }

                // Non-numeric text makes double.Parse throw, and the catch below turns that into a
                // message box while the dialog stays open.
                if (double.Parse(tbZCZE.Text) <= 0)
                {
                    Common.ShowMesssgeBoxMibeto("资产总额必须大于0!");
                    return;
                }

                if (double.Parse(tbCYRS.Text) <= 0)
                {
                    Common.ShowMesssgeBoxMibeto("从业人数必须大于0!");
                    return;
                }

                // The formatted text is stored, group separators included, rather than the parsed
                // number.
                this.StrUserInputCYRS = tbCYRS.Text;
                this.StrUserInputZCZE = tbZCZE.Text;

                this.Close();
            }
            catch(Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        private void tbZCZE_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(tbZCZE.Text))
                {
                    // Commas are removed before parsing, and N2 adds separators back with two
                    // decimals, e.g. 1234567.891 becomes 1,234,567.89 under a comma-grouping
                    // culture.
                    tbZCZE.Text = double.Parse(tbZCZE.Text.Replace(",", "")).ToString("N2");//设置显示类型为########.00或,0.00或0.00
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        private void tbCYRS_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(tbCYRS.Text))
                {
                    // N0 rounds to a whole number, so 12.6 is shown as 13.
                    tbCYRS.Text = double.Parse(tbCYRS.Text.Replace(",", "")).ToString("N0");//设置显示类型为########或,000或000
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
