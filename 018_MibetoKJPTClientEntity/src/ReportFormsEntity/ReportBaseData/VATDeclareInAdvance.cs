/*
 * Reply shape with a return code and message, a list of YZXM items and three period strings. YZXM
 * repeats nsqxDm, so each item can carry a value that differs from the top-level one.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData
{
    public class VATDeclareInAdvanceBaseDataEntity
    {
        public string returnCode { get; set; }

        public string returnMessage { get; set; }

        /// <summary>
        /// Null until assigned, so callers iterating listYzxm or an item's listYzl must check for
        /// null first.
        /// </summary>
        public List<YZXM> listYzxm { get; set; }

        public string nsqxDm { get; set; }

        public string skssqq { get; set; }

        public string skssqz { get; set; }
    }


    public class YZXM
    {
        public string yzxmDm { get; set; }
        public string nsqxDm { get; set; }
        public List<string> listYzl { get; set; }
        public string sl1 { get; set; }
    }
}
