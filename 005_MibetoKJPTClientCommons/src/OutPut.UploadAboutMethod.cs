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
using Mibeto.KJPT.ClientEntity.Entitys;
using Mibeto.KJPT.ClientEntity.ReportDataEntity.v1;
using Microsoft.Practices.Prism.Modularity;
using Mibeto.KJPT.ClientEntity.Entitys.Request;
using Mibeto.KJPT.Client.Commons.CommandLine;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    ///描 述：sqlmaker导出实体类(EXCEL)
    /// </summary>
    public static partial class ReportOutPutClass
    {
    }
}
