/*
 * Holds an OleDb connection, a transaction and an open-connection flag, which the constructor sets
 * to true.
 */
using System.Data.OleDb;
namespace Mibeto.UpdateClient.RJBBGLEntity
{
    public class BaseDalEntity
    {
        public BaseDalEntity() {
            IsOpenConnection = true;
        }

        public OleDbConnection Conn { get; set; }
        public OleDbTransaction Tansaction { get; set; }
        public bool IsOpenConnection { get; set; }
    }
}
