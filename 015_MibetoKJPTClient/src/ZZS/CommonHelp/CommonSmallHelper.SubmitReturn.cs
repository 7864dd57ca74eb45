/*
 * Builds the submission XML with JointSubmitXML, sends it under the service code "HXZG.ZZS.XGMSB"
 * through Common.doServiceForNew, and returns the service's reply string unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using System.Security.Cryptography;
using System.Security;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using System.Web.Script.Serialization;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    public static partial class CommonSmallHelper
    {
        public static string GetSubmit()
        {
            try
            {
                // The XML must be built before the call, since it is the request payload.
                string xmlContent = JointSubmitXML();
                string newResult = Mibeto.KJPT.Client.Commons.Common.doServiceForNew("HXZG.ZZS.XGMSB", xmlContent);
                return newResult;
            }
            catch (Exception ex)
            {
                // Any exception from building or sending reaches the caller.
                throw ex;
            }
        }
        
    }
}
