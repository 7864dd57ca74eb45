/*
 * Fills the relief-code cells of a report grid for consumption-tax surcharge rows, and builds the
 * relief-code drop-down list for a row. The two setter methods are identical except for the target
 * column: the first writes L10 and combo column "10", and the second writes L9 and combo column
 * "9". Both use the row index i to read the matching ListZbJcxx entry and the grid row.
 * SetDSTYSBB_JMXZDMList loads code entries from ServerConfigManager into the row's L9List, then
 * restores the row's earlier L9 text and reselects it when it matches a loaded entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Microsoft.Practices.Prism;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;
using System.Data;
using Mibeto.KJPT.ClientBLL;


namespace Mibeto.KJPT.Client.Commons
{
   public  static partial class ReportInitClass
    {
        /// <summary>
        /// 特殊通用申报表用来给消费税附加设置的值
        /// </summary>
        /// <param name="DStysbBaseDataEntity">数据集</param>
        /// <param name="i">当前对应的ZBJCXX下标值</param>
        /// <param name="rdgZB">当前报表</param>
        /// <param name="ISSetvalue">返回True表示 需要跳过</param>
        /// <param name="iValueProperty">0:表示需要设置值 1：表示不需要</param>
        private static void SetJMXZDM_DSTYSBB(DStysbBaseDataEntity DStysbBaseDataEntity, int i, ReportDataGrid<SB_MBBEntity> rdgZB, ref bool ISSetvalue, int iValueProperty)
            {
            // Item codes are tested before item names, so a row whose zspmDm is "302160100" takes
            // the second branch even if its zspmMc is "消费税教育费附加". Only the first matching branch
            // runs.
            try
            {
                //如果是消费税教育费附加（10%）
                //税源类型为SLXM308020502  减免性质码为0061042802|SXA031900783
                if (DStysbBaseDataEntity.ListZbJcxx[i].zspmDm == "302030100")
                {
                    // When iValueProperty is anything other than 0, the grid is left untouched but
                    // the row is still flagged through ISSetvalue.
                    if (iValueProperty.Equals(0))
                    {
                        // The cell stores the full pipe-separated text, but the combo key passed
                        // next is only its first two segments. The grid's combo lookup therefore
                        // depends on those two segments matching a list key.
                        rdgZB.DataSource[i].L10 = "0061042802|SXA031900783|按月纳税的月销售额或营业额不超过10万元缴纳义务人免征教育费附加|《财政部 国家税务总局关于扩大有关政府性基金免征范围的通知》 财税〔2016〕12号第一条";
                        rdgZB.SetComboxSelectKey("10", i.ToString(), "0061042802|SXA031900783");
                    }
                    // Set only when a branch matches; otherwise the caller's ref value is left as
                    // it was, so the caller must initialise it.
                    ISSetvalue = true;
                }
                //消费税城市维护建设税(7%)
                //税源类型为SLXM319999999   减免性质码为0099129999|SXA031999999
                else if (DStysbBaseDataEntity.ListZbJcxx[i].zspmDm == "302160100")
                {
                    if (iValueProperty.Equals(0))
                    {
                        rdgZB.DataSource[i].L10 = "0099129999|SXA031999999|其他|其他";
                        rdgZB.SetComboxSelectKey("10", i.ToString(), "0099129999|SXA031999999");
                    }
                    ISSetvalue = true;
                }
                //如果是消费税教育费附加. 
                //税源类型为SLXM308020502  减免性质码为0061042802|SXA031900783
                else if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc == "消费税教育费附加")
                {
                    if (iValueProperty.Equals(0))
                    {
                        rdgZB.DataSource[i].L10 = "0061042802|SXA031900783|按月纳税的月销售额或营业额不超过10万元缴纳义务人免征教育费附加|《财政部 国家税务总局关于扩大有关政府性基金免征范围的通知》 财税〔2016〕12号第一条";
                        rdgZB.SetComboxSelectKey("10", i.ToString(), "0061042802|SXA031900783");
                    }
                    ISSetvalue = true;
                }
                //消费税地方教育附加. 
                //税源类型为SLXM319999999   减免性质码为0099129999|SXA031999999
                else if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc == "消费税地方教育附加")
                {
                    if (iValueProperty.Equals(0))
                    {
                        rdgZB.DataSource[i].L10 = "0099129999|SXA031999999|其他|其他";
                        rdgZB.SetComboxSelectKey("10", i.ToString(), "0099129999|SXA031999999");
                    }
                    ISSetvalue = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure from indexing ListZbJcxx or DataSource with i propagates to the
                // caller.
                throw ex;
            }
        }

        /// <summary>
        /// 特殊通用申报表用来给消费税附加设置的值
        /// </summary>
        /// <param name="DStysbBaseDataEntity">数据集</param>
        /// <param name="i">当前对应的ZBJCXX下标值</param>
        /// <param name="rdgZB">当前报表</param>
        /// <param name="ISSetvalue">返回True表示 需要跳过</param>
        /// <param name="iValueProperty">0:表示需要设置值 1：表示不需要</param>
        private static void SetJMXZDM_DSTYSBB_new(DStysbBaseDataEntity DStysbBaseDataEntity, int i, ReportDataGrid<SB_MBBEntity> rdgZB, ref bool ISSetvalue,int iValueProperty)
        {

            // Same decision table as SetJMXZDM_DSTYSBB, targeting L9 and combo column "9" instead
            // of L10 and "10".
            try
            {
                //如果是消费税教育费附加（10%）
                //税源类型为SLXM308020502  减免性质码为0061042802|SXA031900783
                if (DStysbBaseDataEntity.ListZbJcxx[i].zspmDm == "302030100")
                {
                    if(iValueProperty.Equals(0))
                    {
                        // The full text goes into L9, while the combo key below is only the code
                        // part before the second pipe.
                        rdgZB.DataSource[i].L9 = "0061042802|SXA031900783|按月纳税的月销售额或营业额不超过10万元缴纳义务人免征教育费附加|《财政部 国家税务总局关于扩大有关政府性基金免征范围的通知》 财税〔2016〕12号第一条";
                        rdgZB.SetComboxSelectKey("9", i.ToString(), "0061042802|SXA031900783");
                    }
               
                    // As in the L10 variant, this is raised for every matched branch regardless of
                    // iValueProperty.
                    ISSetvalue = true;
                }
                //消费税城市维护建设税(7%)
                //税源类型为SLXM319999999   减免性质码为0099129999|SXA031999999
                else if (DStysbBaseDataEntity.ListZbJcxx[i].zspmDm == "302160100")
                {
                   if(iValueProperty.Equals(0))
                    {
                        rdgZB.DataSource[i].L9 = "0099129999|SXA031999999|其他|其他";
                        rdgZB.SetComboxSelectKey("9", i.ToString(), "0099129999|SXA031999999");
                    }
                   
                    ISSetvalue = true;
                }
                //如果是消费税教育费附加. 
                //税源类型为SLXM308020502  减免性质码为0061042802|SXA031900783
                else if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc == "消费税教育费附加")
                {
                   
                   if(iValueProperty.Equals(0))
                    {
                        rdgZB.DataSource[i].L9 = "0061042802|SXA031900783|按月纳税的月销售额或营业额不超过10万元缴纳义务人免征教育费附加|《财政部 国家税务总局关于扩大有关政府性基金免征范围的通知》 财税〔2016〕12号第一条";
                        rdgZB.SetComboxSelectKey("9", i.ToString(), "0061042802|SXA031900783");
                    }
                    ISSetvalue = true;
                }
                //消费税地方教育附加. 
                //税源类型为SLXM319999999   减免性质码为0099129999|SXA031999999
                else if (DStysbBaseDataEntity.ListZbJcxx[i].zspmMc == "消费税地方教育附加")
                {
                    if(iValueProperty.Equals(0))
                    {
                        rdgZB.DataSource[i].L9 = "0099129999|SXA031999999|其他|其他";
                        rdgZB.SetComboxSelectKey("9", i.ToString(), "0099129999|SXA031999999");
                    }
                   
                    ISSetvalue = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }



        /// <summary>
        /// 特殊通用申报 设置减免性质码列表
        /// </summary>
        /// <param name="_SCSJ"></param>
        /// <param name="i"></param>
        /// <param name="rdgZB"></param>
        private static void SetDSTYSBB_JMXZDMList(string _SCSJ,int i, ReportDataGrid<SB_MBBEntity> rdgZB)
        {
            // The order is save L9, rebuild the list, restore L9, then reselect.
            try
            {
                #region 设置消费税减免性质码
                //格式：减免性税码|减免性质名称,比如：13202|企业办幼儿园、托儿所、敬老院、残疾人福利机构取得的收入免征营业税
                //格式：优惠事项备案号码|优惠事项备案名称，比如：DJL1706010003498|纳税人取得的实际已征收超过3%免税额的部分给予免退税
                //或等
                //20170621 由于综合报表以及简易非工业报表没有对应的各自表头属性，所以这些报表统一都设置到L9里面
                string l9value = null;
                // Empty, null and single-space values are treated as no selection, so l9value
                // stays null for them.
                if (!string.IsNullOrEmpty(rdgZB.DataSource[i].L9) && rdgZB.DataSource[i].L9 != " ")
                {
                    l9value = rdgZB.DataSource[i].L9;
                }
                Dictionary<string, string> ItemsSourceList = new Dictionary<string, string>();
                // A blank first entry lets the drop-down show no choice.
                ItemsSourceList.Add("", "");
                // Entries are filtered by a fixed ZJ_CSLJGL key, QYBZ 1 and the SCSJ value passed
                // in by the caller.
                List<US_CSGLEntity> usList = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6334513435", QYBZ = (short)1, SCSJ = _SCSJ });
                if (usList != null)
                {

                    foreach (US_CSGLEntity us in usList)
                    {
                        // Keyed by SCBM with display text "SCBM|SCMC"; for example, SCBM "A1" with
                        // SCMC "X" gives key "A1" and value "A1|X". Dictionary.Add throws on a
                        // repeated or empty SCBM, because "" is already present.
                        ItemsSourceList.Add(us.SCBM, us.SCBM + "|" + us.SCMC);
                    }
                }
                // The old list object is emptied before the row is pointed at the new dictionary.
                rdgZB.DataSource[i].L9List.Clear();
                rdgZB.DataSource[i].L9List = ItemsSourceList;
                // Writes back the value saved earlier, or null if there was none.
                rdgZB.DataSource[i].L9 = l9value;

                // Reselection is attempted only when a real prior value was saved.
                if (!string.IsNullOrEmpty(l9value) && l9value != " ")
                {
                    // Matching is by the full "SCBM|SCMC" text. L9 saved as "A1|X" matches the
                    // entry with SCBM "A1" and SCMC "X", but a bare "A1" does not.
                    if (usList.Where(p => (p.SCBM + "|" + p.SCMC) == l9value).ToList().Count > 0)
                    {
                        // The first matching entry's SCBM becomes the selected key in combo column
                        // "10".
                        rdgZB.SetComboxSelectKey("10", i.ToString(), usList.Where(p => (p.SCBM + "|" + p.SCMC) == l9value).ToList()[0].SCBM);
                        // L17 is set to "1" only when a match was found; otherwise it is left
                        // unchanged.
                        rdgZB.DataSource[i].L17 = "1";
                    }
                }
                #endregion
            }
            catch(Exception ex)
            {
                // Errors from the service call, the dictionary or the grid propagate to the
                // caller.
                throw ex;
            }
        }
    }
}
