/*
 * Collects the current return's header values from this control's fields and the selected company,
 * and gathers its detail rows from ReportTemplateToReportAccessEntity. It packs these, together
 * with a separate attachment header, into one save entity and hands it to UC_SDSJBSaveReportBLL.
 * It then writes or updates a row through ServerConfigManager, unless the storage location is 3
 * and an oracleCZWDBH is supplied. Whether _CZWDBH is empty decides both the BLL save flag and the
 * choice between insert and update. This keeps the two writes consistent with each other.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// 《中华人民共和国企业所得税月(季)度预缴纳税申报表(A类,2015年版)》
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 事件

        #region 保存报表数据到ACCESS

        /// <summary>
        /// 将报表数据保存到ACCESS
        /// </summary>
        /// <param name="oracleCZWDBH">操作文档编号，oracle中的操作文档编号</param>
        /// <returns></returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The value read here is used only in the final condition, where it decides
                // whether the ServerConfigManager row is written. A null value means that row is
                // written.
                int? intStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.SDSJB.UserControls.UCIncomeTaxA"];
                CWBBBaseEntity cwbbBEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                // If the resource is absent or is not a CWBBBaseEntity, TBRQ keeps whatever value
                // it already held.
                if (cwbbBEntity != null)
                {
                    TBRQ = cwbbBEntity.BBRQ;
                }
                UC_SB_SBZBEntity sbzbEntity = new UC_SB_SBZBEntity();
                // The key is built from the company tax id, the form code str_SDSA_PZZLDM and the
                // period end date SSJSRQ. The same string is then copied into ZJ, F_SQZB_ZJ and
                // CZWDBH of every entity below, which ties the header, the attachment and the
                // record row together.
                sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ);
                sbzbEntity.SBBLB = str_SDSA_PZZLDM;

                UC_SB_QYSDS_YJD_A_2014_BTEntity ucEntity = new UC_SB_QYSDS_YJD_A_2014_BTEntity();
                ucEntity.F_SQZB_ZJ = sbzbEntity.ZJ;
                ucEntity.CZWDBH = sbzbEntity.ZJ;

                ucEntity.QYSH = App.SelectedQYXX.QYSH;
                ucEntity.QYMC = App.SelectedQYXX.QYMC;
                ucEntity.SSKSRQ = SSKSRQ;
                ucEntity.SSJSRQ = SSJSRQ;
                ucEntity.TBRQ = TBRQ;
                ucEntity.GXR = App.loginResultEntity.userEntity.Guid; 
                // Each GetServerDataTime call below is a separate call, so the header, the
                // attachment and the record row each take their own timestamp.
                ucEntity.GXSJ = Common.GetServerDataTime();
                ucEntity.TBZT = _TBZT;
                ucEntity.ZJGMC = this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text;
                //是否享受小型微利企业所得税优惠政策
                if (this.ISXXWLQY.IsChecked == true)
                {
                    // IsChecked is a nullable bool, so only an explicit true gives "1". False and
                    // null both store "0".
                    ucEntity.ISXXWLQY = "1";
                }
                else 
                {
                    ucEntity.ISXXWLQY = "0";
                }
                // IsSNBXWQY, strSaveUserInputcyrs, strSaveUserInputzcze and HYDM are class fields,
                // so they must already be set by other code of this control before saving.
                ucEntity.ISXX = IsSNBXWQY;
                ucEntity.CYRS = strSaveUserInputcyrs;//从业人数
                ucEntity.ZCZE = strSaveUserInputzcze;//资产总额
                ucEntity.HYLX = HYDM;//行业类型
                ///表附表报 外管企业
                UC_SB_JMQYCGWGQYXXBGB_BTEntity jmqycgwgqyxxbgbbtEntity = new UC_SB_JMQYCGWGQYXXBGB_BTEntity();
                jmqycgwgqyxxbgbbtEntity.F_SQZB_ZJ = ucEntity.F_SQZB_ZJ;
                jmqycgwgqyxxbgbbtEntity.CZWDBH = ucEntity.CZWDBH;
                // The attachment header uses the shared key as its own ZJ as well, so there is at
                // most one attachment header per generated key.
                jmqycgwgqyxxbgbbtEntity.ZJ = ucEntity.CZWDBH;
                jmqycgwgqyxxbgbbtEntity.QYMC = App.SelectedQYXX.QYMC;
                jmqycgwgqyxxbgbbtEntity.NSRSBH = App.SelectedQYXX.QYSH;
                //被测算企业名称
                jmqycgwgqyxxbgbbtEntity.WGQYMC = this.txtWGQYMC.Text.Trim();
                //被测算企业英文名称
                jmqycgwgqyxxbgbbtEntity.WGQYMC_WW = this.txtWGQYMC_WW.Text.Trim();
                //中方共同投资者纳税人识别号
                jmqycgwgqyxxbgbbtEntity.SZGNSRSBH = txtWGQYSH.Text.Trim();
                //中文简称
                jmqycgwgqyxxbgbbtEntity.CLD = this.txtCLD.Text.Trim();
                //英文简称
                jmqycgwgqyxxbgbbtEntity.CLD_WW = txtCLD_WW.Text.Trim();
                //主营业务
                jmqycgwgqyxxbgbbtEntity.ZYYWLX = txtZYYWLX.Text.Trim();
                //被测算企业所在国(地区)的企业所得税税率与我国企业所得税税率的比率
                jmqycgwgqyxxbgbbtEntity.BGRCGBL = ((TextBox)txtBGRCGBL).Text.Trim();
                //填报日期
                jmqycgwgqyxxbgbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // Unlike the main header, which receives the value returned by GetServerDataTime,
                // the attachment stores its update time as text formatted with the Chinese
                // year-month-day pattern.
                jmqycgwgqyxxbgbbtEntity.GXSJ = Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                jmqycgwgqyxxbgbbtEntity.TBZT = _TBZT;

                // The returned dictionary maps a sheet key to that sheet's row list. The key
                // passed in is the shared CZWDBH, so the rows carry the same link as the headers.
                Dictionary<string, object> dReportAccessEntity = ReportTemplateToReportAccessEntity(ucEntity.CZWDBH);

                UC_SaveCorporateIncomeTaxAReportEntity ucSaveReportEntity =
                    new UC_SaveCorporateIncomeTaxAReportEntity();
                ucSaveReportEntity.uc_sb_sbzbentity = sbzbEntity;
                ucSaveReportEntity.uc_sb_qysds_yjd_a_2014_btentity = ucEntity;
                ucSaveReportEntity.uc_Sb_JMQYCGWGQYXXBGB_BTEntity = jmqycgwgqyxxbgbbtEntity;

                //纳税申报表填报表
                if (dReportAccessEntity.ContainsKey("IncomeTaxA_ZB"))
                {
                    if (dReportAccessEntity["IncomeTaxA_ZB"] is List<UC_SB_QYSDS_YJD_A_2014Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_QYSDS_YJD_A_2014 =
                            dReportAccessEntity["IncomeTaxA_ZB"]
                            as List<UC_SB_QYSDS_YJD_A_2014Entity>;
                    }
                }

                // The FZJGFPBMX1 and FZJGFPBMX2 sheets feed the two 2014 distribution-table row
                // lists, while FB1 to FB3 feed the 2015 attachment lists.
                if (dReportAccessEntity.ContainsKey("IncomeTaxA_FZJGFPBMX1"))
                {
                    if (dReportAccessEntity["IncomeTaxA_FZJGFPBMX1"]
                        is List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_QYSDS_FZJGSDSFPB_2014_01 =
                            dReportAccessEntity["IncomeTaxA_FZJGFPBMX1"]
                            as List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity>;
                    }
                }
                if (dReportAccessEntity.ContainsKey("IncomeTaxA_FZJGFPBMX2"))
                {
                    if (dReportAccessEntity["IncomeTaxA_FZJGFPBMX2"]
                        is List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_QYSDS_FZJGSDSFPB_2014_02 =
                            dReportAccessEntity["IncomeTaxA_FZJGFPBMX2"]
                            as List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity>;
                    }
                }

                if (dReportAccessEntity.ContainsKey("IncomeTaxA_FB1"))
                {
                    if (dReportAccessEntity["IncomeTaxA_FB1"] is List<UC_SB_QYSDS_YJD_A_2015_FB1Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_QYSDS_YJD_A_2015_FB1 =
                            dReportAccessEntity["IncomeTaxA_FB1"]
                            as List<UC_SB_QYSDS_YJD_A_2015_FB1Entity>;
                    }
                }
                if (dReportAccessEntity.ContainsKey("IncomeTaxA_FB2"))
                {
                    if (dReportAccessEntity["IncomeTaxA_FB2"] is List<UC_SB_QYSDS_YJD_A_2015_FB2Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_QYSDS_YJD_A_2015_FB2 =
                            dReportAccessEntity["IncomeTaxA_FB2"]
                            as List<UC_SB_QYSDS_YJD_A_2015_FB2Entity>;
                    }
                }
                if (dReportAccessEntity.ContainsKey("IncomeTaxA_FB3"))
                {
                    if (dReportAccessEntity["IncomeTaxA_FB3"] is List<UC_SB_QYSDS_YJD_A_2015_FB3Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_QYSDS_YJD_A_2015_FB3 =
                            dReportAccessEntity["IncomeTaxA_FB3"]
                            as List<UC_SB_QYSDS_YJD_A_2015_FB3Entity>;
                    }
                }
                //表附表 外管指标获取信息表
                if (dReportAccessEntity.ContainsKey("JMQYCGWGQYXXBGB_MX1"))
                {
                    if (dReportAccessEntity["JMQYCGWGQYXXBGB_MX1"] is List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_JMQYCGWGQYXXBGB_MX1 =
                            dReportAccessEntity["JMQYCGWGQYXXBGB_MX1"]
                            as List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity>;
                    }
                }
                if (dReportAccessEntity.ContainsKey("JMQYCGWGQYXXBGB_MX2"))
                {
                    if (dReportAccessEntity["JMQYCGWGQYXXBGB_MX2"] is List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_JMQYCGWGQYXXBGB_MX2 =
                            dReportAccessEntity["JMQYCGWGQYXXBGB_MX2"]
                            as List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity>;
                    }
                }
                if (dReportAccessEntity.ContainsKey("JMQYCGWGQYXXBGB_MX3"))
                {
                    if (dReportAccessEntity["JMQYCGWGQYXXBGB_MX3"] is List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_JMQYCGWGQYXXBGB_MX3 =
                            dReportAccessEntity["JMQYCGWGQYXXBGB_MX3"]
                            as List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity>;
                    }
                }
                if (dReportAccessEntity.ContainsKey("JMQYCGWGQYXXBGB_MX4"))
                {
                    if (dReportAccessEntity["JMQYCGWGQYXXBGB_MX4"] is List<UC_SB_JMQYCGWGQYXXBGB_MX4Entity>)
                    {
                        ucSaveReportEntity.listUC_SB_JMQYCGWGQYXXBGB_MX4 =
                            dReportAccessEntity["JMQYCGWGQYXXBGB_MX4"]
                            as List<UC_SB_JMQYCGWGQYXXBGB_MX4Entity>;
                    }
                }

                string returnZJ = null;
                // The BLL gets true when _CZWDBH is empty and false otherwise. The same test
                // decides insert versus update further down, so a first save creates rows in both
                // places and later saves change both.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    returnZJ = new UC_SDSJBSaveReportBLL().SaveCorporateIncomeTaxAReport(ucSaveReportEntity, true);
                }
                else
                {
                    returnZJ = new UC_SDSJBSaveReportBLL().SaveCorporateIncomeTaxAReport(ucSaveReportEntity, false);
                }

                // This reduces to: skip the record row only when the storage location equals 3 and
                // oracleCZWDBH is non-empty. For example, location 3 with an empty oracleCZWDBH
                // writes the row, location 3 with an id skips it, and a null or any other location
                // always writes it.
                if (!intStorageLocation.HasValue || (intStorageLocation != 3 || string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    SB_SBJLBEntity entity = new SB_SBJLBEntity();
                    entity.ZJ = ucEntity.CZWDBH;
                    entity.CZWDBH = ucEntity.CZWDBH;
                    entity.F_SBZB_ZJ = ucEntity.F_SQZB_ZJ;
                    // The archive number comes from QYBZZD_1 of the selected company. The name and
                    // tax id come from the same selected company as the headers above.
                    entity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    entity.NSRSBH = App.SelectedQYXX.QYSH;
                    entity.NSRMC = App.SelectedQYXX.QYMC;
                    entity.PZZLDM = str_SDSA_PZZLDM;
                    // The same form code fills both PZZLDM and SBLBDM.
                    entity.SBLBDM = str_SDSA_PZZLDM;
                    entity.SSSQQ = SSKSRQ;
                    entity.SSSQZ = SSJSRQ;
                    // The status is always written as 1, whether the row is being inserted or
                    // updated.
                    entity.SBZT = 1;
                    // The saver here is YHGLGUID, while both headers record userEntity.Guid as
                    // updater, so the two user ids come from different fields of the login result.
                    entity.BCR = App.loginResultEntity.YHGLGUID;
                    entity.BCSJ = Common.GetServerDataTime();
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(entity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(entity);
                    }
                }

                // The caller receives the key returned by the BLL, not ucEntity.CZWDBH. That key
                // can be null if the BLL returns null.
                return returnZJ;
            }
            catch (Exception ex)
            {
                // Every exception from the steps above reaches the caller. Nothing done before the
                // failure is undone, so an error after the BLL save leaves the report stored
                // without its record row.
                throw ex;
            }
        }

        #endregion

        #endregion
    }
}
