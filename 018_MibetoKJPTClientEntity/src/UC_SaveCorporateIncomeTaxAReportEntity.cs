using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///企业所得税A类申报保存 实体类
    ///</summary>
    public class UC_SaveCorporateIncomeTaxAReportEntity : BaseEntity
    {
        /// <summary>
        /// 申报信息表实体类
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbentity { get; set; }
        /// <summary>
        /// 2014年表头实体类
        /// </summary>
        public UC_SB_QYSDS_YJD_A_2014_BTEntity uc_sb_qysds_yjd_a_2014_btentity { get; set; }
        /// <summary>
        /// 2014年主表子表实体类
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2014Entity> listUC_SB_QYSDS_YJD_A_2014 { get; set; }
        /// <summary>
        /// 2014分支机构所得税分配表子表1实体类
        /// </summary>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> listUC_SB_QYSDS_FZJGSDSFPB_2014_01 { get; set; }
        /// <summary>
        /// 2014分支机构所得税分配表子表2实体类
        /// </summary>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> listUC_SB_QYSDS_FZJGSDSFPB_2014_02 { get; set; }
        /// <summary>
        /// 2015年附表1实体类
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> listUC_SB_QYSDS_YJD_A_2015_FB1 { get; set; }
        /// <summary>
        /// 2015年附表2实体类
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2015_FB2Entity> listUC_SB_QYSDS_YJD_A_2015_FB2 { get; set; }
        /// <summary>
        /// 2015年附表3实体类
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2015_FB3Entity> listUC_SB_QYSDS_YJD_A_2015_FB3 { get; set; }
        /// <summary>
        /// 信息报告表 表头实体类
        /// </summary>
        public UC_SB_JMQYCGWGQYXXBGB_BTEntity uc_Sb_JMQYCGWGQYXXBGB_BTEntity { get; set; }
        /// <summary>
        /// 信息报告表 明细1实体类
        /// </summary>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> listUC_SB_JMQYCGWGQYXXBGB_MX1 { get; set; }
        /// <summary>
        /// 信息报告表 明细2实体类
        /// </summary>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> listUC_SB_JMQYCGWGQYXXBGB_MX2 { get; set; }
        /// <summary>
        /// 信息报告表 明细3实体类
        /// </summary>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> listUC_SB_JMQYCGWGQYXXBGB_MX3 { get; set; }
        /// <summary>
        /// 信息报告表 明细4实体类
        /// </summary>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX4Entity> listUC_SB_JMQYCGWGQYXXBGB_MX4 { get; set; }

    }
}
