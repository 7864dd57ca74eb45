/*
 * Holds the working state for the A-class quarterly report on top of ReportLoadingData. It carries
 * category flags, user input, per-table boolean flags, template and base-data entities, and fixed
 * limits and rates. The values set here are defaults; the class computes nothing from them.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using System.Windows;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public class SDSJBAInitData : ReportLoadingData
    {
        public Dictionary<string, Dictionary<string, string>> dicSDSACSFL = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Four limits stored as strings, a _GY pair and an _FGY pair, so any numeric comparison
        /// has to parse them first.
        /// </summary>
        public string CYRS_GY = "100";
        public string ZCZE_GY = "30000000";
        public string CYRS_FGY = "80";
        public string ZCZE_FGY = "10000000";
        /// <summary>
        /// 分支机构
        /// </summary>
        public bool IsFZJG;
        /// <summary>
        /// 跨地市区域
        /// </summary>
        public bool IsHZQY;
        /// <summary>
        /// 跨省市事业单位
        /// </summary>
        public bool IsKDQSSZYQY;
        /// <summary>
        /// 属于新纳编行为
        /// </summary>
        public string IsSNBXWQY;
        /// <summary>
        /// 小微企业是否存在当前系统中
        /// </summary>
        public bool IsXWQY;
        /// <summary>
        ///  行业代码
        /// </summary>
        public string HYDM;
        /// <summary>
        /// 企业规模类型的标志YJFS_DM
        /// </summary>
        public string YJFSDM;

        public string strSaveUserInputcyrs;
        public string strSaveUserInputzcze;


        public SDSJBAReportClass SDSJBA { get; set; }

        /// <summary>
        /// All five of these flags start as true for a new instance.
        /// </summary>
        public bool tiQuarterlyReportA2015FB1 = true;
        public bool tiQuarterlyReportA2015FB2 = true;
        public bool tiQuarterlyReportA2015FB3 = true;
        public bool tiIncomeTaxAllocationTable2014MX = true;
        public bool tiM_SB_JMQYCGWGQYXXBGB = true;

        public Mibeto.KJPT.ClientEntity.SmallReportBaseDataEntity smallReportBaseLSBC = new Mibeto.KJPT.ClientEntity.SmallReportBaseDataEntity();
        public bool ISXXWLQY = false;
        /// <summary>
        /// Default form code for this report; SDSJBBInitData carries its own PZZLDM.
        /// </summary>
        public string PZZLDM = "BDA0610756";
        public string QYSDS_FZJGSDSFPB_2014_NSRMC;
        public bool isNull_JMQYXX = false;
        public bool NOTXXWLQY = false;


        public Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate = new Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity>();
        public Mibeto.KJPT.ClientEntity.CorporateIncomeTaxABaseDataEntity CorporateIncomeTaxABaseDataEntity { get; set; }

        public LoadlingWindow ldwindow = null;



        /// <summary>
        /// Two int bounds, 300000 for SX and 200000 for XX. The rates below use the same suffixes,
        /// 0.15 with SX and 0.05 with XX.
        /// </summary>
        public int BNLJYNSSDESX = 300000;
        public int BNLJYNSSDEXX = 200000;

        //适用税率X <= [X]  的税率
        public double SDSJBYHSLSX = 0.15;
        public double SDSJBYHSLXX = 0.05;


    }
}
