namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxFZJG
    {
        /// <summary>
        /// 报表存储位置（App.dStorageLocation 的取值）：1 本地，2 服务器，3 先服务器后本地
        /// </summary>
        public enum StorageLocation
        {
            Access = 1,
            Oracle = 2,
            AccessAndOracle = 3
        }
    }
}
