/*
 * Search box control whose content is a single TextBox created with it. SearchWidth reads and sets
 * that box's width, and textValue reads its text but has no setter.
 */
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    //模糊查询框：界面设置宽度（SearchWidth），读取输入的查询文字（textValue）
    public class UCFuzzyQuery : UserControl
    {
        private readonly TextBox txtSearch = new TextBox();

        public UCFuzzyQuery()
        {
            Content = txtSearch;
        }

        /// <summary>
        /// 查询框宽度
        /// </summary>
        public double SearchWidth
        {
            get { return txtSearch.Width; }
            set { txtSearch.Width = value; }
        }

        /// <summary>
        /// 输入的查询文字
        /// </summary>
        public string textValue
        {
            get { return txtSearch.Text; }
        }
    }
}
