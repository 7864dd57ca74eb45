/*
 * Declares the OLE DB connection and transaction fields held by this business class.
 */
using System.Data.OleDb;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 保存申报数据
    /// </summary>
    public partial class SaveReportBLL:BaseBusiness
    {
        private OleDbConnection conn;
        private OleDbTransaction tansaction;
    }
}
