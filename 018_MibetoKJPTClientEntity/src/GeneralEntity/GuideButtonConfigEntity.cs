/*
 * Describes one guide button: its identity and parent link for nesting, a label, an image path for
 * each mouse state, a background, a size, a selection flag and what a click opens.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 导航按钮配置，由MainConfigEntity及其属性串生成
    /// </summary>
    public class GuideButtonConfigEntity
    {
        public string ButtonID { get; set; }
        /// <summary>
        /// ButtonParentID refers to another button's ButtonID only as a string. Nothing here checks
        /// that the parent exists.
        /// </summary>
        public string ButtonParentID { get; set; }
        public string JDMC { get; set; }
        public string ImagePathForNormal { get; set; }
        public string ImagePathForMouseOver { get; set; }
        public string ImagePathForMouseDown { get; set; }
        public string ButtonBackgroundImagePath { get; set; }
        /// <summary>
        /// 点击时打开的功能（AppConfigManager.ResolveAction解析）
        /// </summary>
        public string GuideButtonAction { get; set; }
        /// <summary>
        /// 点击时打开的网址
        /// </summary>
        public string WebLink { get; set; }
        public double ButtonHeight { get; set; }
        public double ButtonWidth { get; set; }
        public bool IsButtonSelected { get; set; }
    }
}
