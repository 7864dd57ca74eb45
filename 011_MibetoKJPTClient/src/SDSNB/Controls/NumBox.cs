using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.Controls
{
    //文本框（受控外国企业的纳税年度起止）；界面只按 TextBox 读写 Text
    public class NumBox : TextBox
    {
    }
}
