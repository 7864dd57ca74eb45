namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 更新标志（UC_RJBBGL.GXBZ），取值同UC_SJKBBGLBLL：0 待更新，1 更新中，2 已更新
    /// </summary>
    public enum GXBZ
    {
        /// <summary>
        /// 获取了新的远程版本，待更新
        /// </summary>
        ATTENTION = 0,
        /// <summary>
        /// 无需更新
        /// </summary>
        M_NOTATTENTION = 2
    }
}
