/*
 * Dialog window whose Cancel event starts with an empty handler, so raising it needs no null
 * check.
 */
namespace Mibeto.KJPT.Client.Commons
{
    using System;
    using System.Windows;
    using System.Windows.Threading;

    public partial class ProgressDialog : Window
    {
        public ProgressDialog()
        {
            this.InitializeComponent();
        }

        public event EventHandler Cancel = delegate {};
    }
}
