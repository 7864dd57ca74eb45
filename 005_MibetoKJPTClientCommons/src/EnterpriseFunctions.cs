using System;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// One module record of the taxpayer's system-module query (WSSB.NSRXX.NSRXTMKXX): module code
    /// and name, start and end of its validity, and its registration code.
    /// </summary>
    public class EnterpriseFunctions
    {
        public string mkdm { get; set; }

        public string mkmc { get; set; }

        public DateTime? qdsj { get; set; }

        public DateTime? zzsj { get; set; }

        public string zcm { get; set; }
    }
}
