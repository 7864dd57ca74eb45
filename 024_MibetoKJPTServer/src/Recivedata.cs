namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// One entry of the JSON that Mibeto_api receives: the calling user, the MD5 of its data and the data.
    /// </summary>
    public class Recivedata
    {
        public string User { get; set; }
        public string MD5Str { get; set; }
        public string data { get; set; }
    }
}
