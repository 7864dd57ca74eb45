using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ThoughtWorks.QRCode.Codec;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Common：申报表打印用的二维码
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 把文本编成二维码，返回PNG图片的字节（报表的DataEWM图片列）。
        /// </summary>
        public static byte[] GetErWeiMaByte(string text)
        {
            using (Image image = new QRCodeEncoder().Encode(text))
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Stand-in. The tax bureau's layout of the form codes in the printed QR code (StrInsertAt6)
        /// and its encryption of the QR text (ErWeiMaJiaMi) are not in the sources; both hand the
        /// text on unchanged, so the print previews run and the QR code holds the plain text.
        /// </summary>
        public static string StrInsertAt6(string codes)
        {
            return codes;
        }

        /// <summary>
        /// Stand-in: see StrInsertAt6.
        /// </summary>
        public static string ErWeiMaJiaMi(string text)
        {
            return text;
        }
    }
}
