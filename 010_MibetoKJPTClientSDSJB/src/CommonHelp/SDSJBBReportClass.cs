/*
 * Defines two holders for the B-type return. SDSJBBInitData extends ReportLoadingData with preset
 * limits, flags, base data, templates and values kept between edits. SDSJBBReportClass carries the
 * detail-table grid and is reached through the SDSJBB property. Neither type has methods; they
 * only store values that other code reads and writes, and fields without an initializer start as
 * null, false or zero.
 */
using System.Windows.Controls;
using System.Windows;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    /// <summary>
    /// 申报表B附表初始化的数据
    /// </summary>
    public class SDSJBBInitData : ReportLoadingData
    {
        /// <summary>
        /// These four limits are kept as strings ("80" and "10000000" for FGY, "100" and "30000000"
        /// for GY), so they must be parsed before any numeric comparison.
        /// </summary>
        public string CYRS_FGY = "80";
        public string ZCZE_FGY = "10000000";
        public string CYRS_GY = "100";
        public string ZCZE_GY = "30000000";
        /// <summary>
        /// 本年累计应纳税所得额 扣除限额
        /// </summary>
        public int BNLJYNSSDESX = 500000;
        /// <summary>
        /// Starts false, while stISXWLQY, isXWLQY and IsXWQY below have no initializer and start as
        /// null or false.
        /// </summary>
        public bool rbIs_XWLQY = false;
        /// <summary>
        /// 区域协调发展 行20一般税额
        /// </summary>
        public double row_20_YBTSE = 0;
        /// <summary>
        /// 用于计算减免额
        /// </summary>
        public double ykkse = 0;
        public string stISXWLQY;
        /// <summary>
        /// 用于判断是否年报,或者季报(监控申报期限) 年报就是4季 实际是3季
        /// </summary>
        public bool isYearReport;
        public bool isXWLQY;
        /// <summary>
        /// 上次保存的人数和资产总额
        /// </summary>
        public string strSaveUserInputcyrs;
        public string strSaveUserInputzcze;
        /// <summary>
        /// 存储"操作"删除行需要用到 中文唯独编号
        /// </summary>
        public string _CZWDBH;
        public string IsXWQY;

        /// <summary>
        /// Defaults to 0, so a value that was never loaded reads as zero, not as missing.
        /// </summary>
        public double SYNDYNSDSE = 0;

        public string HYDM;

        /// <summary>
        /// Starts as "1" rather than null, so string comparisons on it work before any load.
        /// </summary>
        public string _TBZT = "1";

        /// <summary>
        /// Empty string rather than null, so it can be compared or concatenated before it is set.
        /// </summary>
        public string isHznsqyFzjg = "";

        public ClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate incomeTaxBBaseDate;

        /// <summary>
        /// 载入主窗口的基础资料
        /// </summary>
        public Dictionary<string, string> listBaseDate { get; set; }

        /// <summary>
        /// 申报表B附表类
        /// </summary>
        public SDSJBBReportClass SDSJBB { get; set; }

        /// <summary>
        /// 模版数据集合  key 表名1
        /// </summary>
        public Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        #region B106 纳税调整项目明细表 使用到的变量

        /// <summary>
        /// 行37-40 保存调用返回的值 没有修改前的值
        /// </summary>
        public string strYJS = "";
        public string HDZSDM = "";
        public string strHDSE = "";
        /// <summary>
        /// Preset non-empty code string, unlike HDZSDM and strHDSE, which start empty.
        /// </summary>
        public string PZZLDM = "BDA0610764"; 
        #endregion
    }

    /// <summary>
    /// Its single grid field starts null; assign it before reading it through SDSJBB.
    /// </summary>
    public class SDSJBBReportClass
    {
        /// <summary>
        /// 申报表B附表详细报表
        /// </summary>
        public ReportDataGrid<InComTaxReportBEntity> rdgInComTaxReportB;
    }

}
