/*
 * Two plain text properties; neither raises a change notification when set.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 表格右键菜单项：图标路径与菜单名
    /// </summary>
    public class DataGridMenuEntity
    {
        public string imgPath { get; set; }
        public string menuName { get; set; }
    }
}
