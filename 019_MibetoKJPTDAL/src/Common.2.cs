using System;
namespace Mibeto.KJPT.DAL
{
    public static class Common
    {
        /// <summary>
        /// Read by OpenConnection on every call, so reassigning it changes later connections.
        /// </summary>
        public static string connectionString = ConnectionString.MSDAORA_1_JS_TEST;

        public static string GetConnectionString()
        {
            try
            {
                return connectionString;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
