namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 表头合并类型
    /// </summary>
   public enum ReCombineType
    {
        /// <summary>
        /// 插入
        /// </summary>
        Insert,
        /// <summary>
        /// 修改
        /// </summary>
        Update,
        /// <summary>
        /// 删除
        /// </summary>
        Delete,
        /// <summary>
        /// 默认
        /// </summary>
        defult

    }
}
