namespace Mibeto.KJPT.Client.GLYWWL.UCGLYWWL
{
    /// <summary>
    /// The related-party report screen under the name the program opens it by
    /// ("Mibeto.KJPT.Client.GLYWWL.UCGLYWWL.GLYWWLSB"): the declaration report control.
    /// </summary>
    public class GLYWWLSB : Mibeto.KJPT.Client.AssetReport.DeclarationReportControl
    {
    }
}
