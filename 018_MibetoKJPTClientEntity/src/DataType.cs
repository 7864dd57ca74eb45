namespace Mibeto.KJPT.ClientEntity
{
  /// <summary>
  /// Values start at 1, so a default(DataType) of 0 matches no member.
  /// </summary>
  public enum DataType 
  {
        Type_String=1,
        Type_Int=2,
        Type_DateTime=3,
        Type_DateTable=4


  }
}
