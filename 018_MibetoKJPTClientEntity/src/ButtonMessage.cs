/*
 * Four caption strings with no defaults of their own; any left unset remain null.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 消息框按钮文字：为空的按钮保留默认文字
    /// </summary>
    public class ButtonMessage
    {
        public string yesMessage { get; set; }
        public string noMessage { get; set; }
        public string okMessage { get; set; }
        public string cancelMessage { get; set; }
    }
}
