using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.Controls
{
    //文本框（受控外国企业信息报告表的名称、地址等文字项）；界面只按 TextBox 读写 Text
    public class TextCustomnBox : TextBox
    {
    }
}
