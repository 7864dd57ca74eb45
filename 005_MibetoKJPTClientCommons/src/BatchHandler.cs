namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Handler of Common.BatchInfo: the batch table data's status changed.
    /// </summary>
    public delegate void BatchHandler(BatchDataStaus status);
}
