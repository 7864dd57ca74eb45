/*
 * Finds the TabControl that hosts the report grids in SDSANB2017 and returns it under a status
 * key. The lookup runs only when m_GNZJ equals one fixed identifier. It scans the nested
 * SDSANB2017 entries for grids whose template item name matches one of three fixed names. It then
 * walks from the chosen grid up the visual parents: Grid, then ScrollViewer, then TabItem, then
 * TabControl.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Microsoft.Practices.Prism.Regions;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.XPath;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表核对模块
    /// </summary>
    public static partial class ReportVerificationClass
    {

        #region 获取贴靠TabControl
        /// <summary>
        /// 根据上一个窗体的表获取之前选中的tabcontrol
        /// </summary>
        public static Dictionary<string, TabControl> SDSANB2017_GetTabControl()
        {
            try
            {
                // Every path adds exactly one entry. "100" carries the control found, "101" means
                // no control was found, and "200" means m_GNZJ did not match.
                Dictionary<string, TabControl> dic = new Dictionary<string, TabControl>();
                //判断是否是2017版申报表
                if (!string.IsNullOrWhiteSpace(m_GNZJ) && m_GNZJ.Equals("S51e78837f0f74ca5a8c5acdedc667d7"))
                {
                    if (SDSANB2017 != null && SDSANB2017.Count > 0)
                    {
                        ReportDataGrid<SB_MBBEntity> grid1 = null;
                        ReportDataGrid<SB_MBBEntity> grid2 = null;
                        ReportDataGrid<SB_MBBEntity> grid3 = null;
                        // Each inner entry pairs an SB_BBMBEntity template key with its grid. If
                        // several entries share a name, the last one scanned wins.
                        foreach (var v in SDSANB2017)
                        {
                            foreach (var vv in v.Value)
                            {
                                //获取附表项名
                                var bbmb = vv.Key as SB_BBMBEntity;
                                // The "A100000 " grid is preferred over the "A000000" grid when
                                // both exist.
                                if (bbmb.ITEMNANE.Equals("A100000 "))
                                {
                                    grid2 = vv.Value as ReportDataGrid<SB_MBBEntity>;
                                }
                                else if (bbmb.ITEMNANE.Equals("A000000"))
                                {
                                    grid1 = vv.Value as ReportDataGrid<SB_MBBEntity>;
                                }

                                else if (bbmb.ITEMNANE.Equals("企业所得税年度纳税申报表填报表单"))
                                {
                                    grid3 = vv.Value as ReportDataGrid<SB_MBBEntity>;
                                }
                            }
                        }
                        //判断是否存在附表信息
                        if (grid2 != null)
                        {
                            // If the TabItem has no TabControl parent, the final cast yields null,
                            // and "100" is still added with a null value.
                            TabControl control = ((((grid2.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl);
                            dic.Add("100", control);
                        }
                        else if (grid1 != null)
                        {
                            TabControl control = ((((grid1.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl);
                            // Falls back to the tab control of the form-list grid when the
                            // "A000000" grid's TabItem is not inside a TabControl.
                            if (control == null)
                            {
                                control = ((((grid3.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl);
                            }
                            dic.Add("100", control);
                        }
                    }
                    // Reached when the collection is null or empty, or when neither preferred grid
                    // was found.
                    if (dic.Count == 0)
                    {
                        dic.Add("101", null);
                    }
                }
                else
                {
                    dic.Add("200", null);
                }
                return dic;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
