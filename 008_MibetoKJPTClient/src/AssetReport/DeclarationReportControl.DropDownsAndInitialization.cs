/*
 * Loads code tables from the server for the declaration report's drop-downs and tree pickers, sets
 * up the form's first state, and resets or dismantles its input controls. Five methods return
 * code-to-name dictionaries built from rows filtered by a fixed path key with QYBZ set to 1. Seven
 * others return nothing and instead fill the shared ListTreeNode fields with flat lists of nodes
 * linked by parent ID. Initialization fills the left menu and taxpayer boxes from App.SelectedQYXX
 * and hooks the tab handler, which shows the verify and submit buttons only on the G100000 tab and
 * only while reportStatus is not "3". ClearTextBox returns the form's fields to their defaults,
 * and UnregisterNameControl unregisters grid names and removes the last child of each master panel
 * in a fixed order.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        #region 下拉选择框
        /* ==========================下拉选择初始化 Begin=========================== */
        private Dictionary<string, string> GetdicSF()
        {
            Dictionary<string, string> dicSFs;

            try
            {
                // A new dictionary is built on every call, so callers never share an instance; any
                // exception from the server call or from Add is rethrown, so no partial dictionary
                // is returned.
                dicSFs = new Dictionary<string, string>();
                // Only rows matching this path key with QYBZ 1 are requested; every row returned
                // becomes one entry.
                List<US_CSGLEntity> oListUS_CSGLEntitys = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E414981B44D0ABD0977123112fdf2",
                    QYBZ = 1
                });
                // A null result is not an error here: the method then returns an empty dictionary.
                if (oListUS_CSGLEntitys != null)
                {
                    foreach (US_CSGLEntity oUS_CSGLEntity in oListUS_CSGLEntitys)
                    {
                        // The key is SCBM and the value SCMC; two rows with the same SCBM make Add
                        // throw ArgumentException, which the catch passes on.
                        dicSFs.Add(oUS_CSGLEntity.SCBM, oUS_CSGLEntity.SCMC);
                    }
                }
            }
            catch (Exception e)
            {

                throw e;
            }
            return dicSFs;
        }

        private Dictionary<string, string> GetdicDJS()
        {
            Dictionary<string, string> dicDJSs;

            try
            {
                // Same pattern as GetdicSF but with a different path key and a composite key per
                // entry.
                dicDJSs = new Dictionary<string, string>();
                List<US_CSGLEntity> oListUS_CSGLEntitys = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E4149d43434ewee09771234994r65",
                    QYBZ = 1
                });
                // A null result returns an empty dictionary.
                if (oListUS_CSGLEntitys != null)
                {
                    foreach (US_CSGLEntity oUS_CSGLEntity in oListUS_CSGLEntitys)
                    {
                        // The key joins SCBM and SCSJ with a pipe, so SCBM "X" with SCSJ "Y" gives
                        // "X|Y"; rows sharing an SCBM but differing in SCSJ become separate
                        // entries, and only a repeat of both values makes Add throw.
                        dicDJSs.Add(oUS_CSGLEntity.SCBM + "|" + oUS_CSGLEntity.SCSJ, oUS_CSGLEntity.SCMC);
                    }
                }
            }
            catch (Exception e)
            {

                throw e;
            }
            return dicDJSs;
        }

        private Dictionary<string, string> GetBZ()
        {
            Dictionary<string, string> dicBZs;

            try
            {
                dicBZs = new Dictionary<string, string>();
                // Same request shape as the other loaders; only the path key differs.
                List<US_CSGLEntity> oListUS_CSGLEntitys = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E41494D0A44343BD0437714567899",
                    QYBZ = 1
                });
                if (oListUS_CSGLEntitys != null)
                {
                    List<US_CSGLEntity> ListUSCSGLEntity = oListUS_CSGLEntitys;
                    // Rows are sorted by BZ before insertion; OrderBy is stable, so rows with
                    // equal BZ keep the server's order.
                    ListUSCSGLEntity = ListUSCSGLEntity.OrderBy(p => p.BZ).ToList();
                    foreach (US_CSGLEntity oUS_CSGLEntity in ListUSCSGLEntity)
                    {
                        // Keyed by SCBM, so a repeated SCBM in the sorted rows throws and is
                        // rethrown.
                        dicBZs.Add(oUS_CSGLEntity.SCBM, oUS_CSGLEntity.SCMC);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return dicBZs;
        }

        /// <summary>
        /// 登记注册类型
        /// </summary>
        private Dictionary<string, string> GetDJZCLX()
        {
            Dictionary<string, string> dicBZs;
            try
            {
                dicBZs = new Dictionary<string, string>(); 
                // Registration types come from the same server filter, with QYBZ 1 limiting the
                // rows returned.
                List<US_CSGLEntity> oListUS_CSGLEntitys = ServerConfigManager.ScreenUS_CSGLJMMX(
                    new US_CSGLEntity()
                    {
                        ZJ_CSLJGL = "579E414981B44D0ABD09771231211232",
                        QYBZ = 1
                    });
                if (oListUS_CSGLEntitys != null)
                {
                    List<US_CSGLEntity> ListUSCSGLEntity = oListUS_CSGLEntitys;
                    // Sorted by BZ like GetBZ, so entries are added in BZ order rather than the
                    // server's order.
                    ListUSCSGLEntity = ListUSCSGLEntity.OrderBy(p => p.BZ).ToList();
                    foreach (US_CSGLEntity oUS_CSGLEntity in ListUSCSGLEntity)
                    {
                        // Key SCBM, value SCMC; a duplicate SCBM throws ArgumentException.
                        dicBZs.Add(oUS_CSGLEntity.SCBM, oUS_CSGLEntity.SCMC);
                    }
                }
            }
            catch (Exception e)
            {

                throw e;
            }

            return dicBZs;
        }

        #region 经济性质
        /// <summary>
        /// 经济性质
        /// </summary>
        private Dictionary<string, string> GetJJXZ()
        {
            Dictionary<string, string> dicJJXZs;

            // Unlike the other dictionary loaders, this one queries through a UC_CSGLBLL instance
            // with the UC_CSGL entity types, where QYBZ is passed as the string "1" instead of a
            // number.
            UC_CSGLBLL oUC_CSGLBLL = new UC_CSGLBLL();
            try
            {
                dicJJXZs = new Dictionary<string, string>();
                List<UC_CSGLEntity> oListUC_CSGLEntitys = oUC_CSGLBLL.ScreenUC_CSGL(
                    new UC_CSGLEntity()
                    {
                        ZJ_CSLJGL = "283SFFS9272353415039532839248403",
                        QYBZ = "1"
                    });
                // A null result returns an empty dictionary.
                if (oListUC_CSGLEntitys != null)
                {
                    foreach (UC_CSGLEntity oUC_CSGLEntity in oListUC_CSGLEntitys)
                    {
                        // Key SCBM, value SCMC, in the order the rows are returned; a repeated
                        // SCBM throws and is rethrown.
                        dicJJXZs.Add(oUC_CSGLEntity.SCBM, oUC_CSGLEntity.SCMC);
                    }
                }
            }
            catch (Exception e)
            {

                throw e;
            }

            return dicJJXZs;
        }
        #endregion

        /// <summary>
        /// G103000
        /// </summary>
        private void GetYXZCSYQJYLXG103000()
        {
            try
            {
                // The field is replaced with a fresh empty list before the query, so a null or
                // empty result leaves an empty list instead of the previous contents or null.
                ListTreeNodeG103000 = new List<TreeNodeEntity>();

                List<US_CSGLEntity> ListUS_CSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E414981B44D0ABD09771234512347",
                    QYBZ = 1
                });

                // Null and empty results both end the method early, with the field left as the
                // empty list.
                if (ListUS_CSGLEntity == null || ListUS_CSGLEntity.Count == 0)
                {
                    return;
                }

                foreach (US_CSGLEntity entity in ListUS_CSGLEntity)
                {
                    // Each row becomes one node: SCBM serves as both ID and code, SCMC as the
                    // display name, and BZ as the parent ID, so the hierarchy lives in ID links
                    // within a flat list, not in nested nodes.
                    TreeNodeEntity node = new TreeNodeEntity();
                    node.TreeNodeID = entity.SCBM;
                    node.TreeNodeParentID = entity.BZ;
                    node.TreeNodeName = entity.SCMC;
                    node.TreeNodeCode = entity.SCBM;
                    ListTreeNodeG103000.Add(node);
                }
            }
            catch (Exception)
            {
                // throw without an operand rethrows the original exception with its stack trace.
                throw;
            }
        }

        /// <summary>
        /// G104000
        /// </summary>
        private void GetYXZCSYQJYLXG104000()
        {
            try
            {
                // Same construction as GetYXZCSYQJYLXG103000, filling ListTreeNodeG104000 from a
                // different path key; the field is reset first, so an empty result leaves it
                // empty.
                ListTreeNodeG104000 = new List<TreeNodeEntity>();

                List<US_CSGLEntity> ListUS_CSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E414981B44D0ABD09771234512346",
                    QYBZ = 1
                });

                if (ListUS_CSGLEntity == null || ListUS_CSGLEntity.Count == 0)
                {
                    return;
                }

                foreach (US_CSGLEntity entity in ListUS_CSGLEntity)
                {
                    // Parent link comes from BZ, and ID and code both come from SCBM.
                    TreeNodeEntity node = new TreeNodeEntity();
                    node.TreeNodeID = entity.SCBM;
                    node.TreeNodeParentID = entity.BZ;
                    node.TreeNodeName = entity.SCMC;
                    node.TreeNodeCode = entity.SCBM;
                    ListTreeNodeG104000.Add(node);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// G106000
        /// </summary>
        private void GetYXZCSYQJYLXG106000()
        {
            try
            {
                // Reset to an empty list before the query, so ListTreeNodeG106000 is never left
                // holding earlier results.
                ListTreeNodeG106000 = new List<TreeNodeEntity>();

                List<US_CSGLEntity> ListUS_CSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E414981B44D0ABD09771234512348",
                    QYBZ = 1
                });

                if (ListUS_CSGLEntity == null || ListUS_CSGLEntity.Count == 0)
                {
                    return;
                }

                foreach (US_CSGLEntity entity in ListUS_CSGLEntity)
                {
                    // One flat node per row, linked to its parent through BZ.
                    TreeNodeEntity node = new TreeNodeEntity();
                    node.TreeNodeID = entity.SCBM;
                    node.TreeNodeParentID = entity.BZ;
                    node.TreeNodeName = entity.SCMC;
                    node.TreeNodeCode = entity.SCBM;
                    ListTreeNodeG106000.Add(node);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// G107000
        /// </summary>
        private void GetYXZCSYQJYLXG107000()
        {
            try
            {
                // Reset first, so a null or empty server result leaves ListTreeNodeG107000 empty.
                ListTreeNodeG107000 = new List<TreeNodeEntity>();

                List<US_CSGLEntity> ListUS_CSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E414981B44D0ABD09771234512349",
                    QYBZ = 1
                });

                if (ListUS_CSGLEntity == null || ListUS_CSGLEntity.Count == 0)
                {
                    return;
                }

                foreach (US_CSGLEntity entity in ListUS_CSGLEntity)
                {
                    // Same row-to-node mapping as the other tree loaders.
                    TreeNodeEntity node = new TreeNodeEntity();
                    node.TreeNodeID = entity.SCBM;
                    node.TreeNodeParentID = entity.BZ;
                    node.TreeNodeName = entity.SCMC;
                    node.TreeNodeCode = entity.SCBM;
                    ListTreeNodeG107000.Add(node);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// G108000
        /// </summary>
        private void GetYXZCSYQJYLXG108000()
        {
            try
            {
                // Reset first, so ListTreeNodeG108000 ends up empty when the server returns
                // nothing.
                ListTreeNodeG108000 = new List<TreeNodeEntity>();

                List<US_CSGLEntity> ListUS_CSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E414981B44D0ABD09771234512344",
                    QYBZ = 1
                });

                if (ListUS_CSGLEntity == null || ListUS_CSGLEntity.Count == 0)
                {
                    return;
                }

                foreach (US_CSGLEntity entity in ListUS_CSGLEntity)
                {
                    // SCBM is used for both ID and code, and BZ for the parent ID.
                    TreeNodeEntity node = new TreeNodeEntity();
                    node.TreeNodeID = entity.SCBM;
                    node.TreeNodeParentID = entity.BZ;
                    node.TreeNodeName = entity.SCMC;
                    node.TreeNodeCode = entity.SCBM;
                    ListTreeNodeG108000.Add(node);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 所属行业
        /// </summary>
        private void GetYXZCSYQJYLXSSHY()
        {
            try
            {
                // The industry list uses the same flat parent-linked form as the G1xxxxx lists.
                ListTreeNodeSSHY = new List<TreeNodeEntity>();

                List<US_CSGLEntity> ListUS_CSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E414981B44D0ABD09771234512351",
                    QYBZ = 1
                });

                if (ListUS_CSGLEntity == null || ListUS_CSGLEntity.Count == 0)
                {
                    return;
                }

                foreach (US_CSGLEntity entity in ListUS_CSGLEntity)
                {
                    // Each row becomes a node whose parent is found by matching BZ against another
                    // node's SCBM-based ID.
                    TreeNodeEntity node = new TreeNodeEntity();
                    node.TreeNodeID = entity.SCBM;
                    node.TreeNodeParentID = entity.BZ;
                    node.TreeNodeName = entity.SCMC;
                    node.TreeNodeCode = entity.SCBM;
                    ListTreeNodeSSHY.Add(node);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// G102000
        /// </summary>
        private void GetYXZCSYQJYLXG102000()
        {
            try
            {
                // Reset first, so ListTreeNodeG102000 is empty whenever the query yields no rows.
                ListTreeNodeG102000 = new List<TreeNodeEntity>();

                List<US_CSGLEntity> ListUS_CSGLEntity = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E414981B44D0ABD09771234512345",
                    QYBZ = 1
                });

                if (ListUS_CSGLEntity == null || ListUS_CSGLEntity.Count == 0)
                {
                    return;
                }

                foreach (US_CSGLEntity entity in ListUS_CSGLEntity)
                {
                    // Same mapping as the other tree loaders.
                    TreeNodeEntity node = new TreeNodeEntity();
                    node.TreeNodeID = entity.SCBM;
                    node.TreeNodeParentID = entity.BZ;
                    node.TreeNodeName = entity.SCMC;
                    node.TreeNodeCode = entity.SCBM;
                    ListTreeNodeG102000.Add(node);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /* ==========================下拉选择初始化 End=========================== */
        #endregion

        #region 页面初始化
        /// <summary>
        /// 页面初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                #region 左导航菜单
                // Clearing before adding keeps the menu at exactly these two entries when the
                // method runs again.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                // The list is bound as the menu's ItemsSource after it is filled.
                lbPullDownMenu.ItemsSource = menuList;
                #endregion

                #region 基本信息有取值
                // App.SelectedQYXX must be set before this runs; if it is null the property access
                // throws and the exception is rethrown.
                TaxpayerNameBox.Text = App.SelectedQYXX.QYMC;//企业名称
                TaxpayerIdBox.Text = App.SelectedQYXX.QYSH;//企业社会信用代码
                txtG000000FDDBR.Text = App.SelectedQYXX.QYFRDB;//法人代表
                #endregion

                //程序初始化时,把该选项关闭,只有切换到相应的Tab后再显示校验按钮
                tcQyndglywwlMaster.SelectionChanged += new SelectionChangedEventHandler(this.tcVATReportForGeneral_SelectionChanged);
                // Both buttons start hidden, and only the handler subscribed just above makes them
                // visible; each call to Initialization adds another subscription, so the handler
                // would then run more than once per tab change.
                babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                btnSubmit.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 切换Tab时触发事件
        /// <summary>
        /// 选项改变时触发事件
        /// </summary>
        private void tcVATReportForGeneral_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With reportStatus "3" the handler returns at once and leaves the buttons as they
            // are; a null reportStatus makes Equals throw.
            if (reportStatus.Equals("3"))
            {
                return;
            }
            // SelectionChanged is a routed event, so selection changes in selectors nested inside
            // the tabs also bubble here; sender is still the TabControl, and visibility is checked
            // again against its current tab.
            TabControl tc = sender as TabControl;
            // The selected item must be a HeaderedContentControl or the cast throws; the header
            // has to match this text exactly, so any other header, including an edited one, hides
            // the buttons.
            if (((HeaderedContentControl)tc.SelectedItem).Header.Equals("G100000中华人民共和国企业年度关联业务往来汇总表"))
            {
                babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                btnSubmit.Visibility = Visibility.Visible;
            }
            else
            {
                // Every other tab hides both buttons again, so they appear only while the G100000
                // tab is selected.
                babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                btnSubmit.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        /// <summary>
        /// 清空对象
        /// </summary>
        private void ClearTextBox()
        {
            try
            {
                #region gG000000
                // Resets toggles, text boxes and date pickers on every report tab; values are only
                // set, nothing is read or saved.
                ReportChangeToggle.IsChecked = false;
                ChangeCorrectionToggle.IsChecked = false;

                #region 基本信息
                TaxpayerNameBox.Text = "";
                TaxpayerIdBox.Text = "";

                // The country and province boxes go back to preset pipe-joined code and name
                // pairs, not to empty, while the city boxes are emptied.
                RegAddressCountryBox.Text = "156|中华人民共和国";
                RegAddressProvinceBox.Text = "510000|四川省";
                RegAddressCityBox.Text = "";
                OperAddressCountryBox.Text = "156|中华人民共和国";
                OperAddressProvinceBox.Text = "510000|四川省";
                OperAddressCityBox.Text = "";
                BusinessScopeBox.Text = "";
                ParentTaxAuthorityBox.Text = "";
                LocalTaxAuthorityBox.Text = "";
                RegCapitalNoteBox.Text = "";
                RegCapitalAmountBox.Text = "";
                txtG000000TZZEJE.Text = "";
                RegisteredTypeBox.Text = "";//登记注册类型
                txtG000000SSHY.Text = "";//所属行业
                // Most yes/no pairs end with neither option checked, so no answer is preselected.
                LegalRepYesToggle.IsChecked = false;
                LegalRepNoToggle.IsChecked = false;
                txtG000000FDDBR.Text = "";//法人代表
                AccountantYesToggle.IsChecked = false;
                AccountantNoToggle.IsChecked = false;
                EntityOption01Toggle.IsChecked = false;
                EntityOption02Toggle.IsChecked = false;
                EntityOption03Toggle.IsChecked = false;
                EntityOption04Toggle.IsChecked = false;
                EntityOption05Toggle.IsChecked = false;
                EntityOption06Toggle.IsChecked = false;
                EntityOption07Toggle.IsChecked = false;
                EntityOption08Toggle.IsChecked = false;
                EntityOption09Toggle.IsChecked = false;
                EntityOption10Toggle.IsChecked = false;
                EntityOption11Toggle.IsChecked = false;
                EntityOption12Toggle.IsChecked = false;
                EntityOption13Toggle.IsChecked = false;
                EntityOption14Toggle.IsChecked = false;
                EntityOption15Toggle.IsChecked = false;
                EntityOption16Toggle.IsChecked = false;
                ListedYesToggle.IsChecked = false;
                ListedNoToggle.IsChecked = false;
                StockCodeBox.Text = "";
                ListingExchangeBox.Text = "";
                ControllerReportBox.Text = "";
                GroupControlledYesToggle.IsChecked = false;
                GroupControlledNoToggle.IsChecked = false;
                GroupControllerNameBox.Text = "";
                GroupControlChainBox.Text = "";
                GuaranteeYesToggle.IsChecked = false;
                GuaranteeNoToggle.IsChecked = false;
                ReportNoteCheck01.IsChecked = false;
                ReportNoteCheck02.IsChecked = false;
                ReportNoteCheck03.IsChecked = false;
                G000000wu.IsChecked = false;
                RegisteredAgentYesToggle.IsChecked = false;
                // For these two pairs the "No" option is checked instead of leaving both
                // unchecked.
                RegisteredAgentNoToggle.IsChecked = true;
                ReportingEntityYesToggle.IsChecked = false;
                ReportingEntityNoToggle.IsChecked = true;
                #endregion
                #endregion
                #region gG100000
                // G100000 amounts and options are emptied or unchecked.
                BondAmountBox.Text = "";
                EnterpriseAmountBox.Text = "";
                txtG100000ZZBL.Text = "";
                G100000FTXYS.IsChecked = false;
                ForeignTradeNoToggle.IsChecked = false;
                txtG100000CBJE.Text = "";
                PaidAmountBox.Text = "";
                txtG100000BCJE.Text = "";
                ReportNoteCheck04.IsChecked = false;
                ReportNoteCheck05.IsChecked = false;
                ReportNoteCheck06.IsChecked = false;
                ReportNoteCheck07.IsChecked = false;
                #endregion
                #region gG110000
                AgreementSignedYesRadio.IsChecked = false;
                AgreementSignedNoRadio.IsChecked = false;
                ChangeRadio.IsChecked = false;
                TransferRadio.IsChecked = false;
                NoChangeTransferRadio.IsChecked = false;
                // Date pickers are cleared by setting Text to an empty string.
                Period1StartDatePicker.Text = "";
                Period1EndDatePicker.Text = "";
                Period2StartDatePicker.Text = "";
                Period2EndDatePicker.Text = "";
                txtG110000400.Text = "";
                txtG110000300.Text = "";
                #endregion
                #region reportTabControl
                // Report toggles 000000, 100000, 101000, 109000 and 113010 go back to checked;
                // every other report toggle and every BTB box goes to unchecked.
                Report000000Toggle.IsChecked = true;
                Report100000Toggle.IsChecked = true;
                Report101000Toggle.IsChecked = true;
                Report102000Toggle.IsChecked = false;
                G102000BTB.IsChecked = false;
                Report103000Toggle.IsChecked = false;
                G103000BTB.IsChecked = false;
                Report104000Toggle.IsChecked = false;
                G104000BTB.IsChecked = false;
                Report105000Toggle.IsChecked = false;
                G105000BTB.IsChecked = false;
                Report106000Toggle.IsChecked = false;
                G106000BTB.IsChecked = false;
                Report107000Toggle.IsChecked = false;
                G107000BTB.IsChecked = false;
                Report108000Toggle.IsChecked = false;
                G108000BTB.IsChecked = false;
                Report109000Toggle.IsChecked = true;
                G109000BTB.IsChecked = false;
                Report110000Toggle.IsChecked = false;
                G110000BTB.IsChecked = false;
                Report111000Toggle.IsChecked = false;
                G111000BTB.IsChecked = false;
                Report112000Toggle.IsChecked = false;
                G112000BTB.IsChecked = false;
                Report113010Toggle.IsChecked = true;
                G113010BTB.IsChecked = false;
                Report113020Toggle.IsChecked = false;
                G113020BTB.IsChecked = false;
                // Main and branch radios for the G114 reports end with neither option selected.
                G114010MainRadio.IsChecked = false;
                G114010BranchRadio.IsChecked = false;
                G114011MainRadio.IsChecked = false;
                G114011BranchRadio.IsChecked = false;
                G114011MainRadio.IsChecked = false;
                G114011BranchRadio.IsChecked = false;
                G114020MainRadio.IsChecked = false;
                G114020BranchRadio.IsChecked = false;
                G114021MainRadio.IsChecked = false;
                G114021BranchRadio.IsChecked = false;
                G114030MainRadio.IsChecked = false;
                G114030BTB.IsChecked = false;
                G114031MainRadio.IsChecked = false;
                G114031BTB.IsChecked = false;
                #endregion
                AgreementSignedYesRadio.IsChecked = false;
                AgreementSignedNoRadio.IsChecked = false;
                this.txtG110000300.Text = "";
                this.txtG110000400.Text = "";
                ChangeRadio.IsChecked = false;
                TransferRadio.IsChecked = false;
                NoChangeTransferRadio.IsChecked = false;
                // The name and description boxes of G114030 and G114031 are emptied as well.
                txtJTMCG114030.Text = "";
                txtG114030SM.Text = "";
                txtJTMCG114031.Text = "";
                txtG114031SM.Text = "";
            }
            catch (Exception ex)
            {
                // Any exception from a control is rethrown, and controls after that point are left
                // unchanged.
                throw ex;
            }
        }

        #region 清理控件
        /// <summary>
        /// 清理控件
        /// </summary>
        private void UnregisterNameControl()
        {
            try
            {
                // Each pair unregisters a grid's name from this control's name scope and then
                // removes the last child of its master panel; UnregisterName throws
                // ArgumentException when the name is not registered.
                this.UnregisterName(this.enterpriseInfoGrid.Name);
                // RemoveAt uses Count minus one, so it always removes the panel's current last
                // child; an empty Children collection makes this RemoveAt(-1) and throws
                // ArgumentOutOfRangeException.
                this.gG000000Master.Children.RemoveAt(this.gG000000Master.Children.Count - 1);
                this.UnregisterName(this.managerInfoGrid.Name);
                // gG000000Master loses its last child three times in a row, one removal for each
                // name unregistered against it.
                this.gG000000Master.Children.RemoveAt(this.gG000000Master.Children.Count - 1);
                this.UnregisterName(this.shareholderGrid.Name);
                this.gG000000Master.Children.RemoveAt(this.gG000000Master.Children.Count - 1);
                this.UnregisterName(this.managerSummaryGrid.Name);
                this.gG100000Master.Children.RemoveAt(this.gG100000Master.Children.Count - 1);
                this.UnregisterName(this.relationGrid.Name);
                this.gG101000Master.Children.RemoveAt(this.gG101000Master.Children.Count - 1);
                this.UnregisterName(this.ReportGridG102000.Name);
                this.gG102000Master.Children.RemoveAt(this.gG102000Master.Children.Count - 1);
                this.UnregisterName(this.ReportGridG103000.Name);
                this.gG103000Master.Children.RemoveAt(this.gG103000Master.Children.Count - 1);
                this.UnregisterName(this.ReportGridG104000.Name);
                this.gG104000Master.Children.RemoveAt(this.gG104000Master.Children.Count - 1);
                this.UnregisterName(this.ReportGridG105000.Name);
                this.gG105000Master.Children.RemoveAt(this.gG105000Master.Children.Count - 1);
                this.UnregisterName(this.ReportGridG106000.Name);
                this.gG106000Master.Children.RemoveAt(this.gG106000Master.Children.Count - 1);
                this.UnregisterName(this.FinancingGrid.Name);
                // gG107000Master is trimmed twice, once for each of its two grids.
                this.gG107000Master.Children.RemoveAt(this.gG107000Master.Children.Count - 1);
                this.UnregisterName(this.FinancingDetailGrid.Name);
                this.gG107000Master.Children.RemoveAt(this.gG107000Master.Children.Count - 1);
                this.UnregisterName(this.LaborGrid.Name);
                this.gG108000Master.Children.RemoveAt(this.gG108000Master.Children.Count - 1);
                this.UnregisterName(this.EquityInvestmentGrid.Name);
                // gG109000Master is trimmed three times, so the order of these three pairs decides
                // which child goes with each removal.
                this.gG109000Master.Children.RemoveAt(this.gG109000Master.Children.Count - 1);
                this.UnregisterName(this.ProfitAllocationGrid.Name);
                this.gG109000Master.Children.RemoveAt(this.gG109000Master.Children.Count - 1);
                this.UnregisterName(this.ShareholderStatusGrid.Name);
                this.gG109000Master.Children.RemoveAt(this.gG109000Master.Children.Count - 1);
                this.UnregisterName(this.CostSharingBasicGrid.Name);
                // gG110000Master is trimmed twice for the cost-sharing grids.
                this.gG110000Master.Children.RemoveAt(this.gG110000Master.Children.Count - 1);
                this.UnregisterName(this.CostSharingMemberGrid.Name);
                this.gG110000Master.Children.RemoveAt(this.gG110000Master.Children.Count - 1);
                this.UnregisterName(this.ExternalPaymentGrid.Name);
                this.gG111000Master.Children.RemoveAt(this.gG111000Master.Children.Count - 1);
                this.UnregisterName(this.SingleFinancialGrid.Name);
                this.gG113010Master.Children.RemoveAt(this.gG113010Master.Children.Count - 1);
                this.UnregisterName(this.ConsolidatedFinancialGrid.Name);
                this.gG113020Master.Children.RemoveAt(this.gG113020Master.Children.Count - 1);
                this.UnregisterName(this.fundStatementGrid.Name);
                this.gG114010Master.Children.RemoveAt(this.gG114010Master.Children.Count - 1);
                this.UnregisterName(this.fundStatementDetailGrid.Name);
                this.gG114011Master.Children.RemoveAt(this.gG114011Master.Children.Count - 1);
                this.UnregisterName(this.ownerCapitalGrid.Name);
                this.gG114020Master.Children.RemoveAt(this.gG114020Master.Children.Count - 1);
                this.UnregisterName(this.ownerCapitalDetailGrid.Name);
                this.gG114021Master.Children.RemoveAt(this.gG114021Master.Children.Count - 1);
                this.UnregisterName(this.JwglxxGrid.Name);
                // JwglxxGrid and gG112000Master come last, after the G114 masters.
                this.gG112000Master.Children.RemoveAt(this.gG112000Master.Children.Count - 1);
            }
            catch (Exception)
            {
                // A failure partway through is rethrown, and the names already unregistered and
                // children already removed stay that way.
                throw;
            }
        }
        #endregion
    }
}
