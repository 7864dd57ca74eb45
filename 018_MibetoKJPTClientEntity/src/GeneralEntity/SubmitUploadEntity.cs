namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
  /// <summary>
  /// Describes one file to produce; nothing here joins Path, FileName and FileSuffix or checks
  /// them.
  /// </summary>
  public  class SubmitUploadEntity
    {
      /// <summary>
      /// 要生成的文件名
      /// </summary>
      public string FileName { get; set; }
      /// <summary>
      ///要生成的文件后缀
      /// </summary>
      public string FileSuffix { get; set; }
      /// <summary>
      ///要生成的文件类型
      /// </summary>
      public string CwbbType { get; set; }
      /// <summary>
      /// 路径
      /// </summary>
      public string Path { get; set; }
    }
}
