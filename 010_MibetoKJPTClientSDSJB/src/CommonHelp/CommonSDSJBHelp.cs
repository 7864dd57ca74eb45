/*
 * Wraps the SDSJBA report grids in new tabs under tabControl and registers their names, and loads
 * the selected enterprise's income-tax base data for the current period into the shared
 * SDSJBAInitData state. GetRegisterName passes each report grid through BackloadReport.
 * GetCorporateIncomeTaxABaseData reads the period, fetches the base entity, and on return code
 * "100" copies flags and codes into SDSJBAInitData before returning the entity.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public static partial class CommonSDSJBHelp
    {
        #region
        /// <summary>
        /// 把报表注册到nameRegistry
        /// </summary>
        private static void BackloadReport<T>(ReportDataGrid<T> report)
        {
            // Each call adds a new tab before the report is placed, so a second call for the same
            // report adds another tab, and WPF rejects adding a report that already has a parent.
            try
            {
                #region 兼容老版本
                //新建一个标签
                var item = new TabItem();
                //创建粘合剂
                var viewer = new ScrollViewer();
                //创建网格
                var grid = new Grid();
                //粘合网格到粘合剂
                viewer.Content = grid;
                //添加粘合剂到标签
                item.Content = viewer;
                //添加标签到标签集合
                tabControl.Items.Add(item);
                #endregion
                //设置行数
                Grid.SetRow(report, 2);
                //添加报表到网格
                grid.Children.Add(report);
                // The throwaway UserControl gets its own namescope so RegisterName can find
                // a namescope; the report's name is registered there under report.Name, so
                // duplicate names across calls go to separate scopes.
                var host = new UserControl();
                NameScope.SetNameScope(host, new NameScope());
                host.RegisterName(report.Name, report);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the ten report grids through BackloadReport in this fixed order; if one throws, the
        /// later ones are skipped and the tabs already added stay in tabControl.
        /// </summary>
        public static void GetRegisterName()
        {
            try
            {
                BackloadReport(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1);
                BackloadReport(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2);
                BackloadReport(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3);
                BackloadReport(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1);
                BackloadReport(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2);
                BackloadReport(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB);
                BackloadReport(SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX1);
                BackloadReport(SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX2);
                BackloadReport(SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX3);
                BackloadReport(SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX4);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        #endregion


        /// <summary>
        /// 获取企业基本信息表
        /// </summary>
        public static CorporateIncomeTaxABaseDataEntity GetCorporateIncomeTaxABaseData()
        {
            try
            {
                SDSJBAInitData.dicSDSACSFL = Common.InitCSFLSJ();
                // The period bounds come from the status entry for the selected enterprise's QYSH
                // and for PZZLDM, with SBSSQQ as the start and SBSSQZ as the end passed to the
                // fetch below.
                SDSJBAInitData.dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBAInitData.PZZLDM].SBSSQQ);
                SDSJBAInitData.dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBAInitData.PZZLDM].SBSSQZ);
                // oParam starts empty and is passed by ref, so the fetch may replace it; nothing
                // here reads it afterward.
                var oParam = new Dictionary<string, object>();
                SDSJBAInitData.dtTBRQ = DateTime.Now;
                SDSJBAInitData.CorporateIncomeTaxABaseDataEntity = GetReportBaseData.GetCorporateIncomeTaxABaseData(App.SelectedQYXX.QYSH, SDSJBAInitData.dtSSKSRQ, SDSJBAInitData.dtSSJSRQ, false, (UC_GYXXEntity)null, ref oParam);
                // Only return code "100" updates the derived fields; on any other code the entity
                // is still stored and returned, and the flags keep their earlier values.
                if (SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.returnCode.Equals("100"))
                {
                    // The values come from the second entry (index 1) of listQYSDS_A_YJD_JCSJ, so
                    // that list needs at least two entries; each flag is true for any value other
                    // than "0", so IsFZJG "1" gives true.
                    SDSJBAInitData.IsFZJG = !(SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[1].IsFZJG.Equals("0"));
                    SDSJBAInitData.IsHZQY = !(SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[1].HZNSQYLB.Equals("0"));
                    SDSJBAInitData.IsKDQSSZYQY = !(SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[1].KDQSSZYQY.Equals("0"));
                    SDSJBAInitData.IsSNBXWQY = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[1].IsXWQY;
                    SDSJBAInitData.HYDM = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[1].HYDM;
                    SDSJBAInitData.YJFSDM = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[1].YJFSDM;
                    SDSJBAInitData.QYSDS_FZJGSDSFPB_2014_NSRMC = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC;
                }
                // The returned entity is the same one just stored in
                // SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.
                return SDSJBAInitData.CorporateIncomeTaxABaseDataEntity;
            }
            catch (Exception e)
            {
                throw e;
            }

        }
    }
}
