/*
 * Hides Image.Source with a write-only string. A non-empty path becomes a BitmapImage, and null or
 * empty clears the image.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Mibeto.KJPT.Client.Commons
{
    //gif 图片控件：Source 为图片文件路径（只显示第一帧）
    public class GifImage : Image
    {
        public new string Source
        {
            set { base.Source = string.IsNullOrEmpty(value) ? null : new BitmapImage(new Uri(value, UriKind.RelativeOrAbsolute)); }
        }
    }
}
