using Mibeto.KJPT.Client.Commons;
using System.Windows;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// Interaction logic for ConsumptionShowWindow.xaml
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region 页面参数设置

        /// <summary>
        /// 页面参数
        /// </summary>
        private Dictionary<string, Object> _Dictionary = null;

        #region 酒及酒精申报

        /// <summary>
        /// 酒及酒精 综表
        /// </summary>
        private ReportDataGrid<LiquorZBEntity> mdgLiquorZB=null;

        /// <summary>
        ///  酒及酒精 附表1 明细1
        /// </summary>
        private ReportDataGrid<LiquorFB1MX1Entity> mdgLiquorFB1MX1 = null;

        /// <summary>
        ///  酒及酒精 附表1 明细2
        /// </summary>
        private ReportDataGrid<LiquorFB1MX2Entity> mdgLiquorFB1MX2 = null;

        /// <summary>
        ///  酒及酒精 附表1 明细3
        /// </summary>
        private ReportDataGrid<LiquorFB1MX3Entity> mdgLiquorFB1MX3 = null;

        /// <summary>
        ///  酒及酒精 附表2
        /// </summary>
        private ReportDataGrid<LiquorFB2Entity> mdgLiquorFB2 = null;

        /// <summary>
        ///  酒及酒精 附表3
        /// </summary>
        private ReportDataGrid<LiquorFB3Entity> mdgLiquorFB3 = null;

        /// <summary>
        ///  酒及酒精 附表4
        /// </summary>
        private ReportDataGrid<LiquorFB4Entity> mdgLiquorFB4 = null;

        #endregion

        #region 小汽车申报

        /// <summary>
        /// 小汽车 综表
        /// </summary>
        private ReportDataGrid<SedanCarZBEntity> mdgSedanCarZB = null;

        /// <summary>
        /// 小汽车 附表1
        /// </summary>
        private ReportDataGrid<SedanCarFB1Entity> mdgSedanCarFB1 = null;

        /// <summary>
        /// 小汽车 附表2
        /// </summary>
        private ReportDataGrid<SedanCarFB2Entity> mdgSedanCarFB2 = null;

        #endregion 

        #region 其他消费申报

        /// <summary>
        /// 其他消费 综表
        /// </summary>
        private ReportDataGrid<QTZBEntity> mdgQTZB = null;

        /// <summary>
        /// 其他消费 附表1
        /// </summary>
        private ReportDataGrid<QTFB1Entity> mdgQTFB1 = null;

        /// <summary>
        /// 其他消费 附表2
        /// </summary>
        private ReportDataGrid<QTFB2Entity> mdgQTFB2 = null;

        /// <summary>
        /// 其他消费 附表3
        /// </summary>
        private ReportDataGrid<QTFB3Entity> mdgQTFB3 = null;

        /// <summary>
        /// 其他消费 附表4
        /// </summary>
        private ReportDataGrid<QTFB4Entity> mdgQTFB4 = null;

        #endregion 

        #region 卷烟申报

        /// <summary>
        /// 卷烟 附表1
        /// </summary>
        private ReportDataGrid<CigaretteFB1Entity> mdgCigaretteFB1 = null;

        /// <summary>
        /// 卷烟 明细1
        /// </summary>
        private ReportDataGrid<CigaretteZBMX1Entity> mdgCigaretteZBMX1 = null;

        /// <summary>
        /// 卷烟 明细2
        /// </summary>
        private ReportDataGrid<CigaretteZBMX2Entity> mdgCigaretteZBMX2 = null;

        #endregion 

        #region 成品油申报

        /// <summary>
        /// 成品油 综表
        /// </summary>
        private ReportDataGrid<ProductOilZBEntity> mdgProductOilZB = null;

        /// <summary>
        /// 成品油 附表1
        /// </summary>
        private ReportDataGrid<ProductOilFB1Entity> mdgProductOilFB1 = null;

        /// <summary>
        /// 成品油 附表2
        /// </summary>
        private ReportDataGrid<ProductOilFB2Entity> mdgProductOilFB2 = null;

        /// <summary>
        /// 成品油 附表3
        /// </summary>
        private ReportDataGrid<ProductOilFB3Entity>mdgProductOilFB3 = null;

        #endregion 

        #region 游艇申报

        /// <summary>
        /// 游艇 综表
        /// </summary>
        private ReportDataGrid<SedanSmokeZBEntity> rdgSedanSmokeZB = null;

        /// <summary>
        /// 游艇 附表1
        /// </summary>
        private ReportDataGrid<SedanSmokeFB1Entity> rdgSedanSmokeFB1 = null;

        /// <summary>
        /// 游艇 附表2
        /// </summary>
        private ReportDataGrid<SedanSmokeFB2Entity> rdgSedanSmokeFB2 = null;

        /// <summary>
        /// 游艇 附表3
        /// </summary>
        private ReportDataGrid<SedanSmokeFB3Entity> rdgSedanSmokeFB3 = null;

        #endregion 

        #region 电池申报

        /// <summary>
        /// 电池 综表
        /// </summary>
        private ReportDataGrid<BatteryZBEntity> rdgBatteryZB = null;

        /// <summary>
        /// 电池 附表1
        /// </summary>
        private ReportDataGrid<BatteryFB1Entity> rdgBatteryFB1 = null;

        /// <summary>
        /// 电池 附表2
        /// </summary>
        private ReportDataGrid<BatteryFB2Entity> rdgBatteryFB2 = null;

        #endregion 

        #region 涂料申报

        /// <summary>
        /// 涂料 附表1
        /// </summary>
        private ReportDataGrid<M_SB_XFS_TLFB1Entity> rdgM_SB_XFS_TLFB1 = null;

        /// <summary>
        /// 涂料 附表2
        /// </summary>
        private ReportDataGrid<M_SB_XFS_TLFB2Entity> rdgM_SB_XFS_TLFB2 = null;

        /// <summary>
        /// 涂料 明细表1
        /// </summary>
        private ReportDataGrid<M_SB_XFS_TLZBMX1Entity> rdgM_SB_XFS_TLZBMX1 = null;

        /// <summary>
        /// 涂料 明细表2
        /// </summary>
        private ReportDataGrid<M_SB_XFS_TLZBMX2Entity> rdgM_SB_XFS_TLZBMX2 = null;
        #endregion 

        #region 酒精申报

        /// <summary>
        /// 酒精 明细
        /// </summary>
        private ReportDataGrid<LiquorJMSBMXEntity> rdgLiquorJMSBMX = null;
        #endregion 
        #endregion

        #region 构造函数
        /// <summary>
        /// 终止日期
        /// </summary>
        private DateTime _appEndDate = new DateTime();
        #endregion 

        #region 页面自动刷新
        /// <summary>
        /// To repeat the logic code after arriving the time set by user.
        /// </summary>
        int IntervalTime;
        #endregion
    }


}
