namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// Marks which forms of a related-party return (G000000, G100000 ... G114031) are present:
    /// GLYWWLReportShow fills it from the return XML ("Y" or the node text) and hands it on under
    /// the key "flag"; GLYWWLReportShowWindow reads it to choose the forms it shows.
    /// </summary>
    public class FLAGFOR_GLYWWL
    {
        public string G000000 { get; set; }
        public string G100000 { get; set; }
        public string G101000 { get; set; }
        public string G102000 { get; set; }
        public string G103000 { get; set; }
        public string G104000 { get; set; }
        public string G105000 { get; set; }
        public string G106000 { get; set; }
        public string G107000 { get; set; }
        public string G108000 { get; set; }
        public string G109000 { get; set; }
        public string G110000 { get; set; }
        public string G111000 { get; set; }
        public string G112000 { get; set; }
        public string G113010 { get; set; }
        public string G113020 { get; set; }
        public string G114010 { get; set; }
        public string G114011 { get; set; }
        public string G114020 { get; set; }
        public string G114021 { get; set; }
        public string G114030 { get; set; }
        public string G114031 { get; set; }
    }
}
