/*
 * Holds one static connection string that any code may set or read.
 */
using System.Data.OleDb;
using System.Data.SQLite;

namespace Mibeto.KJPT.Update.Client.DAL
{
    public static class Common
    {
        public static string AccessConnString { get; set; }
    }
}
