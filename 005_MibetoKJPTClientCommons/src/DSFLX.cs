namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 电力,天然气费用滞纳金税务处理类别
    /// </summary>
   public enum DSFLX
    {
        //依次: 非财政拨款税务处理原则,直接支出,隔期摊销,直接冲减,红冲,,
        FLGBXS,
        /// <summary>
        /// Members carry implicit values 0, 1, 2…; reordering or inserting shifts every stored
        /// number.
        /// </summary>
        ZWCZ,
        GQSG,
        ZCSG,
        HB,
        FL,
    }
}
