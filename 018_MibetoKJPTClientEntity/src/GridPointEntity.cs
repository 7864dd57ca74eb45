namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// A zero-based or one-based grid position. Neither coordinate is range-checked here.
    /// </summary>
    public class GridPointEntity : BaseEntity
    {
        /// <summary>
        /// 列坐标
        /// </summary>
        public int ColumnPoint { get; set; }
        /// <summary>
        /// 行坐标
        /// </summary>
        public int RowPoint { get; set; }


    }
}
