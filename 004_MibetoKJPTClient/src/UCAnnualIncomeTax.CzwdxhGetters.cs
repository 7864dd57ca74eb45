/*
 * Four static helpers read the CZWDXH value from the MX1 and MX2 entities, two from the service
 * types and two from the local UC_ types.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {

        private static short? GetServiceMx1Czwdxh(SB_SDSNBA000000MX1Entity p) { return p.CZWDXH; }
        private static short? GetServiceMx2Czwdxh(SB_SDSNBA000000MX2Entity p) { return p.CZWDXH; }
        /// <summary>
        /// The local getters return a nullable int, while the service getters above return a
        /// nullable short.
        /// </summary>
        private static Nullable<Int32> GetLocalMx1Czwdxh(UC_SB_SDSNBA000000MX1Entity p) { return p.CZWDXH; }
        private static Nullable<Int32> GetLocalMx2Czwdxh(UC_SB_SDSNBA000000MX2Entity p) { return p.CZWDXH; }


    }
}
