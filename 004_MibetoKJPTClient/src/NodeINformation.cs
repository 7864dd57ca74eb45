using System.Collections.Generic;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 自定义的一个类，类似节点信息，可以自定义在里面设置多个字段，与dataview中的绑定字段一致
    /// </summary>
    public class nodeInformation
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string nodeName { get; set; }
        /// <summary>
        /// 子节点，在这里每个节点包含多个节点
        /// </summary>
        public List<nodeInformation> childNodes { get; set; }
    }
   
}
