namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The enabled flag of a parameter row (QYBZ): 1 enabled.
    /// </summary>
    public enum UCEnum
    {
        否 = 0,
        是 = 1
    }
}
