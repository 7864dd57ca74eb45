/*
 * Keeps the client's filing status and guide tree current for the selected enterprise and calls
 * the tax services it needs. GetTaxCategoryCognizanceInfo builds a taxML request from the
 * non-empty filters only and returns the raw reply. RefreshTreeNode and GetNewJZ both re-query
 * GetCompanyStatus and patch App.EnterpriseReportStatusList. GetNewJZ then walks the guide tree
 * recursively through RenameTreeNodes, taking new node texts from
 * App.loginResultEntity.functionList by function key. OnlineDeclarationAndControl sets the shared
 * OnlineDeclaration flag from the overdue-filing reply, and GetURLForUpdateMM builds the
 * password-change address from a system parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 纳税人税种认定信息查询（WSSB.NSRXX.NSRSZXXCX，同 CWBBProcedureHandle.GetSZSJ）：登记序号之外，
        /// 给出的条件（征收项目、认定有效期起止、有效标志、征收品目）作为请求的元素；返回应答报文
        /// （taxML/business/returnData/szxx）。
        /// </summary>
        public static string GetTaxCategoryCognizanceInfo(string djxh, string zsxm_dm, string rdyxqq, string rdyxqz, string yxbz, string zspm_dm)
        {
            // djxh is always sent; a null djxh yields an empty djxh element, because XElement
            // ignores null content.
            XElement business = new XElement("business", new XAttribute("comment", "纳税人税种认定信息查询请求报文"), new XElement("djxh", djxh));
            foreach (KeyValuePair<string, string> filter in new Dictionary<string, string>
                     {
                         { "zsxm_dm", zsxm_dm }, { "rdyxqq", rdyxqq }, { "rdyxqz", rdyxqz }, { "yxbz", yxbz }, { "zspm_dm", zspm_dm }
                     })
            {
                // Null or empty filters are left out, so the request carries only the conditions
                // actually given.
                if (!string.IsNullOrEmpty(filter.Value))
                {
                    business.Add(new XElement(filter.Key, filter.Value));
                }
            }
            // DisableFormatting keeps the request on one line; the declaration is prepended by
            // hand because XElement.ToString does not write one.
            string request = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + new XElement("taxML", business).ToString(SaveOptions.DisableFormatting);
            // The reply is returned as is; its returnCode is not checked here.
            return doServiceForNew("WSSB.NSRXX.NSRSZXXCX", request);
        }

        /// <summary>
        /// 重新查询选中企业的申报状态（登录时填写 App.EnterpriseReportStatusList 的同一查询 GetCompanyStatus），
        /// 只更新该凭证种类的一项；查询失败或没有该项时保留原有状态。
        /// </summary>
        public static void RefreshTreeNode(string PZZLDM)
        {
            Dictionary<string, EnterpriseReportStatusEntity> status = GetCompanyStatus(App.SelectedQYXX);
            Dictionary<string, EnterpriseReportStatusEntity> current;
            // GetCompanyStatus is checked first, and App.EnterpriseReportStatusList must not be
            // null, because TryGetValue is called on it.
            if (status != null && PZZLDM != null && status.ContainsKey(PZZLDM)
                && App.EnterpriseReportStatusList.TryGetValue(App.SelectedQYXX.QYSH, out current))
            {
                // The entry is replaced inside the stored dictionary, so any code holding that
                // dictionary sees the new status.
                current[PZZLDM] = status[PZZLDM];
            }
        }

        /// <summary>
        /// 刷新申报状态：重新查询选中企业的申报状态（GetCompanyStatus，同时按状态重写功能列表的节点名称），
        /// 更新 App.EnterpriseReportStatusList 中该凭证种类的一项（PZZLDM 为 null 时全部），
        /// 并把引导树上对应节点的文字改成功能列表中的新名称（“名称(已申报)”“名称(未申报)”“名称(逾期未申报)”），同启动时建树。
        /// </summary>
        public static void GetNewJZ(TreeView treeView, string PZZLDM)
        {
            US_QYXXEntity qyxx = App.SelectedQYXX;
            Dictionary<string, EnterpriseReportStatusEntity> status = GetCompanyStatus(qyxx);
            if (status == null)
            {
                return;
            }
            Dictionary<string, EnterpriseReportStatusEntity> current;
            // With no PZZLDM, or no stored entry for this enterprise, the fresh result replaces
            // the whole dictionary for the enterprise.
            if (PZZLDM == null || !App.EnterpriseReportStatusList.TryGetValue(qyxx.QYSH, out current))
            {
                App.EnterpriseReportStatusList[qyxx.QYSH] = status;
            }
            else if (status.ContainsKey(PZZLDM))
            {
                // Only this form's entry changes; if the fresh result lacks PZZLDM, the stored
                // status is kept.
                current[PZZLDM] = status[PZZLDM];
            }
            Dictionary<string, string> names = new Dictionary<string, string>();
            // Only functions of the selected enterprise (ZJ_QYXX equal to its ZJ) are used, and a
            // repeated function key keeps its first JDMC.
            foreach (US_GNGLEntity function in App.loginResultEntity.functionList.Where(p => p.ZJ_QYXX == qyxx.ZJ))
            {
                if (!names.ContainsKey(function.ZJ))
                {
                    names.Add(function.ZJ, function.JDMC);
                }
            }
            // Without a tree the status is still updated; only the renaming is skipped.
            if (treeView != null)
            {
                foreach (object item in treeView.Items)
                {
                    RenameTreeNodes(item as TreeViewItem, names, PZZLDM);
                }
            }
        }

        private static void RenameTreeNodes(TreeViewItem tvi, Dictionary<string, string> names, string PZZLDM)
        {
            // Items that are not TreeViewItem are skipped, and so is anything under them.
            if (tvi == null) return;
            TreeNodeConfigEntity node = tvi.Tag as TreeNodeConfigEntity;
            string name;
            // A null TreeNodeID is looked up as "", and with PZZLDM null every node whose ID has a
            // name is renamed.
            if (node != null && names.TryGetValue(node.TreeNodeID ?? "", out name) && (PZZLDM == null || node.PZZLDM == PZZLDM))
            {
                node.TreeNodeText = name;
                StackPanel header = tvi.Header as StackPanel;
                if (header != null)
                {
                    foreach (object child in header.Children)
                    {
                        TextBlock text = child as TextBlock;
                        // Each TextBlock in the header gets the name after two spaces, the same
                        // prefix SetTreeNodeText uses.
                        if (text != null) text.Text = "  " + name;
                    }
                }
            }
            // The walk goes on after a match because several nodes can share one PZZLDM.
            foreach (object item in tvi.Items)
            {
                RenameTreeNodes(item as TreeViewItem, names, PZZLDM);
            }
        }

        /// <summary>
        /// 逾期的所属期能否现在在线申报：查询纳税人逾期申报（WSSB.NSRXX.NSRYQSBCX，同 OverdueDeclare），
        /// 该所属期在可逾期申报的清单中时可以（并记 OnlineDeclaration）；查询失败或不在清单中时提示原因并返回 false。
        /// </summary>
        public static bool OnlineDeclarationAndControl(string SSQQ, string SSQZ)
        {
            string message;
            // OnlineDeclaration is written on every call, so a failed check resets it to false.
            OnlineDeclaration = OverduePeriods.Listed(UserControls.OverdueDeclare.GetFeedbackXML(), SSQQ, SSQZ, out message);
            if (!OnlineDeclaration)
            {
                // The message is the reason that OverduePeriods.Listed gave for refusing.
                ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, message);
            }
            return OnlineDeclaration;
        }

        /// <summary>
        /// 仍用初始密码的用户修改密码的地址：取系统参数 ChangePassWordURL（未登录时可查），带上该用户的税号（nsrsbh，同注册地址）；没有配置时为 null。
        /// </summary>
        public static string GetURLForUpdateMM(string userId)
        {
            // The query works before login and takes the ChangePassWordURL parameter with QYBZ 1;
            // only the first row is used.
            List<US_CSGLEntity> address = ServerConfigManager.ScreenUS_CSGLNotLogin(new US_CSGLEntity { SCBM = "ChangePassWordURL", QYBZ = 1 });
            if (address == null || address.Count == 0 || string.IsNullOrEmpty(address[0].SCSJ))
            {
                return null;
            }
            string url = address[0].SCSJ;
            // The parameter is joined with ? or &, depending on whether the URL already has a
            // query: a URL ending in pwd gives pwd?nsrsbh=ID, and one ending in ?a=1 gives
            // ?a=1&nsrsbh=ID; a null userId sends an empty nsrsbh.
            return url + (url.Contains("?") ? "&" : "?") + "nsrsbh=" + Uri.EscapeDataString(userId ?? "");
        }
    }
}
