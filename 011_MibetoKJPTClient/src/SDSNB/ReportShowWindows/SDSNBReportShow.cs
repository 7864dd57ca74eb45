/*
 * Part of the report window that decides whether a report cell holds a real value and builds a map
 * of enabled unit codes to unit names.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
   public partial class SDSNBReportShow
    {
       private Dictionary<string, string> ListSKXX;
       private bool isSetValue(string ReportValue)
       {
           // Only these two placeholder markers count as unset; a null argument throws
           // NullReferenceException because Equals is called on it.
           if (ReportValue.Equals("— —") || ReportValue.Equals("*"))
           {
               return false;
           }
           return true;
       }

       private Dictionary<string, string> GetEnabledUnitNames()
       {
           try
           {
               Dictionary<string, string> Dic = new Dictionary<string, string>();
               List<Mibeto.KJPT.ClientEntity.UC_CSGLEntity> ListUC = new ClientBLL.UC_CSGLBLL().ScreenUC_CSGL(new ClientEntity.UC_CSGLEntity() { ZJ_CSLJGL = "283SFFS9272353415039532839248403", QYBZ = "1" });
               if (ListUC != null)
               {
                   foreach (var item in ListUC)
                   {
                       // A repeated SCBM makes Dictionary.Add throw ArgumentException, which the
                       // catch rethrows.
                       Dic.Add(item.SCBM, item.SCMC);
                   }
               }
               // If the query returns null, the caller gets an empty map rather than null.
               return Dic;
           }
           catch (Exception exp)
           {
               throw exp;
           }
       }
    }
}
