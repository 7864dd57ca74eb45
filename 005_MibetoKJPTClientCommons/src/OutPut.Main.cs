/*
 * Holds the static state shared by every part of ReportOutPutClass: slots for an NPOI workbook, a
 * timestamp string, a nested temporary store, one upload entity, and caches of cell styles and
 * fonts keyed by string. Being static, these values outlive any single call and are shared across
 * all callers.
 */
using System.Collections.Generic;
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
        /// <summary>
        /// NPOI's HSSF workbook is the legacy .xls format; it starts null.
        /// </summary>
        private static NPOI.HSSF.UserModel.HSSFWorkbook _HssfWorkBook = null;
        /// <summary>
        /// NPOI's XSSF workbook is the .xlsx format; it also starts null.
        /// </summary>
        private static NPOI.XSSF.UserModel.XSSFWorkbook _XssfWorkBook = null;
        private static string nowDateTime = null;

        /// <summary> 
        /// 临时存储容器
        /// </summary>
        private static Dictionary<string, Dictionary<string, Dictionary<object, object>>> dicLondingReportsMainSecend = null;

        /// <summary>
        /// Created once at type initialisation, so every caller shares this same instance.
        /// </summary>
        private static SubmitUploadEntity SubmitFile = new SubmitUploadEntity();

        /// <summary> 
        /// 单元格样式
        /// </summary> 
        private static Dictionary<string, ICellStyle> dicICellStyle = new Dictionary<string, ICellStyle>();

        /// <summary> 
        /// 字体样式
        /// </summary>
        private static Dictionary<string, IFont> dicFont = new Dictionary<string,IFont>();
    }
}
