/*
 * Declares four plain classes: a result holder with IsUsbKey, IsSussces, StrErrorMessgae and
 * Content, two types with identical body, code, message and requestId strings, and bodyEntity,
 * whose success is a bool. None has logic, and the two identical types are still not
 * interchangeable in C#.
 */
namespace Mibeto.KJPT.ClientEntity
{
   public  class UsingCAEntity
    {
       public bool IsUsbKey { get; set; }
        public bool IsSussces { get; set; }
        public string StrErrorMessgae { get; set; }
        public string Content { get; set; }
    }

    public class UsingSCCAEntity
    {
        public string body { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string requestId { get; set; }
    }

    public class UsingZjCAEntity
    {
        public string body { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string requestId { get; set; }
    }

    public class bodyEntity
    {
        public bool success { get; set; }
        public string msgCode { get; set; }
        public string message { get; set; }
    }
}
