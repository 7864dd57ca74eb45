/*
 * Holds the per-report special cases of the report screens, each chosen by a switch on a report
 * identifier (GNZJ, PZZLDM or a control name). The cases cover checking a header combo-box
 * selection, deciding whether date pickers are filled, renaming report controls, picking how a
 * report opens, loading auto-fill base data and swapping in a stamp-tax status record. Two
 * class-level fields carry state between calls: SelectIndex remembers the last accepted combo
 * index, and ReportDataBase keeps the last loaded base data. When Reportspecial runs first for
 * BDA0610794, the status record it stores is the one whose NSQX_DM ReportGetDataBase later sends
 * to the stamp-tax loader.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表特殊属性处理集中类
    /// </summary>
    public static partial class ReportInitClass
    {
        // 模板初始数据（有表格的模板首行）



        /// <summary>
        /// 初始化报表屏蔽comboBox的事件
        /// </summary>
        /// <param name="GNZJ"></param>
        ///  bool是否允许后续数据初始化
        public static bool ReportHeadComboxSelectionChanged(string GNZJ, ComboBox cb,ref bool isneedload)
        {
                // The catch only rethrows, so any exception raised while reading the combo or
                // showing a message goes straight to the caller.
                try
                {
                    // With no combo box there is nothing to check: the method returns false and
                    // leaves both isneedload and SelectIndex unchanged.
                    if (cb == null)
                    {
                        return false;
                    }
                    else
                    {
                        // This one flag decides both the return value and whether the new
                        // selection is kept or rolled back below.
                        bool IsNeedSelect = false;//是否需要校验
                        List<EnterpriseReportStatusEntity> finds;
                        switch (GNZJ)
                        {
                            // Only this report identifier is checked; every other GNZJ goes to
                            // default, so its selection is always rolled back.
                            case "S0a9d80e06c4c410eb204ebb80683a06":
                                // The selected value is matched against the NSQX_DM of every
                                // record in Common.DSYHSZJL; only the first match is used
                                // afterwards.
                                string sbqxlx = cb.SelectedValue.ToString();
                                finds = Common.DSYHSZJL.Values.Where(p => p.NSQX_DM == sbqxlx).ToList();

                                // When no record matches, IsNeedSelect stays false and the combo
                                // is reset below without any message.
                                if (finds !=null && finds.Count > 0)
                                {

                                    // A status code of "00" means the period is already declared:
                                    // the user sees the period from SBSSQQ to SBSSQZ and the
                                    // selection is refused.
                                    if (finds.First().SBZT_DM == "00")
                                    {
                                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "你所选择的所属期" + finds.First().SBSSQQ + "至" + finds.First().SBSSQZ + "已申报，请重新选择纳税期限");
                                        IsNeedSelect = false;
                                    }
                                    else
                                    {
                                        // For an undeclared period the user must confirm; any
                                        // answer other than YES leaves IsNeedSelect false and the
                                        // selection is rolled back.
                                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Message, "尊敬的纳税人：" + Environment.NewLine + "您本次选择的印花税为“" + finds.First().NSQX_MC + "”,请保存当前数据，如未保存则会造成数据丢失。" + Environment.NewLine + "点击“是”确定选择，点击“否”放弃选择”", "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.YES)
                                        {
                                            IsNeedSelect = true;
                                        }
                                    }
                                }
                                break;
                            default:
                                IsNeedSelect = false;
                                break;
                        }

                        // Trace: SelectIndex is -1, the user picks index 2 and confirms, so
                        // SelectIndex becomes 2 and true is returned; later the user picks 3 and
                        // declines, so the combo goes back to 2.
                        if (IsNeedSelect)
                        {
                            SelectIndex = cb.SelectedIndex;
                        }
                        else
                        {
                            // A stored index exists, so the refused selection is replaced by the
                            // last accepted one.
                            if(SelectIndex!=-1)
                            {
                                cb.SelectedIndex = SelectIndex;
                            }
                            else
                            {
                                // No selection has been accepted yet: isneedload is cleared so the
                                // caller can skip loading data, and the combo falls back to its
                                // first item.
                                isneedload = false;
                                cb.SelectedIndex = 0;
                            }
                           
                        }

                        // True means the new period was accepted and recorded in SelectIndex.
                        return IsNeedSelect;
                    }




                }
                catch (Exception)
                {
                    throw;
                }
        }
        /// <summary>
        /// 初始化时处理日期控件
        /// </summary>
        /// <param name="GNZJ"></param>
        /// <returns></returns>
        public static bool ReportRepayAKindnessDatePicker(string GNZJ)
        {
            // Returns false for every identifier listed below and true for all others; the groups
            // differ only in the lookups they perform.
            bool result;
            try
            {
                switch (GNZJ)
                {
                    //需要填充firstdate，不需要填充zhengdate
                    case "Se89bf4561f0d4566be7316ca0d08e7b":
                        #region 2016年1月1日以后城市维护建设税纳税申报表（改）
                    case "Sfe177555d61f43588c323876dffc1d5":
                        #endregion
                        #region 《资产负债表》
                    case "S66cd575fc018452188835adc6f4b3df"://小企业资产负债表
                        #endregion
                        #region 财务会计报告_小企业会计准则_利润表
                    case "Sbc73ca7b0899464b8e8776f942bc899":
                        #endregion
                        #region 财务会计报告-资产负债表
                    case "Sd368afd428f847a89c6c4907057f490":
                        #endregion
                        #region 财务会计报告-利润表
                    case "S107d15506bf54f47a24ba5621920650":
                        #endregion
                        #region 小企业会计准则：现金流量表
                    case "S87669e7b8acf44a3a501e79c81a114c":
                        #endregion
                        #region 大企业会计准则：现金流量表
                    case "Se9ac1ba00a204c07babf024a5c14252":
                        #endregion
                        #region 大企业会计准则-1：资产负债表
                    case "Sf0f294c323144f35b5377a8c9857d80":
                        #endregion
                        #region 大企业会计准则资产负债表
                    case "S63625f420ad940feae73db0476f8f2e":
                        #endregion
                        // All the stacked cases above share this single false result.
                        result = false;
                        break;
                        #region 小企业会计准则-资产负债表
                    case "S58619e36924a425b9eb88db54d2aaf7":
                        #endregion
                        #region 财务会计报告-利润表
                    case "S58619e36924a425b9eb88db54d2aaf8":
                        // These cases read the BDA0610611 status record of the selected
                        // enterprise, keyed by QYSH, before returning false.
                        string sbsszq = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610611"].SBSSQZ;
                        string sbssq = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610611"].SBSSQQ;
                        result = false;
                        break;
                        #endregion
                        #region 《会计报表附注_小企业会计准则》
                    // Handled on its own but still returns false, the same as its neighbours.
                    case "S0a9d80e06c4c410eb204ebb80683a06":

                        result = false;
                        break;
                    #endregion
                        #region 小企业会计级次诚信度（ABCD级评估表）[T5073]
                    case "S71038243f2104452bb9e7895688620f":
                        #endregion
                        #region 小型微利企业所得税年度减免税优惠明细表
                    case "S494eeb6158974ef9a25399b0edf5dda":
                        #endregion
                        #region 广东省小微企业所得税年度汇算清缴纳税申报基础信息表
                    case "Sdd3f7f17674a4b4d80e8d739a58ed64":
                        #endregion
                        #region 广东省小型微利企业所得税年度纳税申报表
                    case "Sdd3f7f17674a4b4d80e8d739a58ed65":
                        #endregion
                        result = false;
                        break;
                    // Any identifier not listed, including null, gives true.
                    default:
                        result = true;
                        break;
                }
            }
            catch (Exception)
            {
                throw;

            }
            return result;
        }

        /// <summary>
        /// 处理报表名称
        /// </summary>
        /// <param name="UC"></param>
        public static void ReportNameChange(UserControl UC)
        {
            try
            {
                // The control's Name is rewritten in place for three identifiers; any other name
                // is left as it is.
                switch (UC.Name)
                {
                    //异常报表名字修改
                    case "Sa015f71cf6254333986cd070c75c759":
                        {
                            // ReportChoice lists the old name under UpdateFinanceReport but not
                            // the new one, so after this rename ReportChoice returns NormalReport
                            // for this control.
                            UC.Name = "Sa015f71cf6254963986cd070c75c759";
                            break;
                        }
                    // The same holds here: only the name before the rename is recognised by
                    // ReportChoice.
                    case "S94c2e774555ikol78ee70a92668d6d6":
                        {
                            UC.Name = "S94c2e774555c43a78ee70a92668d6d6";
                            break;
                        }
                    // The second of the two profit-statement identifiers is folded into the first,
                    // which ReportRepayAKindnessDatePicker and ReportGetDataBase also handle.
                    case "S58619e36924a425b9eb88db54d2aaf8":
                        {
                            //针对小企业会计准则利润表白名单
                            UC.Name = "S58619e36924a425b9eb88db54d2aaf7";
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 根据模板功能判断打开方式
        /// </summary>
        /// <param name="GNZJ"></param>
        /// <returns></returns>
        public static ReportOpenStaus ReportChoice(string GNZJ)
        {
            ReportOpenStaus result;
            try
            {
                // Three outcomes are possible: SDANBReport for two identifiers,
                // UpdateFinanceReport for a long list, and NormalReport for everything else.
                switch (GNZJ)
                {
                    //所有者权益变动表
                    case "Scc37955d99234fa5aec3b8419ca52be":
                    #region 分支
                    //所有者权益变动表（小企业）
                    case "S51e78837f0f74ca5a8c5acdedc667d7":
                    #endregion
                        result = ReportOpenStaus.SDANBReport;
                        break;
                    // This key has a different format from the "S"-prefixed ones but gets the same
                    // UpdateFinanceReport result as the list below.
                    case "F7566FB09E814945A2151D48DF0D2CE9"://增值税预缴税款表
                        result = ReportOpenStaus.UpdateFinanceReport;
                        break;
                    case "Sa015f71cf6254333986cd070c75c759":
                    case "S94c2e774555ikol78ee70a92668d6d6":
                    case "S7044953f2e404733a2cc6ddc545b2e5":
                    case "S2c8409fc23e74c608b9b0d6d12b781f":
                    case "S97ca5abb8241498e9752d8cdc6d3683":
                    case "S4f1a84db1d7b4cc0842e92386095e5d":
                    case "Sac62fd4852f04ab9a659df0ffa050d7":
                    case "S7860d8bcfb5240fbb7e0143919b44bc":
                    case "S7455183361c34cb9a4a206477aa91f1":
                    case "Sc69f0521dab24c8b99ed0af371ea9bf":
                    case "S20671a5c1ac5451baf129d12b512a5a":
                    case "S77641be61a7c4a87b7bb214ee6962f6":
                    case "S58619e36924a425b9eb88db54d2aaf8":
                    case "S0be6fe376d8e4234bfc55bc7e2f2026":
                    case "Sda765fb56480451b8dbd45082a880f7":
                    case "Sa8ef1f99021042debc9d2862947b7bd":
                    case "S3143c6a32eec46b781d9aad75719e89":
                    case "S165158e0d0264eb4a601bacf1984ad2":
                    case "S9eda56be1e464af8b34f488fb60519b":
                    case "S2880ac018f2742ab95cdb974fd5c882":
                    case "S112d176965c74d2b9c825b098d57e78":
                    case "Sdae8eb4056bd4e4ba46dff9912f60ab":
                    case "S9943b526233946838ea114786c501e6":
                    case "S5ca4e17b30604bfc8e4497be2aaa41e":
                    case "S4f532f62c50142dca5076a2361c96a9":
                    case "S4cc5a49b299d4a9e946603922993b63":
                    case "Sa9a642d78d934cd3aceb360fd8db818":
                    //资产损失
                    case "S00c10f27cddc4f60b9cf93f9e047183":
                    case "S97fa07507b504a6191ce6195ffa6d8b":
                    case "S8b7f68fadb774a5c8c25db16cd3a240":
                    case "Sd45bd10e7cc2436d93edacb497b1013":
                    case "S5f142874d86e43e089a214652c36f82":
                    case "S55678ad1df0b46c4985091c8fe327de":
                    case "S83c04e1e5aea4767a0f3e5f79a1ee40":
                        // Every identifier stacked above this line, including the asset-loss
                        // group, opens as UpdateFinanceReport.
                        result = ReportOpenStaus.UpdateFinanceReport;
                        break;
                    default:
                        // An unknown or null GNZJ opens as a normal report.
                        result = ReportOpenStaus.NormalReport;
                        break;
                }
            }
            catch (Exception)
            {

                throw;
            }
            return result;
        }

        /// <summary>
        /// 获取报表自动填充数据
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public static object ReportGetDataBase(string PZZLDM, string GNZJ, DateTime StartTime, DateTime EndTime, string BBMBZJ)
        {
            // The result is copied from the class-level ReportDataBase, so the loaded data also
            // stays in that field after the call.
            object result;
            try
            {
                // The switch is keyed by PZZLDM, not GNZJ. For BDA0610611 both GNZJ branches load the same
                // base data: no version of GetReportBaseData_ZSSSmall takes the whitelist flag the call named.
                switch (PZZLDM)
                {
                    // Most loaders get the enterprise's QYBZZD_1 and the two dates formatted as
                    // "yyyy-MM-dd", so month and day are zero-padded text.
                    case "BDA0611039": //财政票据
                        ReportDataBase = GetReportBaseData_KDQJYHZNSQY(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610780": //其他附加税
                        ReportDataBase = GetReportBaseData_FJMZXSB(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610809": //房产印花税票花销情况登记表
                        ReportDataBase = GetReportBaseData_FQDQDZ(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610058": //券商所得税
                        ReportDataBase = GetReportBaseData_QSSDS(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610738":
                        // This case ignores StartTime and EndTime. It uses QYSH and the
                        // declaration period SBSSQQ to SBSSQZ of the stored status record,
                        // converted with Convert.ToDateTime.
                        ReportDataBase = GetConsumptionTaxBaseData(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ), MibetoConstumptionTaxType.UCProductOil);
                        break;
                    // Codes with and without the "N" prefix send their data to the same loader,
                    // here and in the pairs below.
                    case "ZL1001001"://印花税按季度申报
                    case "NZL1001001":
                        ReportDataBase = GetReportBaseData_YBQY(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0611033":
                        ReportDataBase = GetReportBaseData_SDSJBA(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0611038":
                    case "NBDA0611038":
                        //企业所得税月（季）申报附表B,B表(B101表)
                        ReportDataBase = GetReportBaseData_SDS_B(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610678":
                        //自定义伸缩表
                        ReportDataBase = GetReportBaseData_SFTYSBB(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));

                        break;
                    case "BDA0610611":

                        //自定义伸缩表
                        if (GNZJ == "S58619e36924a425b9eb88db54d2aaf8")
                        {
                            ReportDataBase = GetReportBaseData_ZSSSmall(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));

                        }
                        else
                        {
                            ReportDataBase = GetReportBaseData_ZSSSmall(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        }
                        break;

                    case "BDA0610606":
                        //增值税小规模纳税人
                        ReportDataBase = GetVATReportBaseData_ZZS(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610776":
                    case "NBDA0610776":
                        //甘肃省企业所得税汇总纳税分支机构分配表
                        ReportDataBase = GetReportBaseData_FJMQYHDZSjdhnd(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610766":
                        //甘肃省企业预缴所得税月（季）度纳税申报表
                        ReportDataBase = GetReportBaseData_FJMQYJSSBnd(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610081":
                        //应付投融资款-甘肃省企业所得税月（季）度预缴纳税申报表（A类）(A100000)
                        ReportDataBase = GetReportBaseData_YYTRQ(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610777":
                        //企业所得税汇总纳税分支机构应纳所得税额分配表
                        ReportDataBase = GetReportBaseData_JSSBJB(App.SelectedQYXX.QYBZZD_1, StartTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));
                        break;
                    case "BDA0610794":
                        #region 广东省印花税纳税申报表
                        // With no status list, ReportDataBase is not reassigned, so the method
                        // returns whatever that field held from the previous call.
                        if (App.EnterpriseReportStatusList == null)
                        {
                            break;
                        }
                        // QYBZZD_1 is passed twice, and the NSQX_DM comes from the status record
                        // that Reportspecial may have replaced with the "11" record.
                        ReportDataBase = Common.StampTaxDataBase(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].NSQX_DM, Common.StampTaxServiceUrl("YhsSave2"), true);
                        #endregion
                        break;
                    case "SmallFPSJ":
                        // This key has no PZZLDM-style code and passes the DateTime values
                        // unformatted, together with null and "small".
                        ReportDataBase = GetReportBaseData.GetVATYBSBReportBaseData(App.SelectedQYXX.QYBZZD_1, StartTime, EndTime, null, "small");
                        break;
                    default:
                        // An unmatched code clears the stored data, so both the field and the
                        // result become null.
                        ReportDataBase = null;
                        break;
                }

                result = ReportDataBase;


            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 处理特殊的报表数据
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="isfrist"></param>
        /// <returns>是否处理特殊数据</returns>
        public static bool Reportspecial(string PZZLDM,bool isfrist)
        {
            bool result;
            List<EnterpriseReportStatusEntity> finds;
            try
            {
                // Stays false unless the stamp-tax status record is replaced below.
                result = false;
                // Only the first call (isfrist true) can change anything; later calls always
                // return false.
                if (isfrist)
                {
                    switch (PZZLDM)
                    {
                        #region 特殊印花税
                        case "BDA0610794":
                            // An empty or null DSYHSZJL leaves the stored status record and the
                            // false result unchanged.
                            if (Common.DSYHSZJL != null && Common.DSYHSZJL.Count > 0)
                            {
                                // Only records whose NSQX_DM is "11" qualify, and the first of
                                // them is used.
                                finds = Common.DSYHSZJL.Values.Where(p => p.NSQX_DM == "11").ToList();
                                if (finds != null && finds.Count > 0)
                                {
                                    // The stored status of the selected enterprise under this
                                    // PZZLDM is replaced, and ReportGetDataBase reads this
                                    // record's NSQX_DM later.
                                    App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM] = finds.First();
                                    result = true;
                                }
                            }
                            break;
                        #endregion

                        // Any other code has no special handling and returns false.
                        default:
                            break;
                    }


                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
    }
}
