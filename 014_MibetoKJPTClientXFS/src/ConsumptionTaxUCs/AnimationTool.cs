using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// Slides a panel of the screen (UCBattery's payment menu) to an offset.
    /// </summary>
    public static class AnimationTool
    {
        /// <summary>
        /// Moves the element to the offset (x, y) from its place in the layout, with a short
        /// animation; Move(element, 0, 0) brings it back.
        /// </summary>
        public static void Move(UIElement element, double x, double y)
        {
            TranslateTransform transform = element.RenderTransform as TranslateTransform;
            if (transform == null)
            {
                transform = new TranslateTransform();
                element.RenderTransform = transform;
            }
            transform.BeginAnimation(TranslateTransform.XProperty, new DoubleAnimation(x, TimeSpan.FromMilliseconds(200)));
            transform.BeginAnimation(TranslateTransform.YProperty, new DoubleAnimation(y, TimeSpan.FromMilliseconds(200)));
        }
    }
}
