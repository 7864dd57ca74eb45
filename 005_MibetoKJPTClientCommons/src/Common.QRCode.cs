using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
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
        /// 二维码中的报表种类代码串：各表的代码（每个6位）依次相连，在每6位之后插入“,”分隔
        /// （"001001001002" 为 "001001,001002"）；不足6位的末段照留。
        /// </summary>
        public static string StrInsertAt6(string codes)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < codes.Length; i += 6)
            {
                sb.Append(i == 0 ? "" : ",").Append(codes.Substring(i, Math.Min(6, codes.Length - i)));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Stand-in. The tax bureau's encryption of the QR text is not in the sources: the text is handed
        /// on unchanged, so the print previews run and the QR code holds the plain text.
        /// </summary>
        public static string ErWeiMaJiaMi(string text)
        {
            return text;
        }
    }
}
