// Stand-in for ThoughtWorks.QRCode.Codec.QRCodeEncoder (library ThoughtWorks.QRCode, which no registry
// serves): the encoding is handed to the QRCoder package in byte mode with error correction M, at
// QRCodeScale pixels a module (4 unless set) and in version QRCodeVersion (1 to 40; 0, unless set, takes
// the smallest version that holds the text).
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public int QRCodeScale { get; set; } = 4;

        public int QRCodeVersion { get; set; }

        public Bitmap Encode(string content)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M, requestedVersion: QRCodeVersion > 0 ? QRCodeVersion : -1))
            using (QRCoder.QRCode code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(QRCodeScale);
            }
        }
    }
}
