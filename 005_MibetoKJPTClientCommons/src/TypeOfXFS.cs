namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 消费税务处理类别
    /// </summary>
   public  enum TypeOfXFS
    {
        /// <summary>
        /// 酒类
        /// </summary>
        JL,
        /// <summary>
        /// 烟类
        /// </summary>
        YL,
        /// <summary>
        /// 涂料
        /// </summary>
        TL,
        /// <summary>
        /// 电池
        /// </summary>
        DC,
        /// <summary>
        /// 成品油
        /// </summary>
        CPY,
        /// <summary>
        /// 小汽车
        /// </summary>
        XQC,
        /// <summary>
        /// 其他
        /// </summary>
        QT,
        /// <summary>
        /// 焰火爆竹
        /// </summary>
        JYPF,
        // The names the consumption tax forms use for these values (涂料, 电池, 酒类, 成品油).
        XFS = TL,
        Battery = DC,
        NonPetroleumLiquor = JL,
        YYXFYJMJZL = CPY,
        
    }
}
