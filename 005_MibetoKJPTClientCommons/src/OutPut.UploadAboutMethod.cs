using NPOI.HSSF.UserModel;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ThoughtWorks.QRCode.Codec;
using System.Windows;
using ThoughtWorks.QRCode.Codec.Data;
using System.Drawing.Imaging;
using Microsoft.Practices.Prism.Modularity;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    ///描 述：sqlmaker导出实体类(EXCEL)
    /// </summary>
    public static partial class ReportOutPutClass
    {
    }
}
