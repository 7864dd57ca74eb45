namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 消费税类型枚举
    /// </summary>
    public enum MibetoConstumptionTaxType
    {
        /// <summary>
        /// 电池
        /// </summary>
        Battery,
        /// <summary>
        /// 卷烟
        /// </summary>
        UCCigarette,
        /// <summary>
        /// 白酒
        /// </summary>
        UCLiquor,
        /// <summary>
        /// 其他酒
        /// </summary>
        UCOther,
        /// <summary>
        /// 成品油
        /// </summary>
        UCProductOil,
        /// <summary>
        /// 烟花爆竹
        /// </summary>
        UCSmokeApply,
        /// <summary>
        /// 涂料
        /// </summary>
        UCTL,
        /// <summary>
        /// 小汽车税
        /// </summary>
        UCXQC,
        // The names the client's modules use for these values: the same forms as above, so the
        // base data request (GetReportBaseData.GetConsumptionTaxBaseData) finds their service.
        NonPetroleumLiquor = UCLiquor,
        SedanCar = UCXQC,
        YC = UCSmokeApply,
        Liquor = UCLiquor,
        TL = UCTL,

    }
}
