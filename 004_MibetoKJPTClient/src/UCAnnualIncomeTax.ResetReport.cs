/*
 * Rebuilds the annual income tax report pages, either after deleting the saved data for the
 * current period (reset, CZLX true) or without deleting anything (refresh, CZLX false). The method
 * marks the fill status and updates the buttons. On reset it deletes the stored report through two
 * delete calls keyed by one apply key and clears the title data. It then unregisters each report
 * grid's name and removes the last child of that grid's container. Afterwards it hides tabs,
 * selects the first tab and starts a BackgroundWorker whose handlers load the data again. The
 * grids must be removed before that worker starts.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Controls;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientDAL;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        /// <summary>
        /// 重置本期报表
        /// </summary>
        /// <param name="CZLX">CZLX = true 重置； CZLX = false 刷新</param>
        private void ResetReport(Boolean CZLX)
        {
            // The whole body runs on the calling thread up to RunWorkerAsync, so any failure in
            // the deletes or the grid removals stops the method before the reload is started.
            try
            {
                // The status field is set first because ChangeButtonStatus reads the value passed
                // to it, and the buttons should reflect this state while the pages are torn down.
                _TBZT = "-1";
                ChangeButtonStatus(_TBZT);

                // The key stays empty in refresh mode, where it is never used.
                string applyKey = "";

                if (CZLX)
                {
                    // The key is built from the selected enterprise's QYSH plus PZZLDM and SSJSRQ,
                    // and the same key is passed to both delete calls below.
                    applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                    // The control's own DeleteAnnualIncomeTaxReport runs before the business-layer
                    // call of the same name, and both receive the same key.
                    DeleteAnnualIncomeTaxReport(applyKey);

                    //删除申报数据
                    UC_DeleteReportBLL bll = new UC_DeleteReportBLL();
                    // A failure in either delete call is caught by the handler at the end, so no
                    // grid has been removed yet when that happens.
                    bll.DeleteAnnualIncomeTaxReport(applyKey);
                }

                // The check repeats the earlier condition, so the title data is cleared only on
                // reset and only after both deletes have returned.
                if (CZLX)
                {
                    // "All" is passed as the scope argument, and this call never runs in refresh
                    // mode.
                    ClearTitleData("All");
                }

                //移除整个报表页面，然后重新加载整个页面。主要是因为报表中控件比较多一次全部都加载进去，
                //页面加载速度会很慢，先移除，先加载第一个表，然后再依次加载其他表，用户体验会好一点
                //A000000表头
                this.UnregisterName(rdgM_SB_SDSNBA000000MX1.Name);
                // Each removal takes the container's current last child. The pattern relies on the
                // just-unregistered grid being in that last position, and RemoveAt throws if the
                // container has no children.
                gM_SB_SDSNBA000000.Children.RemoveAt(gM_SB_SDSNBA000000.Children.Count - 1);
                this.UnregisterName(rdgM_SB_SDSNBA000000MX2.Name);
                // This second removal from the same container takes the new last child, so both
                // header grids must be the final two children of gM_SB_SDSNBA000000.
                gM_SB_SDSNBA000000.Children.RemoveAt(gM_SB_SDSNBA000000.Children.Count - 1);

                //a100000 《中华人民共和国企业所得税年度纳税申报基础信息表》
                this.UnregisterName(rdgM_SB_SDSNBA100000.Name);
                gM_SB_SDSNBA100000.Children.RemoveAt(gM_SB_SDSNBA100000.Children.Count - 1);

                //A101010 《一般企业收入明细表》
                this.UnregisterName(rdgM_SB_SDSNBA101010.Name);
                gM_SB_SDSNBA101010.Children.RemoveAt(gM_SB_SDSNBA101010.Children.Count - 1);

                //A101020 《金融企业收入明细表》
                this.UnregisterName(rdgM_SB_SDSNBA101020.Name);
                gM_SB_SDSNBA101020.Children.RemoveAt(gM_SB_SDSNBA101020.Children.Count - 1);

                //A102010 《一般企业成本支出明细表》
                this.UnregisterName(rdgM_SB_SDSNBA102010.Name);
                gM_SB_SDSNBA102010.Children.RemoveAt(gM_SB_SDSNBA102010.Children.Count - 1);

                //A102020 《金融企业支出明细表》
                this.UnregisterName(rdgM_SB_SDSNBA102020.Name);
                gM_SB_SDSNBA102020.Children.RemoveAt(gM_SB_SDSNBA102020.Children.Count - 1);

                //A103000 《事业单位、民间非营利组织收入、支出明细表》
                this.UnregisterName(rdgM_SB_SDSNBA103000.Name);
                gM_SB_SDSNBA103000.Children.RemoveAt(gM_SB_SDSNBA103000.Children.Count - 1);

                //A104000 《期间费用明细表》
                this.UnregisterName(rdgM_SB_SDSNBA104000.Name);
                gM_SB_SDSNBA104000.Children.RemoveAt(gM_SB_SDSNBA104000.Children.Count - 1);

                //A105000 《纳税调整项目明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105000.Name);
                gM_SB_SDSNBA105000.Children.RemoveAt(gM_SB_SDSNBA105000.Children.Count - 1);

                //A105010 《视同销售和房地产开发企业特定业务纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105010.Name);
                gM_SB_SDSNBA105010.Children.RemoveAt(gM_SB_SDSNBA105010.Children.Count - 1);

                //A105020 《未按权责发生制确认收入纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105020.Name);
                gM_SB_SDSNBA105020.Children.RemoveAt(gM_SB_SDSNBA105020.Children.Count - 1);

                //A105030 《投资收益纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105030.Name);
                gM_SB_SDSNBA105030.Children.RemoveAt(gM_SB_SDSNBA105030.Children.Count - 1);

                //A105040 《专项用途财政性资金纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105040.Name);
                gM_SB_SDSNBA105040.Children.RemoveAt(gM_SB_SDSNBA105040.Children.Count - 1);

                //A105050 《职工薪酬支出及纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105050.Name);
                gM_SB_SDSNBA105050.Children.RemoveAt(gM_SB_SDSNBA105050.Children.Count - 1);

                //A105060 《广 告 费 和 业 务 宣 传 费 跨 年 度 纳 税 调 整 明 细 表》
                this.UnregisterName(rdgM_SB_SDSNBA105060.Name);
                gM_SB_SDSNBA105060.Children.RemoveAt(gM_SB_SDSNBA105060.Children.Count - 1);

                //A105070 《捐赠支出纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105070.Name);
                // A105070 has two grids in one container, so two trailing children are removed
                // from it.
                gM_SB_SDSNBA105070.Children.RemoveAt(gM_SB_SDSNBA105070.Children.Count - 1);
                this.UnregisterName(rdgM_SB_SDSNBA105070MX.Name);
                // Releasing the names lets a newly built grid register the same name again,
                // because registering a name that is still taken throws in WPF.
                gM_SB_SDSNBA105070.Children.RemoveAt(gM_SB_SDSNBA105070.Children.Count - 1);

                //A105080 《资 产 折 旧、 摊 销 纳 税 调 整 明 细 表》
                this.UnregisterName(rdgM_SB_SDSNBA105080.Name);
                gM_SB_SDSNBA105080.Children.RemoveAt(gM_SB_SDSNBA105080.Children.Count - 1);
                //A105081 《资 产 折 旧、 摊 销 情 况 及 纳 税 调 整 明 细 表》
                this.UnregisterName(rdgM_SB_2016SDSNBA105081.Name);
                // This grid and its container carry a 2016 prefix, and the code pairs them
                // explicitly rather than by the common naming pattern.
                gM_SB_2016SDSNBA105081.Children.RemoveAt(gM_SB_2016SDSNBA105081.Children.Count - 1);

                //A105090 《资产损失税前扣除及纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105090.Name);
                gM_SB_SDSNBA105090.Children.RemoveAt(gM_SB_SDSNBA105090.Children.Count - 1);
                // The five MX grids all live in gM_SB_SDSNBA105091, so five successive removals
                // strip its last five children, one for each unregistered name.
                this.UnregisterName(rdgM_SB_SDSNBA105091MX1.Name);
                gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);
                this.UnregisterName(rdgM_SB_SDSNBA105091MX2.Name);
                gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);
                this.UnregisterName(rdgM_SB_SDSNBA105091MX3.Name);
                gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);
                this.UnregisterName(rdgM_SB_SDSNBA105091MX4.Name);
                gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);
                this.UnregisterName(rdgM_SB_SDSNBA105091MX5.Name);
                // After this step gM_SB_SDSNBA105091 has lost five children. Any control placed
                // after those grids in the container would be removed in their place.
                gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);

                //A105100 《企业重组及递延纳税事项纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105100.Name);
                gM_SB_SDSNBA105100.Children.RemoveAt(gM_SB_SDSNBA105100.Children.Count - 1);

                //A105110 《政策性搬迁纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105110.Name);
                gM_SB_SDSNBA105110.Children.RemoveAt(gM_SB_SDSNBA105110.Children.Count - 1);

                //A105120 《特殊行业准备金及纳税调整明细表》
                this.UnregisterName(rdgM_SB_SDSNBA105120.Name);
                gM_SB_SDSNBA105120.Children.RemoveAt(gM_SB_SDSNBA105120.Children.Count - 1);

                //A106000 《企业所得税弥补亏损明细表》
                this.UnregisterName(rdgM_SB_SDSNBA106000.Name);
                gM_SB_SDSNBA106000.Children.RemoveAt(gM_SB_SDSNBA106000.Children.Count - 1);

                //A107010 《免税、减计收入及加计扣除优惠明细表》
                this.UnregisterName(rdgM_SB_SDSNBA107010.Name);
                gM_SB_SDSNBA107010.Children.RemoveAt(gM_SB_SDSNBA107010.Children.Count - 1);
                // Unlike A105091, tables A107011 to A107014 each have their own container, so each
                // removal empties one trailing slot per panel.
                this.UnregisterName(rdgM_SB_SDSNBA107011.Name);
                gM_SB_SDSNBA107011.Children.RemoveAt(gM_SB_SDSNBA107011.Children.Count - 1);
                this.UnregisterName(rdgM_SB_SDSNBA107012.Name);
                gM_SB_SDSNBA107012.Children.RemoveAt(gM_SB_SDSNBA107012.Children.Count - 1);
                this.UnregisterName(rdgM_SB_SDSNBA107013.Name);
                gM_SB_SDSNBA107013.Children.RemoveAt(gM_SB_SDSNBA107013.Children.Count - 1);
                this.UnregisterName(rdgM_SB_SDSNBA107014.Name);
                gM_SB_SDSNBA107014.Children.RemoveAt(gM_SB_SDSNBA107014.Children.Count - 1);

                //A107020《所得减免优惠明细表》
                this.UnregisterName(rdgM_SB_SDSNBA107020.Name);
                gM_SB_SDSNBA107020.Children.RemoveAt(gM_SB_SDSNBA107020.Children.Count - 1);

                //A107030 《抵扣应纳税所得额明细表》
                this.UnregisterName(rdgM_SB_2016SDSNBA107030.Name);
                gM_SB_2016SDSNBA107030.Children.RemoveAt(gM_SB_2016SDSNBA107030.Children.Count - 1);

                //A107040 《减免所得税优惠明细表》
                this.UnregisterName(rdgM_SB_2016SDSNBA107040.Name);
                gM_SB_2016SDSNBA107040.Children.RemoveAt(gM_SB_2016SDSNBA107040.Children.Count - 1);

                //A107041《高新技术企业优惠情况及明细表》
                this.UnregisterName(rdgM_SB_SDSNBA107041.Name);
                gM_SB_SDSNBA107041.Children.RemoveAt(gM_SB_SDSNBA107041.Children.Count - 1);

                //A107042 《软件、集成电路企业优惠情况及明细表》
                this.UnregisterName(rdgM_SB_SDSNBA107042.Name);
                gM_SB_SDSNBA107042.Children.RemoveAt(gM_SB_SDSNBA107042.Children.Count - 1);

                //A107050 《税额抵免优惠明细表》
                this.UnregisterName(rdgM_SB_SDSNBA107050.Name);
                gM_SB_SDSNBA107050.Children.RemoveAt(gM_SB_SDSNBA107050.Children.Count - 1);

                //A108000 《境外所得税抵免计算明细表》
                this.UnregisterName(rdgM_SB_SDSNBA108000.Name);
                gM_SB_SDSNBA108000.Children.RemoveAt(gM_SB_SDSNBA108000.Children.Count - 1);

                //A108010 《境外所得纳税调整后所得明细表》
                this.UnregisterName(rdgM_SB_SDSNBA108010.Name);
                gM_SB_SDSNBA108010.Children.RemoveAt(gM_SB_SDSNBA108010.Children.Count - 1);

                //A108020 《境外分支机构弥补亏损明细表》
                this.UnregisterName(rdgM_SB_SDSNBA108020.Name);
                gM_SB_SDSNBA108020.Children.RemoveAt(gM_SB_SDSNBA108020.Children.Count - 1);

                //A108030 《跨年度结转抵免境外所得税明细表》
                this.UnregisterName(rdgM_SB_SDSNBA108030.Name);
                gM_SB_SDSNBA108030.Children.RemoveAt(gM_SB_SDSNBA108030.Children.Count - 1);

                //A109000 《跨地区经营汇总纳税企业年度分摊所得税明细表》

                this.UnregisterName(rdgM_SB_SDSNBA109000.Name);
                gM_SB_SDSNBA109000.Children.RemoveAt(gM_SB_SDSNBA109000.Children.Count - 1);

                //A109010《企业所得税汇总纳税分支机构所得税分配表》
                this.UnregisterName(rdgM_SB_SDSNBA109010MX1.Name);
                // Table A109010 follows the same two-grid pattern as the A000000 header, removing
                // two trailing children from one container.
                gM_SB_SDSNBA109010.Children.RemoveAt(gM_SB_SDSNBA109010.Children.Count - 1);

                this.UnregisterName(rdgM_SB_SDSNBA109010MX2.Name);
                gM_SB_SDSNBA109010.Children.RemoveAt(gM_SB_SDSNBA109010.Children.Count - 1);

                //新增加的4张表
                this.UnregisterName(rdgM_SB_SDSNBA_CZ_TZMXB.Name);
                // Here the container name does not share the grid's name, so the code itself is
                // the only record of which container holds rdgM_SB_SDSNBA_CZ_TZMXB.
                gM_SB_SDSNB_FHBTZDYNSTZB.Children.RemoveAt(gM_SB_SDSNB_FHBTZDYNSTZB.Children.Count - 1);

                this.UnregisterName(rdgM_SB_SDSNBA_CZ_ZCHZ_GX.Name);
                // The three grids ZCHZ_GX, ZCHZ_HCF and ZCHZ_HRF share the container
                // gM_SB_SDSNB_JMQYZCHZTSXSWCLB, and three removals from its end follow.
                gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.RemoveAt(gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.Count - 1);

                this.UnregisterName(rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.Name);
                gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.RemoveAt(gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.Count - 1);

                this.UnregisterName(rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.Name);
                // This is the last teardown step, and every removal above must succeed before the
                // tabs are hidden and the reload starts.
                gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.RemoveAt(gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.Count - 1);

                //隐藏未查询到数据的表
                HiddenTabItem();

                // Only a reset returns the table selection to its unconfirmed state. A refresh
                // keeps the user's current choice.
                if (CZLX)
                {
                    // The button text and flag are set together so that the button label and
                    // isChoose stay in agreement.
                    btnChoose.Content = "确认选择";
                    isChoose = false;
                    // Because isChoose was just set to false, this call always passes true.
                    ChooseOrShow(!isChoose);
                }

                // The fill-status tab is selected before the background load, so the user lands on
                // that page while the other tables are rebuilt.
                tiQYSDSNDSBBTBBD.IsSelected = true;

                //导入数据
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                // A new worker is created on every call, so handlers are never attached twice to
                // the same worker and RunWorkerAsync cannot fail because an earlier worker is
                // still busy.
                ReportLoadingWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // RunWorkerAsync returns at once, so ResetReport ends before the data is loaded.
                // Exceptions thrown in DoWork reach RunWorkerCompleted through its Error property,
                // not the catch below.
                ReportLoadingWorker.RunWorkerAsync();  //运行backgroundWorker组件
            }
            catch (Exception ex)
            {
                // Any exception from the deletes, the name unregistering or the child removals is
                // passed on to the caller, leaving the status already set to "-1".
                throw ex;
            }
        }
    }
}
