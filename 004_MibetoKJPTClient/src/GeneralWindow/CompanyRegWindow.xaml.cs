/*
 * Registers a new company by tax number, or edits an existing one, in a dialog owned by a
 * RegistedCompanyInformationWindow. Typing a tax number of 13 or more characters clears the shown
 * fields and looks the company up, first in the server's company table and then, if that finds
 * nothing, through a tax-platform service whose XML reply fills the view model. Confirming a
 * registration writes the record to the local company table (an update if the tax number is
 * already stored, an insert otherwise). It also adds the record to the server table when only the
 * platform knew it, closes the dialog and passes the record to the owner. The constructor starts
 * in normal mode with server submission off, and callers switch these with SetWindowType,
 * SetContent and SetIsAllowSubmitToServer before showing the window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.Converter;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Xml;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientDAL;
using Common = Mibeto.KJPT.Client.Commons.Common;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// 企业注册窗体
    /// </summary>
    public partial class CompanyRegWindow : System.Windows.Window
    {
        // 页面ViewModel
        private CompanyRegViewModel companyRegViewModel;

        /// <summary>
        /// Mode set through SetWindowType, kept in step with the view model's EnumRegWindowType.
        /// </summary>
        private RegWindowType enumRegWindowType;

        /// <summary>
        /// Chooses where ConfirmModify_Click writes: true updates the server record, false updates
        /// only the local table. The constructor sets it to false.
        /// </summary>
        private bool isAllowSubmitToServer;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyRegWindow"/> class.
        /// </summary>
        public CompanyRegWindow()
        {
            InitializeComponent();

            // The view model is the XAML resource keyed VmCompanyReg, so it can only be looked up
            // after InitializeComponent. The as-cast yields null if the resource has another type,
            // and every later use of companyRegViewModel would then throw.
            companyRegViewModel = FindResource("VmCompanyReg") as CompanyRegViewModel;
            // SetWindowType writes both the title block and the view model, so it has to follow
            // InitializeComponent and the resource lookup above.
            SetWindowType(RegWindowType.NormalMode);
            SetIsAllowSubmitToServer(false);
            this.Icon = Common.IconUri();
        }

        private void ConfirmReg_Click(object sender, RoutedEventArgs e)
        {

            // Needs the lookup in TextBoxCompanyTaxNumber_TextChanged to have found the company on
            // the server or on the tax platform. Otherwise nothing is saved and the dialog stays
            // open.
            if (!companyRegViewModel.IsServerHavingCompanyInfomation && !companyRegViewModel.IsSLPTHavingCompanyInfomation)
            {
                Common.ShowErrorMesssgeBoxMibeto("未从服务器获取到该企业税号的信息，请检查企业税号输入是否正确。");
                return;
            }

            // Saving happens only when the owner is a RegistedCompanyInformationWindow; with any
            // other owner, or none, the click does nothing.
            RegistedCompanyInformationWindow registedCompanyInformationWindow = Owner as RegistedCompanyInformationWindow;
            if (registedCompanyInformationWindow != null)
            {

                // Looks up the local record by tax number to choose between update and insert; a
                // null result is treated like no match.
                List<UC_QYXXEntity> uC_QYXXEntities = LocalConfigManager.ScreenUC_QYXX(new UC_QYXXEntity() { QYSH = companyRegViewModel.QYSH});
                if (uC_QYXXEntities != null && uC_QYXXEntities.Count > 0)
                {
                    // The update keeps the view model's ZJ and QYBZ, writes the registered address
                    // QYZCDZ into LXDZ and puts NSRDZDAH into QYBZZD_1.
                    LocalConfigManager.UpdateUC_QYXX(new UC_QYXXEntity() {
                        ZJ =companyRegViewModel.ZJ,
                        QYSH = companyRegViewModel.QYSH,
                        QYMC = companyRegViewModel.QYMC,
                        LXDH = companyRegViewModel.LXDH,
                        LXDZ = companyRegViewModel.QYZCDZ,
                        LXR = companyRegViewModel.FRDB,
                        YHZH = companyRegViewModel.QYKHYHZH,
                        YZBM = "",
                        SWJGBM = companyRegViewModel.SWJGBM,
                        QYJYDZ = companyRegViewModel.QYJYDZ,
                        SWJGMC = companyRegViewModel.SWJGMC,
                        ISFWSKQY=companyRegViewModel.ISFWSKQY,
                        HYMX_DM= companyRegViewModel.HYMX_DM,
                        HYMX_MC= companyRegViewModel.HYMX_MC,
                        SYKJZDDM= companyRegViewModel.SYKJZDDM,
                        SYKJZDMC= companyRegViewModel.SYKJZDMC,
                        QYBZZD_1= companyRegViewModel.NSRDZDAH,
                        QYBZ= companyRegViewModel.QYBZ,
                        BZ = "",
                        GXR = Commons.App.YhglGUID,
                        GXSJ = Common.GetServerDataTime()
                    });
                }
                else
                {
                    // The insert gets a fresh 32-character hex key (Guid format "N") and QYBZ
                    // fixed at 1, and it fills LXDZ from the operating address QYJYDZ rather than
                    // from QYZCDZ.
                    LocalConfigManager.InsertUC_QYXX(new UC_QYXXEntity() {
                        QYSH = companyRegViewModel.QYSH,
                        QYMC = companyRegViewModel.QYMC,
                        LXDH = companyRegViewModel.LXDH,
                        LXDZ = companyRegViewModel.QYJYDZ,
                        LXR = companyRegViewModel.FRDB,
                        YHZH = companyRegViewModel.QYKHYHZH,
                        YZBM = "",
                        SWJGBM = companyRegViewModel.SWJGBM,
                        SWJGMC = companyRegViewModel.SWJGMC,
                        QYJYDZ = companyRegViewModel.QYJYDZ,
                        ISFWSKQY = companyRegViewModel.ISFWSKQY,
                        HYMX_DM = companyRegViewModel.HYMX_DM,
                        HYMX_MC = companyRegViewModel.HYMX_MC,
                        SYKJZDDM = companyRegViewModel.SYKJZDDM,
                        SYKJZDMC = companyRegViewModel.SYKJZDMC,
                        BZ = "",
                        GXR = Commons.App.YhglGUID,
                        GXSJ = Common.GetServerDataTime(),
                        QYBZ=1,
                        ZJ = System.Guid.NewGuid().ToString("N")
                    });

                    
                }
                // When the company came only from the tax platform, it is also inserted into the
                // server table with a new key, the current user as updater, server time and QYBZ
                // 1. These values are set on companyRegInfo, the same object passed to
                // InsertCompany below.
                if (!companyRegViewModel.IsServerHavingCompanyInfomation)
                {
                    companyRegViewModel.companyRegInfo.ZJ = System.Guid.NewGuid().ToString("N");
                    companyRegViewModel.companyRegInfo.GXR = Commons.App.YhglGUID;
                    companyRegViewModel.companyRegInfo.GXSJ = Common.GetServerDataTime();
                    companyRegViewModel.companyRegInfo.QYBZ =1;
                    ServerConfigManager.InsertUS_QYXX(companyRegViewModel.companyRegInfo);
                }
                // The dialog closes first, so the owner's InsertCompany runs after this window has
                // closed.
                Close();
                registedCompanyInformationWindow.InsertCompany(companyRegViewModel.companyRegInfo);
            }
        }

        private void ConfirmModify_Click(object sender, RoutedEventArgs e)
        {
            RegistedCompanyInformationWindow registedCompanyInformationWindow = Owner as RegistedCompanyInformationWindow;
            if (registedCompanyInformationWindow != null)
            {
                // Server branch: stamps updater, server time and QYBZ 1 on companyRegInfo and
                // updates the server table, leaving the local table untouched.
                if (isAllowSubmitToServer)
                {
                    companyRegViewModel.companyRegInfo.GXR = Commons.App.YhglGUID;
                    companyRegViewModel.companyRegInfo.GXSJ = Common.GetServerDataTime();
                    companyRegViewModel.companyRegInfo.QYBZ = 1;
                    ServerConfigManager.UpdateUS_QYXX(companyRegViewModel.companyRegInfo);
                }
                else
                {
                    // Local branch: writes only when the tax number is already stored locally.
                    // With no match nothing is written, but the owner is still given the record.
                    List<UC_QYXXEntity> uC_QYXXEntities = LocalConfigManager.ScreenUC_QYXX(new UC_QYXXEntity() { QYSH = companyRegViewModel.QYSH });
                    if (uC_QYXXEntities.Count > 0)
                    {
                        // This update carries no ZJ, only the tax number, name, contact fields,
                        // updater and server time.
                        LocalConfigManager.UpdateUC_QYXX(new UC_QYXXEntity()
                        {
                            QYSH = companyRegViewModel.QYSH,
                            QYMC = companyRegViewModel.QYMC,
                            LXDH = companyRegViewModel.LXDH,
                            LXDZ = companyRegViewModel.QYJYDZ,
                            LXR = companyRegViewModel.FRDB,
                            YHZH = companyRegViewModel.QYKHYHZH,
                            YZBM = "",
                            BZ = "",
                            GXR = Commons.App.YhglGUID,
                            GXSJ = Common.GetServerDataTime()
                        });
                    }
                }
                Close();
                registedCompanyInformationWindow.InsertCompany(companyRegViewModel.companyRegInfo);
            }
        }

        /// <summary>
        /// Cancelling only closes the dialog; nothing is written.
        /// </summary>
        private void CancleReg_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Dragging the image moves the window; DragMove requires the left button to be down,
            // which this handler's event ensures.
            this.DragMove();
        }

        private void TextBoxCompanyTaxNumber_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Each keystroke first blanks the main shown fields, so a number shorter than 13
                // characters, or a failed lookup, leaves no data from the previous number on
                // screen.
                companyRegViewModel.QYMC = "";
                companyRegViewModel.QYZCDZ = "";
                companyRegViewModel.SWJGBM = "";
                companyRegViewModel.LXDH = "";
                companyRegViewModel.FRDB = "";
                companyRegViewModel.QYJYDZ = "";
                // Lookups start at 13 characters. A 12-character entry queries nothing, and from
                // 13 on every further keystroke queries again. If QYSH is null, the Length access
                // throws and the catch below reports it.
                if (companyRegViewModel.QYSH.Length >= 13)
                {
                    // Both flags are reset before querying, so ConfirmReg_Click judges only the
                    // result for the current number.
                    companyRegViewModel.IsServerHavingCompanyInfomation = false;
                    companyRegViewModel.IsSLPTHavingCompanyInfomation = false;

                    // The query uses the trimmed text box, not QYSH, and only the first match is
                    // copied into the view model.
                    List<US_QYXXEntity> qyxxEntities = ServerConfigManager.ScreenUS_QYXX(new US_QYXXEntity() { QYSH = TextBoxCompanyTaxNumber.Text.Trim() });
                    if (qyxxEntities != null && qyxxEntities.Count > 0)
                    {
                        companyRegViewModel.IsServerHavingCompanyInfomation = true;
                        companyRegViewModel.ZJ = qyxxEntities[0].ZJ;
                        companyRegViewModel.QYSH = qyxxEntities[0].QYSH;
                        companyRegViewModel.QYMC = qyxxEntities[0].QYMC;
                        companyRegViewModel.FRDB = qyxxEntities[0].QYFRDB;
                        companyRegViewModel.QYZCDZ = qyxxEntities[0].QYZCDZ;
                        companyRegViewModel.QYJYDZ = qyxxEntities[0].LXDZ;
                        companyRegViewModel.LXDH = qyxxEntities[0].LXDH;
                        companyRegViewModel.SWJGBM = qyxxEntities[0].SWJGBM;
                        companyRegViewModel.SWJGMC = qyxxEntities[0].SWJGMC;
                        companyRegViewModel.HYLXBM = qyxxEntities[0].HYLXBM;
                        companyRegViewModel.HYLXMC = qyxxEntities[0].HYLXMC;
                        companyRegViewModel.QYKHYHMC = qyxxEntities[0].KHYHMC;//开户银行
                        companyRegViewModel.QYKHYHZH = qyxxEntities[0].YHZH;
                        companyRegViewModel.DJLXBM = qyxxEntities[0].DJLXBM;
                        companyRegViewModel.DJLXMC = qyxxEntities[0].DJLXMC;
                        companyRegViewModel.ISFWSKQY = qyxxEntities[0].ISFWSKQY;
                        companyRegViewModel.HYMX_DM =qyxxEntities[0].HYMX_DM;
                        companyRegViewModel.HYMX_MC =qyxxEntities[0].HYMX_MC;
                        companyRegViewModel.SYKJZDDM =qyxxEntities[0].SYKJZDDM;
                        companyRegViewModel.SYKJZDMC =qyxxEntities[0].SYKJZDMC;
                        companyRegViewModel.QYBZ = qyxxEntities[0].QYBZ;
                    }
                    else
                    {
                        #region  税率平台获取纳税人信息
                        // Nothing on the server, so the tax platform is asked instead; its result
                        // sets IsSLPTHavingCompanyInfomation.
                        companyRegViewModel.IsServerHavingCompanyInfomation = false;
                        Dictionary<string, object> result = GetCompanyInformation(TextBoxCompanyTaxNumber.Text.Trim());
                        // The dictionary holds one entry keyed by the reply's return code. Key
                        // "100" carries a filled CompanyRegViewModel, and any other key carries
                        // message text, which is shown in an error box.
                        foreach (KeyValuePair<string, object> item in result)
                        {
                            if (item.Key.Equals("100"))
                            {
                                CompanyRegViewModel dataResults = item.Value as CompanyRegViewModel;
                                companyRegViewModel.IsSLPTHavingCompanyInfomation = true;
                                companyRegViewModel.QYSH = dataResults.QYSH;
                                companyRegViewModel.QYMC = dataResults.QYMC;
                                companyRegViewModel.FRDB = dataResults.FRDB;
                                companyRegViewModel.QYZCDZ = dataResults.QYZCDZ;
                                companyRegViewModel.QYJYDZ = dataResults.QYJYDZ;
                                companyRegViewModel.LXDH = dataResults.LXDH;
                                companyRegViewModel.SWJGBM = dataResults.SWJGBM;
                                companyRegViewModel.SWJGMC = dataResults.SWJGMC;
                                companyRegViewModel.HYLXBM = dataResults.HYLXBM;
                                companyRegViewModel.HYLXMC = dataResults.HYLXMC;
                                companyRegViewModel.QYKHYHMC = dataResults.QYKHYHMC;//开户银行
                                companyRegViewModel.QYKHYHZH = dataResults.QYKHYHZH;
                                companyRegViewModel.DJLXBM = dataResults.DJLXBM;
                                companyRegViewModel.DJLXMC = dataResults.DJLXMC;
                                companyRegViewModel.ISFWSKQY = dataResults.ISFWSKQY;
                                companyRegViewModel.HYMX_DM = dataResults.HYMX_DM;
                                companyRegViewModel.HYMX_MC = dataResults.HYMX_MC;
                                companyRegViewModel.SYKJZDDM = dataResults.SYKJZDDM;
                                companyRegViewModel.SYKJZDMC = dataResults.SYKJZDMC;
                                companyRegViewModel.NSRDZDAH = dataResults.NSRDZDAH;
                                companyRegViewModel.QYBZ = dataResults.QYBZ;
                            }
                            else
                            {
                                companyRegViewModel.IsSLPTHavingCompanyInfomation = false;
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, item.Value.ToString());
                            }
                        }
                        #endregion

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in either lookup, including a service error or unreadable XML passed
                // up by GetCompanyInformation, ends here in the system error box, with the flags
                // left as they were set so far.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }


        }
        /// <summary>
        /// Builds a taxML request around the tax number, calls the platform service
        /// HXZG.DJ.CXNSRXXBYNSRSBH through Common.doServiceForNew and turns the reply into a
        /// one-entry dictionary keyed by its return code.
        /// </summary>
        private Dictionary<string, object> GetCompanyInformation(string dutyParagraph)
        {
            Dictionary<string, object> rtn = new Dictionary<string, object>();
            string returnMessage = "";
            string returnCode = "";
            // SecurityElement.Escape turns characters such as < and & in the tax number into
            // entities, so the input cannot change the request's XML structure.
            string parameter = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                "<taxML comment=\"查询企业登记信息请求报文\">" +
                                "   <business>" +
                                "       <nsrsbh>" + System.Security.SecurityElement.Escape(dutyParagraph) + "</nsrsbh>" +
                                "   </business>" +
                            "</taxML>";
            try
            {
                string results = Common.doServiceForNew("HXZG.DJ.CXNSRXXBYNSRSBH", parameter);
                XmlDocument document = new XmlDocument();
                // With no resolver, the parser does not fetch DTDs or external entities referenced
                // by the reply.
                document.XmlResolver = null;
                document.LoadXml(results);
                // If the reply has no taxML/business element, SelectSingleNode returns null and
                // the loop throws, which reaches the caller's catch.
                XmlNode xmlNodeBussiness = document.SelectSingleNode("taxML/business");
                foreach (XmlNode node in xmlNodeBussiness.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                returnCode = node.InnerText;
                                // The code is added as a key with a null placeholder value, so a
                                // second returnCode element would make Add throw
                                // ArgumentException.
                                rtn.Add(returnCode, null);
                                break;
                            case "returnMessage":
                                returnMessage = node.InnerText;
                                break;
                        }
                    }
                }
                // Only code "100" reads returnData. Each known element name fills one view model
                // property, and unknown names are skipped. With no returnData element the loop
                // throws.
                if (returnCode.Equals("100"))
                {
                    CompanyRegViewModel companyRegViewModel = new CompanyRegViewModel();
                    XmlNode xmlNodeReturnData = document.SelectSingleNode("taxML/business/returnData");
                    foreach (XmlNode nodeData in xmlNodeReturnData.ChildNodes)
                    {
                        if (nodeData.NodeType == XmlNodeType.Element)
                        {
                            switch (nodeData.Name)
                            {
                                case "qysbbh":
                                    companyRegViewModel.QYSH = nodeData.InnerText;
                                    break;
                                case "qysbmc":
                                    companyRegViewModel.QYMC = nodeData.InnerText;
                                    break;
                                case "qyfrdb":
                                    companyRegViewModel.FRDB = nodeData.InnerText;
                                    break;
                                case "qyzcdz":
                                    companyRegViewModel.QYZCDZ = nodeData.InnerText;
                                    break;
                                case "qyjydz":
                                    companyRegViewModel.QYJYDZ = nodeData.InnerText;
                                    break;
                                case "qylxdh":
                                    companyRegViewModel.LXDH = nodeData.InnerText;
                                    break;
                                case "swjgbm":
                                    companyRegViewModel.SWJGBM = nodeData.InnerText;
                                    break;
                                case "swjgmc":
                                    companyRegViewModel.SWJGMC = nodeData.InnerText;
                                    break;
                                case "hylxbm":
                                    companyRegViewModel.HYLXBM = nodeData.InnerText;
                                    break;
                                case "hylxmc":
                                    companyRegViewModel.HYLXMC = nodeData.InnerText;
                                    break;
                                case "qykhyh":
                                    companyRegViewModel.QYKHYHMC = nodeData.InnerText;
                                    break;
                                case "qyyhzh":
                                    companyRegViewModel.QYKHYHZH = nodeData.InnerText;
                                    break;
                                case "djlxbm":
                                    companyRegViewModel.DJLXBM = nodeData.InnerText;
                                    break;
                                case "djlxmc":
                                    companyRegViewModel.DJLXMC = nodeData.InnerText;
                                    break;
                                case "isfwskqy":
                                    companyRegViewModel.ISFWSKQY = nodeData.InnerText;
                                    break;
                                case "hymx_mc":
                                    companyRegViewModel.HYMX_MC = nodeData.InnerText;
                                    break;
                                case "hymx_dm":
                                    companyRegViewModel.HYMX_DM = nodeData.InnerText;
                                    break;
                                case "sykjzdmc":
                                    companyRegViewModel.SYKJZDMC = nodeData.InnerText;
                                    break;
                                case "sykjzddm":
                                    companyRegViewModel.SYKJZDDM = nodeData.InnerText;
                                    break;
                                case "nsrdzdah":
                                    companyRegViewModel.NSRDZDAH = nodeData.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // The indexer replaces the null placeholder added while reading returnCode.
                    rtn[returnCode] = companyRegViewModel;
                }
                else
                {
                    // With no returnCode element, returnCode stays empty, so this creates the
                    // single entry under key "" holding the message, or an empty string if there
                    // was none.
                    rtn[returnCode] = returnMessage;
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to the caller, whose catch shows them; throw ex makes this
                // line the reported throw site.
                throw ex;
            }
            return rtn;
        }

        private void ShowErrorMessage(string errorMessage)
        {
            TextBlockErrorMsg.Text = errorMessage;
        }

        /// <summary>
        /// True only for exactly 11 characters beginning with '1'. For example, "10000000000"
        /// passes and "20000000000" fails. The other ten characters are not checked, and a null
        /// argument throws.
        /// </summary>
        private bool IsPhoneNumberCorrect(string phoneNumber)
        {
            if (phoneNumber.Length != 11)
            {
                return false;
            }
            if (phoneNumber[0] == '1')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 设置窗体要显示的样式
        /// </summary>
        /// <param name="regWindowType">设置样式</param>
        public void SetWindowType(RegWindowType regWindowType)
        {
            // A mode other than these two leaves the title unchanged but is still recorded below.
            if (regWindowType == RegWindowType.NormalMode)
            {
                TextBlockWindowTitle.Text = "注册新企业";
            }
            else if (regWindowType == RegWindowType.AdministratorMode)
            {
                TextBlockWindowTitle.Text = "修改企业信息";
            }
            enumRegWindowType = regWindowType;
            companyRegViewModel.EnumRegWindowType = enumRegWindowType;
        }

        /// <summary>
        /// 设置内容
        /// </summary>
        /// <param name="qyxxEntity">企业信息</param>
        public void SetContent(US_QYXXEntity qyxxEntity)
        {
            // Copies six fields, mapping LXDZ into QYJYDZ and LXR into FRDB. This is the reverse
            // of the local update in ConfirmModify_Click, which writes QYJYDZ back to LXDZ and
            // FRDB to LXR.
            companyRegViewModel.QYSH = qyxxEntity.QYSH;
            companyRegViewModel.QYMC = qyxxEntity.QYMC;
            companyRegViewModel.LXDH = qyxxEntity.LXDH;
            companyRegViewModel.QYJYDZ = qyxxEntity.LXDZ;
            companyRegViewModel.FRDB = qyxxEntity.LXR;
            companyRegViewModel.ZJ = qyxxEntity.ZJ;
        }

        /// <summary>
        /// Call before the user confirms a modification to decide whether ConfirmModify_Click
        /// targets the server or the local table.
        /// </summary>
        public void SetIsAllowSubmitToServer(bool isAllowSubmitToServer)
        {
            this.isAllowSubmitToServer = isAllowSubmitToServer;
        }
    }
}
