using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows;
using System.Windows.Controls;

using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientDAL;

using System.Printing;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 提供报表的打印类
    /// </summary>
    public partial class ReportPrintClass
    {

    }
}
