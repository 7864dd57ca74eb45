/*
 * JZZCJNSTZBEntity is a row record of ten Strings. Three ewbh-prefixed members come first and
 * seven further members follow, none of them computed from another here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class JZZCJNSTZBEntity
    {
        public string ewbhxh { get; set; }

        public string ewbhmc { get; set; }

        public string ewbhgjz { get; set; }

        public string zzje { get; set; }

        public string yqndjzkkcdjze { get; set; }

        public string assgdjsdkcxe { get; set; }

        public string ssje { get; set; }

        public string nstzje { get; set; }

        public string nstjje { get; set; }

        public string kjzyhndkcdjze { get; set; }

    }
}
