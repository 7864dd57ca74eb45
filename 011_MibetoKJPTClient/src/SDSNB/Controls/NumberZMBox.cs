using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.Controls
{
    //文本框（受控外国企业的纳税人识别号）；界面只按 TextBox 读写 Text
    public class NumberZMBox : TextBox
    {
    }
}
