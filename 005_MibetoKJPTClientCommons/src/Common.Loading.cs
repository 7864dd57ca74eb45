/*
 * Encodes text as a QR code image with QRCodeEncoder, setting the module scale and the version
 * before encoding.
 */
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
        /// 把文本codeNumber编成二维码图片。size为每个模块的像素数，version为二维码版本（1~40）。
        /// </summary>
        public static Image Create_ImgCode(string codeNumber, int size, int version)
        {
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            qrCodeEncoder.QRCodeScale = size;
            qrCodeEncoder.QRCodeVersion = version;
            // The caller owns the returned Image and disposes it.
            return qrCodeEncoder.Encode(codeNumber);
        }
    }
}
