using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// EXCEL添加行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="oldRow"></param>
        /// <returns></returns>
        private IRow ExcelAddRow(ISheet sheet, int row, IRow oldRow)
        {
            try
            {
                //添加新行  
                IRow newRow = sheet.CreateRow(row);
                //删除格式使用源单元格格式  
                newRow.Height = oldRow.Height;
                for (int i = 0; i < oldRow.Cells.Count; i++)
                {
                    //创建新cell  
                    ICell newCol = newRow.GetCell(i, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    //设置老的cell格式样式  
                    newCol.CellStyle = oldRow.Cells[i].CellStyle;
                }
                return newRow;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 添加EXCEL行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="sourceRow"></param>
        /// <returns></returns>
        public static IRow ExcelAddRow(ISheet sheet, int row, int sourceRow)
        {
            try
            {
                //拿到源行
                IRow sourceRowModel = sheet.GetRow(sourceRow);
                //添加新行  
                IRow newRow = sheet.CreateRow(row);
                //删除格式使用源单元格格式  
                newRow.Height = sourceRowModel.Height;
                for (int i = 0; i < sourceRowModel.Cells.Count; i++)
                {
                    //创建新cell  
                    ICell newCol = newRow.GetCell(i, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    //设置老的cell格式样式  
                    newCol.CellStyle = sourceRowModel.Cells[i].CellStyle;
                }
                if (sourceRowModel.Cells.Count > 0)
                {
                    //单元格合并（第2-3列）
                    ExcelMergeCells(sheet, row, row, 2, 3);
                    //单元格合并（第4-5列）
                    ExcelMergeCells(sheet, row, row, 4, 5);
                    //单元格合并（第6-7列）
                    ExcelMergeCells(sheet, row, row, 6, 7);
                }
                return newRow;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 单元格合并
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row1"></param>
        /// <param name="row2"></param>
        /// <param name="com1"></param>
        /// <param name="com2"></param>
        private static void ExcelMergeCells(ISheet sheet, int row1, int row2, int com1, int com2)
        {
            try
            {
                //合并单元格   
                CellRangeAddress mergeRegion = new CellRangeAddress(row1, row2, com1, com2);
                sheet.AddMergedRegion(mergeRegion);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Mibeto.KJPT.Client.SDSNB;component/reportshowwindows/yearconnectionshowwindows.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((Mibeto.KJPT.Client.SDSNB.ReportShowWindows.YearConnectionShowWindows)(target)).Loaded += new System.Windows.RoutedEventHandler(this.BaseWindow_Loaded);
                    return;
                case 2:
                    this.gTitle = ((System.Windows.Controls.Grid)(target));
                    this.gTitle.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.gTitle_MouseDoubleDown);
                    return;
                case 3:
                    ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MinWindow_Click);
                    return;
                case 4:
                    this.btnMaxNormalWindow = ((System.Windows.Controls.Button)(target));
                    this.btnMaxNormalWindow.Click += new System.Windows.RoutedEventHandler(this.MaxOrNormalWindow_Click);
                    return;
                case 5:
                    ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.CloseWindow_Click);
                    return;
                case 6:
                    this.gReport = ((System.Windows.Controls.Grid)(target));
                    return;
                case 7:
                    this.gButton = ((System.Windows.Controls.Grid)(target));
                    return;
                case 8:
                    this.btnPrint = ((System.Windows.Controls.Button)(target));
                    this.btnPrint.Click += new System.Windows.RoutedEventHandler(this.btnPrint_Click);
                    return;
                case 9:
                    this.btnExport = ((System.Windows.Controls.Button)(target));
                    this.btnExport.Click += new System.Windows.RoutedEventHandler(this.btnExport_Click);
                    return;
                case 10:
                    this.gTable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 11:
                    this.tabShowInfo = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 12:
                    this.tiM_SB_NDGLYWWLZB = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 13:
                    this.gM_SB_NDGLYWWLZB = ((System.Windows.Controls.Grid)(target));
                    return;
                case 14:
                    this.lbSSND = ((System.Windows.Controls.Label)(target));
                    return;
                case 15:
                    this.lbNSRMC = ((System.Windows.Controls.Label)(target));
                    return;
                case 16:
                    this.lbNSRSBH = ((System.Windows.Controls.Label)(target));
                    return;
                case 17:
                    this.lbFDDBR = ((System.Windows.Controls.Label)(target));
                    return;
                case 18:
                    this.lbLXDF = ((System.Windows.Controls.Label)(target));
                    return;
                case 19:
                    this.lbSBRQ = ((System.Windows.Controls.Label)(target));
                    return;
                case 20:
                    this.lbZGSWJGMC = ((System.Windows.Controls.Label)(target));
                    return;
                case 21:
                    this.lbSLSWRY = ((System.Windows.Controls.Label)(target));
                    return;
                case 22:
                    this.lbSLSWRYLXDF = ((System.Windows.Controls.Label)(target));
                    return;
                case 23:
                    this.lbSLRQ = ((System.Windows.Controls.Label)(target));
                    return;
                case 24:
                    this.tiM_SB_NDGLYWWL001 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 25:
                    this.gM_SB_NDGLYWWL001 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 26:
                    this.tiM_SB_NDGLYWWL002MX = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 27:
                    this.gM_SB_NDGLYWWL002MX = ((System.Windows.Controls.Grid)(target));
                    return;
                case 28:
                    this.rb_IsYQZBTQZL = ((System.Windows.Controls.Label)(target));
                    return;
                case 29:
                    this.rb_NotYQZBTQZL = ((System.Windows.Controls.Label)(target));
                    return;
                case 30:
                    this.rb_BNDMCZBTQZL = ((System.Windows.Controls.Label)(target));
                    return;
                case 31:
                    this.rb_IsQDCBFTXY = ((System.Windows.Controls.Label)(target));
                    return;
                case 32:
                    this.rb_NotQDCBFTXY = ((System.Windows.Controls.Label)(target));
                    return;
                case 33:
                    this.tiM_SB_NDGLYWWL003MX1 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 34:
                    this.gM_SB_NDGLYWWL003MX1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 35:
                    this.tiM_SB_NDGLYWWL004MX1 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 36:
                    this.gM_SB_NDGLYWWL004MX1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 37:
                    this.tiM_SB_NDGLYWWL005 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 38:
                    this.gM_SB_NDGLYWWL005 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 39:
                    this.tiM_SB_NDGLYWWL006 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 40:
                    this.gM_SB_NDGLYWWL006 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 41:
                    this.tiM_SB_NDGLYWWL007MX1 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 42:
                    this.gM_SB_NDGLYWWL007MX1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 43:
                    this.EquityRatioTextBlock = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 44:
                    this.tiM_SB_NDGLYWWL009 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 45:
                    this.gM_SB_NDGLYWWL009 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 46:
                    this.tiM_SB_NDGLYWWL008MX1 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 47:
                    this.gM_SB_NDGLYWWL008MX1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 48:
                    this.tb_QYJBXX_QYMC = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 49:
                    this.tb_QYJBXX_NSRSBH = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 50:
                    this.tb_QYJBXX_ZCDZ = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 51:
                    this.tb_QYJBXX_FDDBR = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 52:
                    this.tb_BTZWGQYJBXX_QYMC = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 53:
                    this.tb_BTZWGQYJBXX_NSRSBH = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 54:
                    this.tb_BTZWGQYJBXX_ZCDZ = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 55:
                    this.tb_BTZWGQYJBXX_FDDBR = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 56:
                    this.tb_BTZWGQYJBXX_ZYJYDZ = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 57:
                    this.tb_BTZWGQYJBXX_CLSJ = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 58:
                    this.tb_BTZWGQYJBXX_FDDBRJZDZ = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 59:
                    this.tb_BTZWGQYJBXX_JZBWHB = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 60:
                    this.tb_BTZWGQYJBXX_ZYYWFW = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 61:
                    this.tb_BTZWGQYJBXX_DRMBHL = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 62:
                    this.tb_BTZWGQYJBXX_NSNDQZ = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 63:
                    this.tb_GJSWZJZDDFDSLGJ = ((System.Windows.Controls.Label)(target));
                    return;
                case 64:
                    this.tb_BGY500WYRMB = ((System.Windows.Controls.Label)(target));
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
