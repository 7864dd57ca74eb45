/*
 * Both overloads store the current entity in shared static fields, and the second also stores the
 * nested report dictionary. Each then passes the reports to the three-argument ReportPrintJob with
 * true and a category code, so those fields already hold this call's values when it runs.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        public static void ReportPrintJob(Dictionary<string, Dictionary<object, object>> dicReports,
            UC_JRQYCWGYXXFKEntity curEntity)
        {
            // Replaces the entity left by any earlier call; the category code passed on is empty.
            _curEntity = curEntity;
            ReportPrintJob(dicReports,true,"");
        }
        
        public static void ReportPrintJob(Dictionary<string, Dictionary<object, object>> dicReports,Dictionary<string,Dictionary<string,Dictionary<object,object>>> _dicLondingReportsMainSecend,
            UC_JRQYCWGYXXFKEntity curEntity )
        {
            _curEntity = curEntity;
            dicLondingReportsMainSecend = _dicLondingReportsMainSecend;
            // Only these two category codes are stored in PrintPZZLDM and passed on. A null entity
            // or any other code gets an empty code, and PrintPZZLDM keeps its earlier value.
            if (_curEntity != null && _curEntity.CWBBLBDM.Equals("BDA0610994"))
            {
                PrintPZZLDM = curEntity.CWBBLBDM;
                ReportPrintJob(dicReports, true,curEntity.CWBBLBDM);
                return;
            }
            if (_curEntity != null && _curEntity.CWBBLBDM.Equals("BDA0611033"))
            {
                PrintPZZLDM = curEntity.CWBBLBDM;
                ReportPrintJob(dicReports, true,curEntity.CWBBLBDM);
                return;
            }
            ReportPrintJob(dicReports,true,"");
        }
    }
}
