// Stand-in for Microsoft.Expression.Shapes.BlockArrow (library Microsoft.Expression.Drawing, which no
// registry serves): a Shape drawing a block arrow that fills its box and points along Orientation.
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Microsoft.Expression.Media;

namespace Microsoft.Expression.Shapes
{
    public class BlockArrow : Shape
    {
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(ArrowOrientation), typeof(BlockArrow),
                new FrameworkPropertyMetadata(ArrowOrientation.Right, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure));

        static BlockArrow()
        {
            StretchProperty.OverrideMetadata(typeof(BlockArrow), new FrameworkPropertyMetadata(Stretch.Fill));
        }

        public ArrowOrientation Orientation
        {
            get { return (ArrowOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        /// <summary>
        /// Shaft and head sizes are fixed here. The library's BlockArrow sets them through its
        /// ArrowBodySize and ArrowheadAngle properties.
        /// </summary>
        protected override Geometry DefiningGeometry
        {
            get
            {
                // The arrow pointing right in a unit box: shaft on the left half, head on the right.
                double[] xs = { 0, 0.5, 0.5, 1, 0.5, 0.5, 0 };
                double[] ys = { 0.25, 0.25, 0, 0.5, 1, 0.75, 0.75 };
                StreamGeometry geometry = new StreamGeometry();
                using (StreamGeometryContext context = geometry.Open())
                {
                    for (int i = 0; i < xs.Length; i++)
                    {
                        Point point = Turn(xs[i], ys[i]);
                        if (i == 0) context.BeginFigure(point, true, true);
                        else context.LineTo(point, true, false);
                    }
                }
                geometry.Freeze();
                return geometry;
            }
        }

        private Point Turn(double x, double y)
        {
            switch (Orientation)
            {
                case ArrowOrientation.Left: return new Point(1 - x, y);
                case ArrowOrientation.Down: return new Point(y, x);
                case ArrowOrientation.Up: return new Point(y, 1 - x);
                default: return new Point(x, y);
            }
        }
    }
}
