/*
 * Connects the control's toolbar buttons and its pull-down menu list to their handlers.
 * ConnectEvents hooks two parallel button sets to the same handlers and watches the menu list's
 * container generator. Once item containers exist, each one gets a Loaded handler. That handler
 * finds the container's first StackPanel descendant and attaches mouse move, leave and
 * left-button-up handlers to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.IO.IsolatedStorage;
using System.Windows.Markup;
using Microsoft.Expression.Shapes;
using Mibeto.KJPT.Client.Commons;
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVAT.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVAT : UserControl
    {
        private void ConnectEvents()
        {
            btnSave.Click += btnSave_Click;
            btnVerification.Click += btnVerification_Click;
            btnSubmit.Click += btnSubmit_Click;
            btnCutPayment.Click += btnCutPayment_Click;
            btnReset.Click += btnReset_Click;
            btnOutPut.Click += btnOutPut_Click;
            btnPrint.Click += btnPrint_Click;
            btnMenu.Click += btnMenu_Click;

            // The _Ora buttons reuse the handlers above, so either set triggers the same action;
            // only this set has a zero-submit button.
            btnSave_Ora.Click += btnSave_Click;
            btnVerification_Ora.Click += btnVerification_Click;
            btnSubmit_Ora.Click += btnSubmit_Click;
            btnCutPayment_Ora.Click += btnCutPayment_Click;
            btnReset_Ora.Click += btnReset_Click;
            ZeroSubmit_Ora.Click += BtnZeroSubmit_Click;
            btnOutPut_Ora.Click += btnOutPut_Click;
            btnPrint_Ora.Click += btnPrint_Click;
            btnMenu_Ora.Click += btnMenu_Click;

            lbPullDownMenu.ItemContainerGenerator.StatusChanged += PullDownMenuGenerator_StatusChanged;
        }

        private void PullDownMenuGenerator_StatusChanged(object sender, EventArgs e)
        {
            // StatusChanged also fires for other generator states; those return early and wait for
            // a later notification.
            if (lbPullDownMenu.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
            {
                return;
            }
            foreach (object item in lbPullDownMenu.Items)
            {
                ListBoxItem container = lbPullDownMenu.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;
                if (container != null)
                {
                    // Removing before adding keeps one subscription per container even if
                    // ContainersGenerated is reported more than once.
                    container.Loaded -= PullDownMenuItem_Loaded;
                    container.Loaded += PullDownMenuItem_Loaded;
                }
            }
        }

        private void PullDownMenuItem_Loaded(object sender, RoutedEventArgs e)
        {
            DependencyObject container = sender as DependencyObject;
            if (container == null)
            {
                return;
            }
            // A container's template visuals are built only once it has loaded, so the search runs
            // here rather than in the generator callback.
            StackPanel panel = FindDescendant<StackPanel>(container);
            if (panel == null)
            {
                return;
            }
            // Same remove-then-add pattern, so a container loaded again does not stack duplicate
            // mouse handlers.
            panel.MouseMove -= MenuItem_MouseMove;
            panel.MouseMove += MenuItem_MouseMove;
            panel.MouseLeave -= MenuItem_MouseLeave;
            panel.MouseLeave += MenuItem_MouseLeave;
            panel.MouseLeftButtonUp -= PullDownMenu_MouseLeftButtonUp;
            panel.MouseLeftButtonUp += PullDownMenu_MouseLeftButtonUp;
        }

        /// <summary>
        /// Depth-first search that tests each child before descending into it, so the first match
        /// in child order wins. The parent itself is never tested, and null is returned when
        /// nothing matches.
        /// </summary>
        private static T FindDescendant<T>(DependencyObject parent) where T : DependencyObject
        {
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T;
                if (found != null)
                {
                    return found;
                }
                found = FindDescendant<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
