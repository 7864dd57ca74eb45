namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 本机的公网 IP 及其所在城市
    /// </summary>
    public class getIPaddrees
    {
        public string IP { get; set; }
        public string city { get; set; }
    }
}
