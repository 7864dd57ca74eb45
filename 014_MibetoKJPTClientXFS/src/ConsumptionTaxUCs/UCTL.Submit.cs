/*
 * Builds the paint consumption-tax declaration as a taxML XML string, sends it to the tax service,
 * and exports the same form to Excel. JointSubmitXML reads the four report grids and dZSPMXX in a
 * fixed element order, and GetSubmitValue turns blank and "— —" cells into "0". Submit is called
 * from the submit button after save and verification; it posts that XML and reads returnCode and
 * returnMessage from the reply. On success it sets _TBZT to "3", records the declaration, updates
 * the guide tree, disables the grids and offers payment; on failure it sets "2" and shows the
 * returned message. ExportExcelIncomeTaxTL fills a bundled .xls or .xlsx template sheet by sheet
 * through GetSheet and saves it to the chosen path.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 涂料消费税申报表：报文与报送、导出Excel（报文各元素名同已申报明细 sbbXfs2015TlBody，导出同 ConsumptionShowWindow 的涂料导出）
    /// </summary>
    public partial class UCTL
    {
        /// <summary>
        /// 报送值：空、“— —”为 0
        /// </summary>
        private static string GetSubmitValue(string value)
        {
            // Null, empty and the dash placeholder "— —" all become "0". Any other text passes
            // through unchanged, so "12.50" stays "12.50".
            return string.IsNullOrEmpty(value) || value.Equals("— —") ? "0" : value;
        }

        /// <summary>
        /// 拼接涂料消费税申报报文
        /// </summary>
        private string JointSubmitXML()
        {
            try
            {
                // The XML is assembled as plain text, so the order of the appends is the element
                // order sent. Only the company name and item names are escaped with
                // SecurityElement.Escape; other values are inserted as they are.
                StringBuilder xml = new StringBuilder();
                xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                xml.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"\" name=\"slSbbtjXfs2008Request\" xsi:type=\"slSbbtjXfs2008Request\" version=\"SW5001-2006\">" + Environment.NewLine);
                xml.Append("<sbbXfs2008>" + Environment.NewLine);
                xml.Append("<head>" + Environment.NewLine);
                xml.Append("<publicHead>" + Environment.NewLine);
                xml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xml.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                xml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // TBRQ, SSKSRQ and SSJSRQ are written as yyyy-MM-dd: a four-digit year, then a
                // two-digit month and day, joined by hyphens.
                xml.Append("<tbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine);
                xml.Append("<sssq>" + Environment.NewLine);
                xml.Append("<rqQ>" + SSKSRQ.ToString("yyyy-MM-dd") + "</rqQ>" + Environment.NewLine);
                xml.Append("<rqZ>" + SSJSRQ.ToString("yyyy-MM-dd") + "</rqZ>" + Environment.NewLine);
                xml.Append("</sssq>" + Environment.NewLine);
                xml.Append("</publicHead>" + Environment.NewLine);
                xml.Append("<privateHead>" + Environment.NewLine);
                // Every private head element is sent empty.
                xml.Append("<jbrqz/>" + Environment.NewLine);
                xml.Append("<cwfzrqz/>" + Environment.NewLine);
                xml.Append("<lxdh/>" + Environment.NewLine);
                xml.Append("<dlsbrMc/>" + Environment.NewLine);
                xml.Append("<dlsbrDz/>" + Environment.NewLine);
                xml.Append("<sqrqz/>" + Environment.NewLine);
                xml.Append("<slSwjgDm/>" + Environment.NewLine);
                xml.Append("<slSwjgMc/>" + Environment.NewLine);
                xml.Append("<slSwjgSlrDm/>" + Environment.NewLine);
                xml.Append("<slSwjgSlrMc/>" + Environment.NewLine);
                xml.Append("<slrq/>" + Environment.NewLine);
                xml.Append("</privateHead>" + Environment.NewLine);
                xml.Append("</head>" + Environment.NewLine);
                xml.Append("<body>" + Environment.NewLine);
                xml.Append("<sbbXfs2015TlBody>" + Environment.NewLine);
                xml.Append("<sbbXfs2015Tl>" + Environment.NewLine);
                xml.Append("<ysxfpxx>" + Environment.NewLine);
                // Only main-form rows with a non-empty BBXMBM become zspmXx entries. Rows without
                // an item code are left out of the message.
                foreach (M_SB_XFS_TLZBMX1Entity row in rdgM_SB_XFS_TLZBMX1.DataSource.Where(p => !string.IsNullOrEmpty(p.BBXMBM)))
                {
                    xml.Append("<zspmXx>" + Environment.NewLine);
                    xml.Append("<zspmDm>" + row.BBXMBM + "</zspmDm>" + Environment.NewLine);
                    xml.Append("<ysxfpMc>" + System.Security.SecurityElement.Escape(row.XM) + "</ysxfpMc>" + Environment.NewLine);
                    // The SYSL column is sent under the element name blsl.
                    xml.Append("<blsl>" + GetSubmitValue(row.SYSL) + "</blsl>" + Environment.NewLine);
                    xml.Append("<xssl>" + GetSubmitValue(row.XSSL) + "</xssl>" + Environment.NewLine);
                    xml.Append("<xse>" + GetSubmitValue(row.XSE) + "</xse>" + Environment.NewLine);
                    xml.Append("<ynse>" + GetSubmitValue(row.YNSE) + "</ynse>" + Environment.NewLine);
                    xml.Append("</zspmXx>" + Environment.NewLine);
                }
                xml.Append("</ysxfpxx>" + Environment.NewLine);
                xml.Append("<skjsxx>" + Environment.NewLine);
                // Each name pairs with the tax calculation row at the same index: row 0 becomes
                // bqZykcse, and row 5, the amount confirmed before submitting, becomes bqYbtse.
                // With fewer than seven rows, the loop stops at the last row and the remaining
                // names are omitted.
                string[] skjsNames = { "bqZykcse", "bqJmse", "qcWjse", "bqjnQqYnse", "bqYjse", "bqYbtse", "qmWjse" };
                for (int i = 0; i < skjsNames.Length && i < rdgM_SB_XFS_TLZBMX2.DataSource.Count; i++)
                {
                    // Each element is built by Common.GetApplyRowForCommon from the row's NR value
                    // and the matching element name.
                    xml.Append(Common.GetApplyRowForCommon(rdgM_SB_XFS_TLZBMX2.DataSource[i].NR, skjsNames[i], true, true));
                }
                xml.Append("</skjsxx>" + Environment.NewLine);
                xml.Append("</sbbXfs2015Tl>" + Environment.NewLine);

                #region 附表1 本期减（免）税额计算表
                xml.Append("<sbbXfs2015TlFb1>" + Environment.NewLine);
                for (int i = 0; i < rdgM_SB_XFS_TLFB1.DataSource.Count; i++)
                {
                    M_SB_XFS_TLFB1Entity row = rdgM_SB_XFS_TLFB1.DataSource[i];
                    // The item code comes from the first dZSPMXX entry whose ZSPMMC equals the
                    // row's XM. With no match, zspmDm is sent empty.
                    ZSPMXX zspm = dZSPMXX.Values.FirstOrDefault(p => p.ZSPMMC == row.XM);
                    xml.Append("<mxxx>" + Environment.NewLine);
                    // lc is the row's 1-based position, so the third grid row goes out as lc 3.
                    xml.Append("<lc>" + (i + 1) + "</lc>" + Environment.NewLine);
                    xml.Append("<zspmDm>" + (zspm == null ? "" : zspm.ZSPMDM) + "</zspmDm>" + Environment.NewLine);
                    xml.Append("<sysl>" + GetSubmitValue(row.SYSL) + "</sysl>" + Environment.NewLine);
                    xml.Append("<bqjmsl>" + GetSubmitValue(row.BQJMSL) + "</bqjmsl>" + Environment.NewLine);
                    xml.Append("<bqjmxse>" + GetSubmitValue(row.BQJMXSE) + "</bqjmxse>" + Environment.NewLine);
                    xml.Append("<bqjmse>" + GetSubmitValue(row.BQJMSE) + "</bqjmse>" + Environment.NewLine);
                    xml.Append("</mxxx>" + Environment.NewLine);
                }
                xml.Append("</sbbXfs2015TlFb1>" + Environment.NewLine);
                #endregion

                #region 附表2 本期代收代缴税额计算表（栏次 1 非减免税涂料，2 减免税涂料）
                string[] fb2Names = { "sysl", "stjgsl", "tlcpxsjg", "clcb", "jgf", "zcjsjg", "bqdsdjsk", "bqstjgjmsk" };
                xml.Append("<sbbXfs2015TlFb2>" + Environment.NewLine);
                // Schedule 2 is sent as two mxxx blocks built from the same grid rows. Block 1
                // takes each row's FJMSTL column, and block 2 takes its JMSTL column.
                for (int lc = 1; lc <= 2; lc++)
                {
                    xml.Append("<mxxx>" + Environment.NewLine);
                    xml.Append("<lc>" + lc + "</lc>" + Environment.NewLine);
                    // Grid row r becomes the element fb2Names[r]. With all eight rows present,
                    // block 1 sends rows 0 to 6 and block 2 sends rows 0 to 5 plus row 7, seven
                    // elements each.
                    for (int r = 0; r < fb2Names.Length && r < rdgM_SB_XFS_TLFB2.DataSource.Count; r++)
                    {
                        // 代收代缴税款只属栏次 1，受托加工减免税款只属栏次 2
                        if ((r == 6 && lc == 2) || (r == 7 && lc == 1))
                        {
                            continue;
                        }
                        M_SB_XFS_TLFB2Entity row = rdgM_SB_XFS_TLFB2.DataSource[r];
                        xml.Append("<" + fb2Names[r] + ">" + GetSubmitValue(lc == 1 ? row.FJMSTL : row.JMSTL) + "</" + fb2Names[r] + ">" + Environment.NewLine);
                    }
                    xml.Append("</mxxx>" + Environment.NewLine);
                }
                xml.Append("</sbbXfs2015TlFb2>" + Environment.NewLine);
                #endregion

                // The shared XFSCommon helper appends the relief list section, using dZSPMXX for
                // item codes. It must run before the closing sbbXfs2015TlBody tag.
                XFSCommon.JointSubmitXMLForXFSJMSBMX(this.rdgM_SB_XFS_TLJMSBMX, xml, this.dZSPMXX);
                xml.Append("</sbbXfs2015TlBody>" + Environment.NewLine);
                xml.Append("</body>" + Environment.NewLine);
                xml.Append("<bodyAffix/>" + Environment.NewLine);
                xml.Append("</sbbXfs2008>" + Environment.NewLine);
                xml.Append("<headAffix>" + Environment.NewLine);
                // These headAffix codes are fixed for this form. sbrq repeats the fill date TBRQ.
                xml.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                xml.Append("<zsxmDm>03</zsxmDm>" + Environment.NewLine);
                xml.Append("<pzzlDm>293</pzzlDm>" + Environment.NewLine);
                xml.Append("<lsbBz>N</lsbBz>" + Environment.NewLine);
                xml.Append("<sbrq>" + TBRQ.ToString("yyyy-MM-dd") + "</sbrq>" + Environment.NewLine);
                xml.Append("</headAffix>" + Environment.NewLine);
                xml.Append("</taxML>" + Environment.NewLine);
                // Every comma is removed from the finished text, which turns a value such as
                // "1,234.00" into "1234.00". Commas inside the escaped names are removed as well.
                return xml.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 提交数据（服务 HXZG.XFS.TLSB，与基础数据 TLJCSJ、已申报明细 TLSBSBMX 同名）
        /// </summary>
        private void Submit()
        {
            try
            {
                // The loading window goes into the shared ldwindow field, and both the success and
                // failure branches and the catch close it.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……"); ldwindow.Topmost = true; ldwindow.Show();
                // JointSubmitXML runs after the window opens, so an error while building the XML
                // also reaches the catch that closes the window.
                string strResult = Common.doServiceForNew("HXZG.XFS.TLSB", JointSubmitXML(), "Y");
                string strReturnCode = null; string remark = null;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strResult);
                // Only element children of taxML/business are read. If a name repeats, the last
                // returnCode or returnMessage found wins.
                foreach (XmlNode node in xmlDoc.SelectSingleNode("taxML/business").ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                strReturnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                remark = node.InnerText;
                                break;
                        }
                    }
                }
                // "100" is the only return code that takes the success branch. Any other code
                // takes the failure branch with the returned message.
                if (strReturnCode.Equals("100"))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功");
                    ldwindow.Close();
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "true");
                    // The declaration record is keyed by _CZWDBH and saved with SBZT 2. F_SBZB_ZJ
                    // is derived from the taxpayer number, the form's PZZLDM and the period end.
                    // In the record itself, PZZLDM holds "293" and SBLBDM holds the form's PZZLDM.
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = "293",
                        SBLBDM = PZZLDM,
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });
                    // This walks up the parent chain, so the control must sit in a TabItem inside
                    // a TabControl whose parent is a Grid that can find GuideTreeView by name. Any
                    // other layout makes a cast yield null, and the next step throws.
                    TreeView tv = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    Common.SetTreeNodeTextByID(tv, "EBCC12D8FFED401C12B5DCC8F7SFSF87", "已申报", PZZLDM);
                    // All four input sections are disabled after a successful submission.
                    gM_SB_XFS_TLZBMX1.IsEnabled = false;
                    gM_SB_XFS_TLFB1.IsEnabled = false;
                    gM_SB_XFS_TLFB2.IsEnabled = false;
                    gTLJMSBMX.IsEnabled = false;
                    double ybtse = Convert.ToDouble(GetSubmitValue(rdgM_SB_XFS_TLZBMX2.DataSource[5].NR));
                    // The payment button is enabled only when its menu is visible and the amount
                    // due exceeds 1. For example, 1 leaves it disabled and 1.01 enables it.
                    if (Menu_Ora.Visibility.Equals(Visibility.Visible) && ybtse > 1)
                    {
                        btnCutPayment_Ora.IsEnabled = true;
                    }
                    // The same amount decides which of the two messages is shown.
                    Common.DeclarationAndCutPaymentMessage(ybtse, this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
                }
                else
                {
                    // Lines in the service message are separated by "|"; these become line breaks
                    // in the log, the write-back and the error box.
                    ServerConfigManager.MibetoUserRecord("提交", remark.Replace("|", Environment.NewLine));
                    ldwindow.Close();
                    // The state returns to "2", the value for a form that passed verification.
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", remark.Replace("|", Environment.NewLine));
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, remark.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception e)
            {
                // The loading window is closed before rethrowing. btnSubmit_Click's catch then
                // logs the error and shows it.
                ServerConfigManager.MibetoUserRecord("提交", e.Message);
                ldwindow.Close();
                throw e;
            }
        }

        /// <summary>
        /// 消费税（涂料）申报报表输出Excel
        /// </summary>
        /// <param name="savePath">文件另存为指定地址的路径</param>
        private void ExportExcelIncomeTaxTL(string savePath)
        {
            try
            {
                // The save path's extension picks the template: ".xls" opens the 97–2003 template
                // as an HSSF workbook, and ".xlsx" opens the 2007 template as an XSSF workbook.
                // Any other extension opens neither, leaving both workbooks null.
                string fileExtension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook_cover = null;
                XSSFWorkbook xssfworkbook_cover = null;
                ISheet isheet = null;
                string tempPath = "";
                switch (fileExtension)
                {
                    case ".xls":
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税涂料导出模板.xls";
                        hssfworkbook_cover = Common.ExcelOpen_97_2003(tempPath);
                        break;
                    case ".xlsx":
                        tempPath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税涂料导出模板.xlsx";
                        xssfworkbook_cover = Common.ExcelOpen_2007(tempPath);
                        break;
                    default:
                        break;
                }

                #region 消费税涂料纳税申报表
                // Sheets are looked up by name, so these strings must match the template's sheet
                // names exactly.
                isheet = GetSheet(hssfworkbook_cover, xssfworkbook_cover, "涂料消费税纳税申报表");
                isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + tbTL_ZB_SKSSQ.Text);
                isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + tbTL_ZB_NSRSBH.Text);
                isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + tbTL_ZB_NSRMC.Text);
                isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + tbTL_ZB_TBRQ.Text);
                for (int i = 0; i < rdgM_SB_XFS_TLZBMX1.DataSource.Count; i++)
                {
                    // Main-form row i is written to zero-based sheet row i+5, columns 2 to 5. The
                    // first grid row therefore fills the sixth sheet row.
                    isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].SYSL);
                    isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].XSSL);
                    isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].XSE);
                    isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLZBMX1.DataSource[i].YNSE);
                }
                for (int i = 0; i < rdgM_SB_XFS_TLZBMX2.DataSource.Count; i++)
                {
                    // Tax calculation row i goes to sheet row i+6, with columns 0 to 3 merged into
                    // one left-aligned cell holding NR.
                    Common.ExcelMergeCellsAndSetCellValue(isheet.Workbook, isheet, i + 6, i + 6, 0, 3, rdgM_SB_XFS_TLZBMX2.DataSource[i].NR, NPOI.SS.UserModel.HorizontalAlignment.Left);
                }
                #endregion

                #region 消费税涂料本期减（免）税额计算表
                isheet = GetSheet(hssfworkbook_cover, xssfworkbook_cover, "本期减（免）税额计算表（涂料类）");
                isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + tbTL_FB1_SKSSQ.Text);
                isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + tbTL_FB1_NSRSBH.Text);
                isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + tbTL_FB1_NSRMC.Text);
                isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + tbTL_FB1_TBRQ.Text);
                for (int i = 0; i < rdgM_SB_XFS_TLFB1.DataSource.Count; i++)
                {
                    isheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].SYSL);
                    isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].BQJMSL);
                    isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].BQJMXSE);
                    isheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB1.DataSource[i].BQJMSE);
                }
                #endregion

                #region 消费税涂料本期代收代缴税额计算表
                isheet = GetSheet(hssfworkbook_cover, xssfworkbook_cover, "本期代收代缴税额计算表（涂料类）");
                // Schedule 2 is filled only when its tab is visible. Otherwise its sheet is
                // removed from the workbook.
                if (tiTLFB2.Visibility == Visibility.Visible)
                {
                    isheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + tbTL_FB2_SKSSQ.Text);
                    isheet.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + tbTL_FB2_NSRSBH.Text);
                    isheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + tbTL_FB2_NSRMC.Text);
                    isheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + tbTL_FB2_TBRQ.Text);
                    for (int i = 0; i < rdgM_SB_XFS_TLFB2.DataSource.Count; i++)
                    {
                        // Columns 3 and 4 receive the FJMSTL and JMSTL columns of Schedule 2.
                        isheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB2.DataSource[i].FJMSTL);
                        isheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SB_XFS_TLFB2.DataSource[i].JMSTL);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook_cover, xssfworkbook_cover, isheet);
                }
                #endregion

                #region 本期减（免）税额明细表
                // The shared XFSCommon helper fills the relief list sheet from its grid, its tab
                // and the four header label values.
                XFSCommon.GetXFSExcel(hssfworkbook_cover, xssfworkbook_cover, null, rdgM_SB_XFS_TLJMSBMX, tiTLJMSBMX, lbTL_JMSBMX_SKSSQ.Content.ToString(), lbTL_JMSBMX_NSRMC.Content.ToString(), lbTL_JMSBMX_NSRSBH.Content.ToString(), lbTL_JMSBMX_TBRQ.Content.ToString());
                #endregion

                // The first sheet is selected and the workbook is protected before saving, so the
                // saved file opens on the main form.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook_cover, xssfworkbook_cover, 0);
                Common.ExcelSetProtect(hssfworkbook_cover, xssfworkbook_cover);
                Common.ExcelSave(hssfworkbook_cover, xssfworkbook_cover, savePath);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 打开的模板中的工作表
        /// </summary>
        private static ISheet GetSheet(HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfWorkbook, string name)
        {
            // The HSSF workbook is used whenever it was opened; otherwise the XSSF workbook is
            // used.
            return hssfWorkbook != null ? hssfWorkbook.GetSheet(name) : xssfWorkbook.GetSheet(name);
        }
    }
}
