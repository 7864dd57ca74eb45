namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The base window of message boxes; callers name it only as an alias.
    /// </summary>
    public class DxMessageBoxBaseWindow : BaseWindow
    {
    }
}
