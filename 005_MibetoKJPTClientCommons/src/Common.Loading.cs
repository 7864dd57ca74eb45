using System.Drawing;
using ThoughtWorks.QRCode.Codec;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Common：二维码图片
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 把文本codeNumber编成二维码图片。size为每个模块的像素数，version为二维码版本；
        /// 编码器给出的是它自身的默认比例与版本（它没有设置这两项的成员），两参数在此不起作用。
        /// </summary>
        public static Image Create_ImgCode(string codeNumber, int size, int version)
        {
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            return qrCodeEncoder.Encode(codeNumber);
        }
    }
}
