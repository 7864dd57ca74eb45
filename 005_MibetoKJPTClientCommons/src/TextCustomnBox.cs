using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Text box of the forms' free-text items (names, addresses, remarks); the screens read and write
    /// it as a TextBox.
    /// </summary>
    public class TextCustomnBox : TextBox
    {
    }
}
