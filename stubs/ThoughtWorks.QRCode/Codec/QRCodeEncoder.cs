// Stand-in for ThoughtWorks.QRCode.Codec.QRCodeEncoder (library ThoughtWorks.QRCode, which no registry
// serves): the encoding is handed to the QRCoder package, at the library's own defaults (byte mode,
// error correction M, 4 pixels a module).
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public Bitmap Encode(string content)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M))
            using (QRCoder.QRCode code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(4);
            }
        }
    }
}
