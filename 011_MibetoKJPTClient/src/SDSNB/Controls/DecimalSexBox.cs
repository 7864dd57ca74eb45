using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.Controls
{
    //文本框（受控外国企业的人民币汇率、结算方式）；界面只按 TextBox 读写 Text
    public class DecimalSexBox : TextBox
    {
    }
}
