/*
 * Builds the manual VAT filing package from this control's grids and text boxes and writes it as
 * GBK-encoded XML files under a 手工申报 folder. ManualFilingFile derives all file names up front from
 * the taxpayer ID and the period and tbTBSJ dates. It then writes a control file listing the three
 * messages with their CRC files, and writes the main return (main table, schedules one to four,
 * fixed assets, refined oil) to that folder and its ZZS subfolder. The transport-invoice and
 * customs-payment lists follow. Blank or placeholder grid cells become zeros, and any exception
 * goes to the caller.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL.VATReportForGeneralTaxpayer;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientEntity.VATReportForGeneralTaxpayerEntitys;
using System.Windows.Interop;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Entity;
using System.Net.Mail;
using Mibeto.KJPT.Client.DSFPCY;


namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604_.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        #region 生成手工申报文件
        /// <summary>
        /// Reads the period start and end from tbSSKSSJ and tbSSJSSJ, the date in tbTBSJ, the
        /// taxpayer record App.SelectedQYXX and every grid data source, so all of them must be
        /// filled before the call. Each date text goes through Convert.ToDateTime, which throws on
        /// text it cannot parse. The method writes seven distinct files, and the main message and
        /// its CRC file are each written twice. Files are produced in a fixed order, so a failure
        /// part-way leaves the earlier files on disk and the later ones absent.
        /// </summary>
        private void ManualFilingFile(string savePath)
        {
            // The try block spans every step, but its catch only rethrows. The caller therefore
            // sees any exception, and the success message at the end is reached only when every
            // file has been written without error.
            try
            {
                //生成手工申报文件
                //生成文件
                savePath = savePath + @"\手工申报";

                #region 文件名称
                //预制报文1的文件名
                string YZBW1XW = "Control_" + App.SelectedQYXX.QYSH + "_" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyyMMdd") + "170718_V10.xml";
                // The main message name carries both period bounds as yyyyMMdd plus
                // App.SelectedQYXX.QYSH. Two runs for the same company and period therefore target
                // the same file, and FileMode.Create truncates the older one rather than keeping
                // both.
                string YZBW1 = "taxML_ygz_ybnsr_sbb_" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMMdd") + "_" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyyMMdd") + "_" + App.SelectedQYXX.QYSH + "_V10.xml";
                // This name differs from YZBW1 only in its _CRC suffix. The control file lists
                // both names and the CRC file points back at YZBW1, so changing the pattern here
                // means changing it in both names, or the listed and written names drift apart.
                string YZBW1CRC = "taxML_ygz_ybnsr_sbb_" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMMdd") + "_" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyyMMdd") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml";
                //预制报文2的文件名
                string YZBW2 = "YSFPDKL" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_JK.xml";
                // The transport list and its CRC file use only the year and month of the period
                // start (yyyyMM). The period end and the day of the month never reach these names,
                // so any two periods starting in the same month share them.
                string YZBW2CRC = "YSFPDKL" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml";
                //预制报文3的文件名
                string YZBW3 = "HGWSPZ" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_JK.xml";
                // Same scheme for the customs list with the HGWSPZ prefix. YZBW3CRC is also
                // written into the CRC attribute of that list's SCHEMA element, so this name has
                // three uses: the control file, the CRC file itself and the list header.
                string YZBW3CRC = "HGWSPZ" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml";
                #endregion

                //创建文件夹
                Directory.CreateDirectory(savePath);
                // CreateDirectory creates missing parent folders and leaves existing ones
                // untouched, so rerunning into the same folder does not fail here. ZZS must exist
                // before the second copies of the main message and its CRC file are written into
                // it.
                Directory.CreateDirectory(savePath + @"\ZZS");

                // One encoding instance serves every writer below. Each message's XML declaration
                // names GBK as a literal, so the declared and the actual byte encoding match only
                // while this same encoding is passed to every StreamWriter.
                Encoding Decoding = Encoding.GetEncoding("GBK");

                #region 报文头
                //报文头
                StringBuilder BWT = new StringBuilder();
                // The control file is laid out line by line with Environment.NewLine, so its line
                // endings follow the platform the client runs on. It holds no grid data, only
                // identity, a date and the list of message files.
                BWT.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                BWT.Append("<SCHEMA>" + Environment.NewLine);
                // The taxpayer ID in the control file comes from App.SelectedQYXX, the same source
                // used for every file name, so the control file and the names it lists always
                // carry the same ID.
                BWT.Append("<NSRSBH>" + App.SelectedQYXX.QYSH + "</NSRSBH>" + Environment.NewLine);
                // CSRQ formats the tbTBSJ date as yyyy-MM-dd, with dashes, while the file name
                // above uses yyyyMMdd from the same text. Both come from separate
                // Convert.ToDateTime calls on that text.
                BWT.Append("<CSRQ>" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyy-MM-dd") + "</CSRQ>" + Environment.NewLine);
                BWT.Append("<HEAD>" + Environment.NewLine);
                // HEAD_AFFIX is always written as an empty element; nothing in this method
                // supplies content for it.
                BWT.Append("<HEAD_AFFIX/>" + Environment.NewLine);
                BWT.Append("<BODY>" + Environment.NewLine);
                // COUNT is fixed at 3 and matches the three ITEM blocks that follow. Adding or
                // removing a message file means changing both the count and the ITEM list, since
                // nothing derives one from the other.
                BWT.Append("<FILE COUNT=\"3\">" + Environment.NewLine);
                BWT.Append("<ITEM>" + Environment.NewLine);
                // Each ITEM pairs a message file name with its CRC file name. These are the same
                // strings later handed to FileStream, so the names listed here match the files
                // this method actually writes.
                BWT.Append("<FILENAME>" + YZBW1 + "</FILENAME>" + Environment.NewLine);
                BWT.Append("<CRCNAME>" + YZBW1CRC + "</CRCNAME>" + Environment.NewLine);
                BWT.Append("</ITEM>" + Environment.NewLine);
                BWT.Append("<ITEM>" + Environment.NewLine);
                // The second ITEM refers to the transport list, whose file is written last but
                // one; at this point neither it nor its CRC file exists yet.
                BWT.Append("<FILENAME>" + YZBW2 + "</FILENAME>" + Environment.NewLine);
                BWT.Append("<CRCNAME>" + YZBW2CRC + "</CRCNAME>" + Environment.NewLine);
                BWT.Append("</ITEM>" + Environment.NewLine);
                BWT.Append("<ITEM>" + Environment.NewLine);
                // The third ITEM refers to the customs list, which is the final file written, so a
                // failure anywhere later leaves the control file naming files that were not
                // produced.
                BWT.Append("<FILENAME>" + YZBW3 + "</FILENAME>" + Environment.NewLine);
                BWT.Append("<CRCNAME>" + YZBW3CRC + "</CRCNAME>" + Environment.NewLine);
                BWT.Append("</ITEM>" + Environment.NewLine);
                BWT.Append("</FILE>" + Environment.NewLine);
                BWT.Append("</BODY>" + Environment.NewLine);
                BWT.Append("</HEAD>" + Environment.NewLine);
                BWT.Append("</SCHEMA>" + Environment.NewLine);

                //生成XML文件
                FileStream BWTobj = new FileStream(savePath + "\\" + YZBW1XW, FileMode.Create);
                // The writer encodes the builder's text with GBK; because the builder is written
                // directly, its whole content goes out in one call.
                StreamWriter BWTswriter = new StreamWriter(BWTobj, Decoding);
                BWTswriter.Write(BWT);
                // Closing the writer flushes its buffer and closes the underlying FileStream, so
                // the later FileStream.Close has nothing left to release. The text is complete on
                // disk only once the writer is closed.
                BWTswriter.Close();
                BWTobj.Close();
                #endregion

                #region 预制报文1
                // The main message's CRC file names YZBW1 in its FILE element and carries a
                // CRCVALUE held as a literal in this method; nothing here computes that value from
                // the message text.
                StringBuilder BWCRC = new StringBuilder();
                BWCRC.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                BWCRC.Append("<CRC>" + Environment.NewLine);
                BWCRC.Append("<FILE NAME=\"" + YZBW1 + "\" CRCVALUE=\"F49A745E\"/>" + Environment.NewLine);
                BWCRC.Append("</CRC>" + Environment.NewLine);
                //生成CRC文件，用于防伪税控抵扣平台上报
                FileStream FWSKBWT = new FileStream(savePath + "\\" + YZBW1CRC, FileMode.Create);
                StreamWriter FWSKBWWri = new StreamWriter(FWSKBWT, Decoding);
                FWSKBWWri.Write(BWCRC);
                FWSKBWWri.Close();
                FWSKBWT.Close();

                // The ZZS path joins savePath, the ZZS folder and the same CRC name. The folder
                // exists because it was created before the control file was written.
                FileStream ZZS = new FileStream(savePath + "\\ZZS" + "\\" + YZBW1CRC, FileMode.Create);
                StreamWriter ZZSSWri = new StreamWriter(ZZS, Decoding);
                ZZSSWri.Write(BWCRC);
                ZZSSWri.Close();
                ZZS.Close();
                #endregion

                #region 预制报文2
                //生成XML文件，用于防伪税控申报
                //主报文
                StringBuilder YZBW = new StringBuilder();
                YZBW.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                YZBW.Append("<DZSBB>" + Environment.NewLine);
                // Indentation uses literal tab characters inside the strings. It appears in the
                // file but carries no meaning for an XML reader, so it can be changed without
                // affecting the data.
                YZBW.Append("	<SB_NSSBB>" + Environment.NewLine);
                YZBW.Append("		<!-- 表头信息 -->" + Environment.NewLine);
                // The header mixes sources: the taxpayer ID and name come from the tbSH and
                // tbNSRXM text boxes, while the HY and DJLX codes come from App.SelectedQYXX. The
                // ID here can therefore differ from the one in the file names if tbSH was edited.
                YZBW.Append("		<SB_NSSBB_BTXX>" + Environment.NewLine);
                // Text box values are concatenated as they stand. Any comma in them is removed
                // along with every other comma when the message is written out.
                YZBW.Append("			<SB_NSSBB_NSRSBH>" + tbSH.Text + "</SB_NSSBB_NSRSBH>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_NSRMC>" + tbNSRXM.Text + "</SB_NSSBB_NSRMC>" + Environment.NewLine);
                // SBRQ and TBRQ both take the tbTBSJ date, and QSRQ and JZRQ the period bounds,
                // all as yyyyMMdd. Other sections format the same tbTBSJ date as yyyy-MM-dd, so
                // each element keeps its own format.
                YZBW.Append("			<SB_NSSBB_SBRQ>" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyyMMdd") + "</SB_NSSBB_SBRQ>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_QSRQ>" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMMdd") + "</SB_NSSBB_QSRQ>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_JZRQ>" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyyMMdd") + "</SB_NSSBB_JZRQ>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_TBRQ>" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyyMMdd") + "</SB_NSSBB_TBRQ>" + Environment.NewLine);
                // HYLXBM and DJLXBM are read from the selected taxpayer record; a null property
                // becomes an empty element, because concatenating null yields an empty string.
                YZBW.Append("			<SB_NSSBB_HY>" + App.SelectedQYXX.HYLXBM + "</SB_NSSBB_HY>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_DJLX>" + App.SelectedQYXX.DJLXBM + "</SB_NSSBB_DJLX>" + Environment.NewLine);
                // KHYH, YHZH, SQR and SMR are always written as empty elements; no control on this
                // form feeds them.
                YZBW.Append("			<SB_NSSBB_KHYH/>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_YHZH/>" + Environment.NewLine);
                // FRXM, ZCDZ, YYDZ and LXDH come straight from tbFRDBXM, tbZCDZ, tbSCDZ and
                // tbDHHM, each concatenated without any checks.
                YZBW.Append("			<SB_NSSBB_FRXM>" + tbFRDBXM.Text + "</SB_NSSBB_FRXM>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_ZCDZ>" + tbZCDZ.Text + "</SB_NSSBB_ZCDZ>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_YYDZ>" + tbSCDZ.Text + "</SB_NSSBB_YYDZ>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_LXDH>" + tbDHHM.Text + "</SB_NSSBB_LXDH>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_SQR/>" + Environment.NewLine);
                YZBW.Append("			<SB_NSSBB_SMR/>" + Environment.NewLine);
                YZBW.Append("		</SB_NSSBB_BTXX>" + Environment.NewLine);
                YZBW.Append("		<!-- 主表 -->" + Environment.NewLine);
                YZBW.Append("		<SB_NSSBB_MXXX>" + Environment.NewLine);
                // One JEXX block is written per row of the main-table grid, in grid order. LC is
                // the 1-based row index, so the first grid row becomes LC 1 and numbering depends
                // only on position, not on any field of the row.
                for (int i = 0; i < rdgVATScheduleMaster.DataSource.Count; i++)
                {
                    YZBW.Append("			<SB_NSSBB_JEXX>" + Environment.NewLine);
                    // Grid index 27 (LC 28) is written with all four amounts as 0.00, whatever the
                    // grid holds for that row; every other row copies its four values.
                    if (i == 27)
                    {
                        // LC is written the same way in both branches, so the numbering stays
                        // continuous across the zeroed row: index 26 gives LC 27, index 27 gives
                        // LC 28, index 28 gives LC 29.
                        YZBW.Append("				<SB_NSSBB_LC>" + Convert.ToInt32(i + 1) + "</SB_NSSBB_LC>" + Environment.NewLine);
                        YZBW.Append("				<SB_NSSBB_YBBYS>0.00</SB_NSSBB_YBBYS>" + Environment.NewLine);
                        YZBW.Append("				<SB_NSSBB_YBBNLJ>0.00</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
                        YZBW.Append("				<SB_NSSBB_JZJTBYS>0.00</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
                        YZBW.Append("				<SB_NSSBB_JZJTBNLJ>0.00</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("				<SB_NSSBB_LC>" + Convert.ToInt32(i + 1) + "</SB_NSSBB_LC>" + Environment.NewLine);
                        // A cell is copied only when it is non-null, not blank after Trim and not
                        // the "— —" placeholder; otherwise 0.00 is written. For example, " " and
                        // "— —" both become 0.00, while "1,200.00" is copied and later loses its
                        // comma to become 1200.00. The untrimmed text is what gets copied.
                        if (rdgVATScheduleMaster.DataSource[i].OrdinaryMTD != null && !string.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[i].OrdinaryMTD.Trim()) && !rdgVATScheduleMaster.DataSource[i].OrdinaryMTD.Equals("— —"))
                        {
                            YZBW.Append("				<SB_NSSBB_YBBYS>" + rdgVATScheduleMaster.DataSource[i].OrdinaryMTD + "</SB_NSSBB_YBBYS>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_NSSBB_YBBYS>0.00</SB_NSSBB_YBBYS>" + Environment.NewLine);
                        }
                        // The same test guards the YBBNLJ column from OrdinaryYTD. Each of the
                        // four columns is checked on its own, so a blank cell zeroes only its own
                        // element, not the rest of the row.
                        if (rdgVATScheduleMaster.DataSource[i].OrdinaryYTD != null && !string.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[i].OrdinaryYTD.Trim()) && !rdgVATScheduleMaster.DataSource[i].OrdinaryYTD.Equals("— —"))
                        {
                            YZBW.Append("				<SB_NSSBB_YBBNLJ>" + rdgVATScheduleMaster.DataSource[i].OrdinaryYTD + "</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_NSSBB_YBBNLJ>0.00</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
                        }
                        // JZJTBYS and JZJTBNLJ come from IsTheBackMTD and IsTheBackYTD with the
                        // same null, blank and placeholder defaulting as the first two columns.
                        if (rdgVATScheduleMaster.DataSource[i].IsTheBackMTD != null && !string.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[i].IsTheBackMTD.Trim()) && !rdgVATScheduleMaster.DataSource[i].IsTheBackMTD.Equals("— —"))
                        {
                            YZBW.Append("				<SB_NSSBB_JZJTBYS>" + rdgVATScheduleMaster.DataSource[i].IsTheBackMTD + "</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_NSSBB_JZJTBYS>0.00</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
                        }
                        if (rdgVATScheduleMaster.DataSource[i].IsTheBackYTD != null && !string.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[i].IsTheBackYTD.Trim()) && !rdgVATScheduleMaster.DataSource[i].IsTheBackYTD.Equals("— —"))
                        {
                            YZBW.Append("				<SB_NSSBB_JZJTBNLJ>" + rdgVATScheduleMaster.DataSource[i].IsTheBackYTD + "</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_NSSBB_JZJTBNLJ>0.00</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
                        }
                    }
                    // Every JEXX block closes here for both branches, so every row yields exactly
                    // five child elements: LC and four amounts.
                    YZBW.Append("			</SB_NSSBB_JEXX>" + Environment.NewLine);
                }
                // The main table's detail element and SB_NSSBB close before schedule one opens;
                // all later sections are siblings of SB_NSSBB under DZSBB.
                YZBW.Append("		</SB_NSSBB_MXXX>" + Environment.NewLine);
                YZBW.Append("	</SB_NSSBB>" + Environment.NewLine);

                //附表一
                YZBW.Append("	<!-- 附表一 -->" + Environment.NewLine);
                // Schedule one's header uses the period start as yyyyMM for SKSSQ and the tbTBSJ
                // date as yyyy-MM-dd for TBRQ, plus the name from tbNSRXM.
                YZBW.Append("	<SB_FLZLY>" + Environment.NewLine);
                YZBW.Append("		<SB_FLZLY_BTXX>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLY_SKSSQ>" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLY_SKSSQ>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLY_TBRQ>" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyy-MM-dd") + "</SB_FLZLY_TBRQ>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLY_NSRMC>" + tbNSRXM.Text + "</SB_FLZLY_NSRMC>" + Environment.NewLine);
                YZBW.Append("		</SB_FLZLY_BTXX>" + Environment.NewLine);
                YZBW.Append("		<SB_FLZLY_MXXX>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLY_YBJS>" + Environment.NewLine);
                // The first seven rows of schedule one's grid (indexes 0 to 6) form the YBJS group
                // and are numbered 1 to 7 from the index. The later groups take LC from each row's
                // Project5 field instead. All loop bounds here are fixed, so the code expects the
                // grid to hold at least 21 rows.
                for (int k = 0; k < 7; k++)
                {
                    YZBW.Append("				<SB_FLZLY_YBJS_MX>" + Environment.NewLine);
                    YZBW.Append("					<SB_FLZLY_YBJS_LC>" + Convert.ToInt32(k + 1) + "</SB_FLZLY_YBJS_LC>" + Environment.NewLine);
                    // Fourteen columns follow in a fixed order, from VATSaleroom through
                    // AfterSalesTax. Each one gets the same null, blank and "— —" test with a 0.00
                    // default, and the element order here is the order in the file.
                    if (rdgVATSchedule1.DataSource[k].VATSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].VATSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + rdgVATSchedule1.DataSource[k].VATSaleroom + "</SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KJZZSZYFP_XSE>0.00</SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    // Each column is tested independently, so a row can mix copied values and 0.00
                    // defaults; for instance a blank VATSalesTax with a filled VATSaleroom writes
                    // the sales value and 0.00 for the tax.
                    if (rdgVATSchedule1.DataSource[k].VATSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].VATSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + rdgVATSchedule1.DataSource[k].VATSalesTax + "</SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KJZZSZYFP_XXE>0.00</SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KJPTFP_XSE>" + rdgVATSchedule1.DataSource[k].OtherSaleroom + "</SB_FLZLY_YBJS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KJPTFP_XSE>0.00</SB_FLZLY_YBJS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KJPTFP_XXE>" + rdgVATSchedule1.DataSource[k].OtherSalesTax + "</SB_FLZLY_YBJS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KJPTFP_XXE>0.00</SB_FLZLY_YBJS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].NoSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_WKJFP_XSE>" + rdgVATSchedule1.DataSource[k].NoSaleroom + "</SB_FLZLY_YBJS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_WKJFP_XSE>0.00</SB_FLZLY_YBJS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].NoSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_WKJFP_XXE>" + rdgVATSchedule1.DataSource[k].NoSalesTax + "</SB_FLZLY_YBJS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_WKJFP_XXE>0.00</SB_FLZLY_YBJS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_NSRJCTZ_XSE>" + rdgVATSchedule1.DataSource[k].CheckSaleroom + "</SB_FLZLY_YBJS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_NSRJCTZ_XSE>0.00</SB_FLZLY_YBJS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_NSRJCTZ_XXE>" + rdgVATSchedule1.DataSource[k].CheckSalesTax + "</SB_FLZLY_YBJS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_NSRJCTZ_XXE>0.00</SB_FLZLY_YBJS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    // The total columns are copied from the grid rather than summed here, so the
                    // file carries whatever totals the grid shows, even if they disagree with the
                    // columns before them.
                    if (rdgVATSchedule1.DataSource[k].TotalSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_HJ_XSE>" + rdgVATSchedule1.DataSource[k].TotalSaleroom + "</SB_FLZLY_YBJS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_HJ_XSE>0.00</SB_FLZLY_YBJS_HJ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_HJ_XXE>" + rdgVATSchedule1.DataSource[k].TotalSalesTax + "</SB_FLZLY_YBJS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_HJ_XXE>0.00</SB_FLZLY_YBJS_HJ_XXE>" + Environment.NewLine);
                    }
                    // TotalLeviedInTotal fills the HJ_JSHJ element; like the other totals it is
                    // taken as displayed.
                    if (rdgVATSchedule1.DataSource[k].TotalLeviedInTotal != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Trim()) && !rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_HJ_JSHJ>" + rdgVATSchedule1.DataSource[k].TotalLeviedInTotal + "</SB_FLZLY_YBJS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_HJ_JSHJ>0.00</SB_FLZLY_YBJS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    // ActualAmount fills BQSJKCJE, and the last two columns, AfterSaleroom and
                    // AfterSalesTax, fill the KCH pair; all three default to 0.00.
                    if (rdgVATSchedule1.DataSource[k].ActualAmount != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].ActualAmount.Trim()) && !rdgVATSchedule1.DataSource[k].ActualAmount.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_BQSJKCJE>" + rdgVATSchedule1.DataSource[k].ActualAmount + "</SB_FLZLY_YBJS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_BQSJKCJE>0.00</SB_FLZLY_YBJS_BQSJKCJE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KCH_XSE>" + rdgVATSchedule1.DataSource[k].AfterSaleroom + "</SB_FLZLY_YBJS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KCH_XSE>0.00</SB_FLZLY_YBJS_KCH_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KCH_XXE>" + rdgVATSchedule1.DataSource[k].AfterSalesTax + "</SB_FLZLY_YBJS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_YBJS_KCH_XXE>0.00</SB_FLZLY_YBJS_KCH_XXE>" + Environment.NewLine);
                    }
                    // Each YBJS_MX block closes here, giving fifteen children per row: LC and the
                    // fourteen columns.
                    YZBW.Append("				</SB_FLZLY_YBJS_MX>" + Environment.NewLine);
                }
                // YBJS closes after its seven rows. The JYZS element opened next holds three
                // loops, over indexes 7 to 11, 12 to 14 and 15 to 16, before it closes.
                YZBW.Append("			</SB_FLZLY_YBJS>" + Environment.NewLine);

                #region 建议申请退税的出口货物劳务折旧抵扣暂缓缴纳增值税的数据
                YZBW.Append("			<SB_FLZLY_JYZS>" + Environment.NewLine);
                // Indexes 7 to 11 become JYZS_MX rows. LC is taken from Project5 as written in the
                // grid, without trimming or checks, so a null Project5 produces an empty LC
                // element.
                for (int k = 7; k < 12; k++)
                {
                    YZBW.Append("				<SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                    YZBW.Append("					<SB_FLZLY_JYZS_LC>" + rdgVATSchedule1.DataSource[k].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);
                    // The fourteen columns repeat the YBJS mapping with SB_FLZLY_JYZS_ element
                    // names; the defaulting rule is identical.
                    if (rdgVATSchedule1.DataSource[k].VATSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].VATSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + rdgVATSchedule1.DataSource[k].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].VATSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].VATSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + rdgVATSchedule1.DataSource[k].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>" + rdgVATSchedule1.DataSource[k].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>0.00</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>" + rdgVATSchedule1.DataSource[k].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>0.00</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].NoSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>" + rdgVATSchedule1.DataSource[k].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>0.00</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].NoSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>" + rdgVATSchedule1.DataSource[k].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>0.00</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + rdgVATSchedule1.DataSource[k].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + rdgVATSchedule1.DataSource[k].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XSE>" + rdgVATSchedule1.DataSource[k].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XSE>0.00</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XXE>" + rdgVATSchedule1.DataSource[k].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XXE>0.00</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalLeviedInTotal != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Trim()) && !rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>" + rdgVATSchedule1.DataSource[k].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>0.00</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].ActualAmount != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].ActualAmount.Trim()) && !rdgVATSchedule1.DataSource[k].ActualAmount.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_BQSJKCJE>" + rdgVATSchedule1.DataSource[k].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_BQSJKCJE>0.00</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XSE>" + rdgVATSchedule1.DataSource[k].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XSE>0.00</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XXE>" + rdgVATSchedule1.DataSource[k].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XXE>0.00</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    // Each JYZS_MX block closes with the same fifteen children as a YBJS row.
                    YZBW.Append("				</SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                }
                #endregion 建议申请退税的出口货物劳务折旧抵扣暂缓缴纳增值税的数据

                #region 免抵退税的出口货物劳务折旧抵扣暂缓缴纳增值税的数据
                // Indexes 12 to 14 are written as JYZS_MXXX blocks inside the same JYZS element
                // and carry one extra element, YZL, after the fourteen columns.
                for (int k = 12; k < 15; k++)
                {
                    YZBW.Append("				<SB_FLZLY_JYZS_MXXX>" + Environment.NewLine);
                    // LC again comes from Project5 without any check, so it is whatever text that
                    // grid field holds.
                    YZBW.Append("					<SB_FLZLY_JYZS_LC>" + rdgVATSchedule1.DataSource[k].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);
                    if (rdgVATSchedule1.DataSource[k].VATSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].VATSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + rdgVATSchedule1.DataSource[k].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].VATSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].VATSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + rdgVATSchedule1.DataSource[k].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>" + rdgVATSchedule1.DataSource[k].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>0.00</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>" + rdgVATSchedule1.DataSource[k].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>0.00</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].NoSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>" + rdgVATSchedule1.DataSource[k].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>0.00</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].NoSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>" + rdgVATSchedule1.DataSource[k].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>0.00</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + rdgVATSchedule1.DataSource[k].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + rdgVATSchedule1.DataSource[k].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XSE>" + rdgVATSchedule1.DataSource[k].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XSE>0.00</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XXE>" + rdgVATSchedule1.DataSource[k].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XXE>0.00</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalLeviedInTotal != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Trim()) && !rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>" + rdgVATSchedule1.DataSource[k].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>0.00</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].ActualAmount != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].ActualAmount.Trim()) && !rdgVATSchedule1.DataSource[k].ActualAmount.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_BQSJKCJE>" + rdgVATSchedule1.DataSource[k].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_BQSJKCJE>0.00</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XSE>" + rdgVATSchedule1.DataSource[k].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XSE>0.00</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XXE>" + rdgVATSchedule1.DataSource[k].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XXE>0.00</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    // For indexes 12 and 13, YZL is the TaxRate text copied as it stands. For
                    // index 14 it is computed from Project4 instead, so the two sources must be
                    // filled in their respective rows.
                    if (k == 12 || k == 13)
                    {
                        // TaxRate passes the same null, blank and placeholder test as the amount
                        // columns and falls back to 0.00.
                        if (rdgVATSchedule1.DataSource[k].TaxRate != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TaxRate.Trim()) && !rdgVATSchedule1.DataSource[k].TaxRate.Equals("— —"))
                        {
                            YZBW.Append("					<SB_FLZLY_JYZS_YZL>" + rdgVATSchedule1.DataSource[k].TaxRate + "</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("					<SB_FLZLY_JYZS_YZL>0.00</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                    }
                    else
                    {
                        if (rdgVATSchedule1.DataSource[k].Project4 != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].Project4.Trim()) && !rdgVATSchedule1.DataSource[k].Project4.Equals("— —"))
                        {
                            YZBW.Append("					<SB_FLZLY_JYZS_YZL>" + Math.Round((Convert.ToDouble(rdgVATSchedule1.DataSource[k].Project4) / 100), 6, MidpointRounding.AwayFromZero).ToString() + "</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                        else
                        {
                            // A blank or placeholder Project4 gives 0.00 without parsing, so only
                            // filled, unparsable text can throw here.
                            YZBW.Append("					<SB_FLZLY_JYZS_YZL>0.00</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                    }
                    // Each JYZS_MXXX block ends here with sixteen children: LC, fourteen columns
                    // and YZL.
                    YZBW.Append("				</SB_FLZLY_JYZS_MXXX>" + Environment.NewLine);
                }  
                #endregion 免抵退税的出口货物劳务折旧抵扣暂缓缴纳增值税的数据

                #region 免抵退税的出口货物营业额
                // Indexes 15 and 16 return to JYZS_MX blocks without YZL, still inside JYZS, which
                // closes right after this loop.
                for (int k = 15; k < 17; k++)
                {
                    YZBW.Append("				<SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                    // LC for these two rows also comes from Project5 as it stands.
                    YZBW.Append("					<SB_FLZLY_JYZS_LC>" + rdgVATSchedule1.DataSource[k].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);
                    if (rdgVATSchedule1.DataSource[k].VATSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].VATSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + rdgVATSchedule1.DataSource[k].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].VATSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].VATSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + rdgVATSchedule1.DataSource[k].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>" + rdgVATSchedule1.DataSource[k].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>0.00</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>" + rdgVATSchedule1.DataSource[k].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>0.00</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].NoSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>" + rdgVATSchedule1.DataSource[k].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>0.00</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].NoSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>" + rdgVATSchedule1.DataSource[k].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>0.00</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + rdgVATSchedule1.DataSource[k].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + rdgVATSchedule1.DataSource[k].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XSE>" + rdgVATSchedule1.DataSource[k].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XSE>0.00</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XXE>" + rdgVATSchedule1.DataSource[k].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_XXE>0.00</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalLeviedInTotal != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Trim()) && !rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>" + rdgVATSchedule1.DataSource[k].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>0.00</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].ActualAmount != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].ActualAmount.Trim()) && !rdgVATSchedule1.DataSource[k].ActualAmount.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_BQSJKCJE>" + rdgVATSchedule1.DataSource[k].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_BQSJKCJE>0.00</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XSE>" + rdgVATSchedule1.DataSource[k].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XSE>0.00</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XXE>" + rdgVATSchedule1.DataSource[k].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_JYZS_KCH_XXE>0.00</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    YZBW.Append("				</SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                }
                #endregion 免抵退税的出口货物营业额
                // JYZS closes once all three of its loops have run; its children are, in order,
                // five JYZS_MX, three JYZS_MXXX and two JYZS_MX blocks.
                YZBW.Append("			</SB_FLZLY_JYZS>" + Environment.NewLine);

                // The MZ group opens as a sibling of YBJS and JYZS inside the schedule's detail
                // element.
                YZBW.Append("			<SB_FLZLY_MZ>" + Environment.NewLine);
                #region 免税的出口货物劳务劳务营业额
                // Indexes 17 to 20 form the MZ group with its own SB_FLZLY_MZ_ element names but
                // the same fourteen columns and defaulting; index 20 is the last schedule-one row
                // read.
                for (int k = 17; k < 21; k++)
                {
                    YZBW.Append("				<SB_FLZLY_MZ_MX>" + Environment.NewLine);
                    // LC is taken from Project5 here as well, so only the YBJS group numbers its
                    // rows from the loop index.
                    YZBW.Append("					<SB_FLZLY_MZ_LC>" + rdgVATSchedule1.DataSource[k].Project5 + "</SB_FLZLY_MZ_LC>" + Environment.NewLine);
                    if (rdgVATSchedule1.DataSource[k].VATSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].VATSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KJZZSZYFP_XSE>" + rdgVATSchedule1.DataSource[k].VATSaleroom + "</SB_FLZLY_MZ_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KJZZSZYFP_XSE>0.00</SB_FLZLY_MZ_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].VATSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].VATSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].VATSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KJZZSZYFP_XXE>" + rdgVATSchedule1.DataSource[k].VATSalesTax + "</SB_FLZLY_MZ_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KJZZSZYFP_XXE>0.00</SB_FLZLY_MZ_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KJPTFP_XSE>" + rdgVATSchedule1.DataSource[k].OtherSaleroom + "</SB_FLZLY_MZ_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KJPTFP_XSE>0.00</SB_FLZLY_MZ_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].OtherSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].OtherSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].OtherSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KJPTFP_XXE>" + rdgVATSchedule1.DataSource[k].OtherSalesTax + "</SB_FLZLY_MZ_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KJPTFP_XXE>0.00</SB_FLZLY_MZ_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].NoSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_WKJFP_XSE>" + rdgVATSchedule1.DataSource[k].NoSaleroom + "</SB_FLZLY_MZ_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_WKJFP_XSE>0.00</SB_FLZLY_MZ_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].NoSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].NoSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].NoSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_WKJFP_XXE>" + rdgVATSchedule1.DataSource[k].NoSalesTax + "</SB_FLZLY_MZ_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_WKJFP_XXE>0.00</SB_FLZLY_MZ_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_NSRJCTZ_XSE>" + rdgVATSchedule1.DataSource[k].CheckSaleroom + "</SB_FLZLY_MZ_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_NSRJCTZ_XSE>0.00</SB_FLZLY_MZ_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].CheckSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].CheckSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].CheckSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_NSRJCTZ_XXE>" + rdgVATSchedule1.DataSource[k].CheckSalesTax + "</SB_FLZLY_MZ_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_NSRJCTZ_XXE>0.00</SB_FLZLY_MZ_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_HJ_XSE>" + rdgVATSchedule1.DataSource[k].TotalSaleroom + "</SB_FLZLY_MZ_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_HJ_XSE>0.00</SB_FLZLY_MZ_HJ_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].TotalSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_HJ_XXE>" + rdgVATSchedule1.DataSource[k].TotalSalesTax + "</SB_FLZLY_MZ_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_HJ_XXE>0.00</SB_FLZLY_MZ_HJ_XXE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].TotalLeviedInTotal != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Trim()) && !rdgVATSchedule1.DataSource[k].TotalLeviedInTotal.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_HJ_JSHJ>" + rdgVATSchedule1.DataSource[k].TotalLeviedInTotal + "</SB_FLZLY_MZ_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_HJ_JSHJ>0.00</SB_FLZLY_MZ_HJ_JSHJ>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].ActualAmount != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].ActualAmount.Trim()) && !rdgVATSchedule1.DataSource[k].ActualAmount.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_BQSJKCJE>" + rdgVATSchedule1.DataSource[k].ActualAmount + "</SB_FLZLY_MZ_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_BQSJKCJE>0.00</SB_FLZLY_MZ_BQSJKCJE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSaleroom != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSaleroom.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSaleroom.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KCH_XSE>" + rdgVATSchedule1.DataSource[k].AfterSaleroom + "</SB_FLZLY_MZ_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KCH_XSE>0.00</SB_FLZLY_MZ_KCH_XSE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule1.DataSource[k].AfterSalesTax != null && !string.IsNullOrEmpty(rdgVATSchedule1.DataSource[k].AfterSalesTax.Trim()) && !rdgVATSchedule1.DataSource[k].AfterSalesTax.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KCH_XXE>" + rdgVATSchedule1.DataSource[k].AfterSalesTax + "</SB_FLZLY_MZ_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLY_MZ_KCH_XXE>0.00</SB_FLZLY_MZ_KCH_XXE>" + Environment.NewLine);
                    }
                    // Each MZ_MX block closes here with LC and the fourteen columns.
                    YZBW.Append("				</SB_FLZLY_MZ_MX>" + Environment.NewLine);
                }
                #endregion 免税的出口货物劳务劳务营业额
                // These three closings end MZ, the schedule's detail element and schedule one
                // itself. Any grid row past index 20 is not written to the file.
                YZBW.Append("			</SB_FLZLY_MZ>" + Environment.NewLine);
                YZBW.Append("		</SB_FLZLY_MXXX>" + Environment.NewLine);
                YZBW.Append("	</SB_FLZLY>" + Environment.NewLine);
                #endregion 附表一

                #region 附表二
                YZBW.Append("	<!-- 附表二 -->" + Environment.NewLine);
                // Schedule two's header uses the same sources and formats as schedule one's:
                // yyyyMM for SKSSQ, yyyy-MM-dd for TBRQ and tbNSRXM for the name.
                YZBW.Append("	<SB_FLZLE>" + Environment.NewLine);
                YZBW.Append("		<SB_FLZLE_BTXX>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLE_SKSSQ>" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLE_SKSSQ>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLE_TBRQ>" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyy-MM-dd") + "</SB_FLZLE_TBRQ>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLE_NSRMC>" + tbNSRXM.Text + "</SB_FLZLE_NSRMC>" + Environment.NewLine);
                YZBW.Append("		</SB_FLZLE_BTXX>" + Environment.NewLine);
                YZBW.Append("		<SB_FLZLE_MXXX>" + Environment.NewLine);

                #region 申报抵扣的进项税额
                YZBW.Append("			<!-- 附表二明细一 -->" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLE_SBDKDJXSE>" + Environment.NewLine);
                // The first detail block numbers its rows from 1 by position. Each row writes
                // Copies, Money and TaxAmount, each defaulting to 0.00, Copies included.
                for (int i = 0; i < rdgVATSchedule2_MX1.DataSource.Count; i++)
                {
                    YZBW.Append("				<SB_FLZLE_SBDKDJXSE_MXXX>" + Environment.NewLine);
                    // Convert.ToInt32 on an int sum only returns the same number; LC is simply the
                    // index plus one.
                    YZBW.Append("					<SB_FLZLE_SBDKDJXSE_LC>" + Convert.ToInt32(i + 1) + "</SB_FLZLE_SBDKDJXSE_LC>" + Environment.NewLine);
                    if (rdgVATSchedule2_MX1.DataSource[i].Copies != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX1.DataSource[i].Copies.Trim()) && !rdgVATSchedule2_MX1.DataSource[i].Copies.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_SBDKDJXSE_FS>" + rdgVATSchedule2_MX1.DataSource[i].Copies + "</SB_FLZLE_SBDKDJXSE_FS>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_SBDKDJXSE_FS>0.00</SB_FLZLE_SBDKDJXSE_FS>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule2_MX1.DataSource[i].Money != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX1.DataSource[i].Money.Trim()) && !rdgVATSchedule2_MX1.DataSource[i].Money.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_SBDKDJXSE_JE>" + rdgVATSchedule2_MX1.DataSource[i].Money + "</SB_FLZLE_SBDKDJXSE_JE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_SBDKDJXSE_JE>0.00</SB_FLZLE_SBDKDJXSE_JE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule2_MX1.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX1.DataSource[i].TaxAmount.Trim()) && !rdgVATSchedule2_MX1.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_SBDKDJXSE_SE>" + rdgVATSchedule2_MX1.DataSource[i].TaxAmount + "</SB_FLZLE_SBDKDJXSE_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_SBDKDJXSE_SE>0.00</SB_FLZLE_SBDKDJXSE_SE>" + Environment.NewLine);
                    }
                    YZBW.Append("				</SB_FLZLE_SBDKDJXSE_MXXX>" + Environment.NewLine);
                }
                YZBW.Append("			</SB_FLZLE_SBDKDJXSE>" + Environment.NewLine);
                #endregion 申报抵扣的进项税额

                #region 进项税额抵扣情况
                YZBW.Append("			<!-- 附表二明细二 -->" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLE_JXSEZCE>" + Environment.NewLine);
                // The second block starts its LC at 13, so its first row is LC 13 and its fifth is
                // LC 17, however many rows the first block had. It writes only TaxAmount.
                for (int i = 0; i < rdgVATSchedule2_MX2.DataSource.Count; i++)
                {
                    YZBW.Append("				<SB_FLZLE_JXSEZCE_MXXX>" + Environment.NewLine);
                    // The offset is fixed in code; reordering or resizing the grids does not move
                    // the starting number.
                    YZBW.Append("					<SB_FLZLE_JXSEZCE_LC>" + Convert.ToInt32(i + 13) + "</SB_FLZLE_JXSEZCE_LC>" + Environment.NewLine);
                    if (rdgVATSchedule2_MX2.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX2.DataSource[i].TaxAmount.Trim()) && !rdgVATSchedule2_MX2.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_JXSEZCE_SE>" + rdgVATSchedule2_MX2.DataSource[i].TaxAmount + "</SB_FLZLE_JXSEZCE_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_JXSEZCE_SE>0.00</SB_FLZLE_JXSEZCE_SE>" + Environment.NewLine);
                    }
                    YZBW.Append("				</SB_FLZLE_JXSEZCE_MXXX>" + Environment.NewLine);
                }
                YZBW.Append("			</SB_FLZLE_JXSEZCE>" + Environment.NewLine);
                #endregion 进项税额抵扣情况

                #region 申报抵扣的进项税额
                YZBW.Append("			<!-- 附表二明细三 -->" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLE_DDKJXSE>" + Environment.NewLine);
                // The third block starts at 24, so row index 0 is LC 24. Its three columns match
                // the first block's.
                for (int i = 0; i < rdgVATSchedule2_MX3.DataSource.Count; i++)
                {
                    YZBW.Append("				<SB_FLZLE_DDKJXSE_MXXX>" + Environment.NewLine);
                    YZBW.Append("					<SB_FLZLE_DDKJXSE_LC>" + Convert.ToInt32(i + 24) + "</SB_FLZLE_DDKJXSE_LC>" + Environment.NewLine);
                    if (rdgVATSchedule2_MX3.DataSource[i].Copies != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX3.DataSource[i].Copies.Trim()) && !rdgVATSchedule2_MX3.DataSource[i].Copies.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_DDKJXSE_FS>" + rdgVATSchedule2_MX3.DataSource[i].Copies + "</SB_FLZLE_DDKJXSE_FS>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_DDKJXSE_FS>0.00</SB_FLZLE_DDKJXSE_FS>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule2_MX3.DataSource[i].Money != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX3.DataSource[i].Money.Trim()) && !rdgVATSchedule2_MX3.DataSource[i].Money.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_DDKJXSE_JE>" + rdgVATSchedule2_MX3.DataSource[i].Money + "</SB_FLZLE_DDKJXSE_JE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_DDKJXSE_JE>0.00</SB_FLZLE_DDKJXSE_JE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule2_MX3.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX3.DataSource[i].TaxAmount.Trim()) && !rdgVATSchedule2_MX3.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_DDKJXSE_SE>" + rdgVATSchedule2_MX3.DataSource[i].TaxAmount + "</SB_FLZLE_DDKJXSE_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_DDKJXSE_SE>0.00</SB_FLZLE_DDKJXSE_SE>" + Environment.NewLine);
                    }
                    YZBW.Append("				</SB_FLZLE_DDKJXSE_MXXX>" + Environment.NewLine);
                }
                YZBW.Append("			</SB_FLZLE_DDKJXSE>" + Environment.NewLine);
                #endregion 申报抵扣的进项税额

                #region 申报抵扣的归集的进项税额
                YZBW.Append("			<!-- 附表二明细四 -->" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLE_QT>" + Environment.NewLine);
                // The fourth block starts at 35 with the same three columns. Each of the four
                // blocks opens and closes its own wrapper element even when its grid is empty,
                // leaving an element with no rows.
                for (int i = 0; i < rdgVATSchedule2_MX4.DataSource.Count; i++)
                {
                    YZBW.Append("				<SB_FLZLE_QT_MXXX>" + Environment.NewLine);
                    YZBW.Append("					<SB_FLZLE_QT_LC>" + Convert.ToInt32(i + 35) + "</SB_FLZLE_QT_LC>" + Environment.NewLine);
                    if (rdgVATSchedule2_MX4.DataSource[i].Copies != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX4.DataSource[i].Copies.Trim()) && !rdgVATSchedule2_MX4.DataSource[i].Copies.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_QT_FS>" + rdgVATSchedule2_MX4.DataSource[i].Copies + "</SB_FLZLE_QT_FS>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_QT_FS>0.00</SB_FLZLE_QT_FS>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule2_MX4.DataSource[i].Money != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX4.DataSource[i].Money.Trim()) && !rdgVATSchedule2_MX4.DataSource[i].Money.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_QT_JE>" + rdgVATSchedule2_MX4.DataSource[i].Money + "</SB_FLZLE_QT_JE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_QT_JE>0.00</SB_FLZLE_QT_JE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule2_MX4.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX4.DataSource[i].TaxAmount.Trim()) && !rdgVATSchedule2_MX4.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FLZLE_QT_SE>" + rdgVATSchedule2_MX4.DataSource[i].TaxAmount + "</SB_FLZLE_QT_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FLZLE_QT_SE>0.00</SB_FLZLE_QT_SE>" + Environment.NewLine);
                    }
                    YZBW.Append("				</SB_FLZLE_QT_MXXX>" + Environment.NewLine);
                }
                YZBW.Append("			</SB_FLZLE_QT>" + Environment.NewLine);
                #endregion 申报抵扣的归集的进项税额

                // Schedule two ends with its detail element and root; the four blocks above are
                // its only children besides the header.
                YZBW.Append("		</SB_FLZLE_MXXX>" + Environment.NewLine);
                YZBW.Append("	</SB_FLZLE>" + Environment.NewLine);
                #endregion 附表二

                #region 附表三
                YZBW.Append("	<!-- 附表三 -->" + Environment.NewLine);
                // Schedule three's header formats TBRQ as yyyyMMdd, unlike the yyyy-MM-dd of
                // schedules one and two, while SKSSQ stays yyyyMM.
                YZBW.Append("	<SB_FLZLS>" + Environment.NewLine);
                YZBW.Append("		<SB_FLZLS_BTXX>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLS_SKSSQ>" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLS_SKSSQ>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLS_TBRQ>" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyyMMdd") + "</SB_FLZLS_TBRQ>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLS_NSRMC>" + tbNSRXM.Text + "</SB_FLZLS_NSRMC>" + Environment.NewLine);
                YZBW.Append("		</SB_FLZLS_BTXX>" + Environment.NewLine);
                YZBW.Append("		<SB_FLZLS_MXXX>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLBDXX>" + Environment.NewLine);
                // One SBXX block is written per schedule-three row, numbered from 1 by position.
                // The inner element names carry the SB_FSZLS_ prefix exactly as spelled here,
                // while the wrappers use SB_FLZLS_.
                for (int i = 0; i < rdgVATSchedule3.DataSource.Count; i++)
                {
                    YZBW.Append("				<SB_FLZLS_SBXX>" + Environment.NewLine);
                    YZBW.Append("					<SB_FSZLS_LC>" + Convert.ToInt32(i + 1) + "</SB_FSZLS_LC>" + Environment.NewLine);
                    // DutyFreeSales defaults to 0 rather than 0.00; the other five columns of this
                    // schedule default to 0.00.
                    if (rdgVATSchedule3.DataSource[i].DutyFreeSales != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].DutyFreeSales.Trim()) && !rdgVATSchedule3.DataSource[i].DutyFreeSales.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FSZLS_YSFWJSHJ>" + rdgVATSchedule3.DataSource[i].DutyFreeSales + "</SB_FSZLS_YSFWJSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FSZLS_YSFWJSHJ>0</SB_FSZLS_YSFWJSHJ>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule3.DataSource[i].InitialBalance != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].InitialBalance.Trim()) && !rdgVATSchedule3.DataSource[i].InitialBalance.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FSZLS_QCYE>" + rdgVATSchedule3.DataSource[i].InitialBalance + "</SB_FSZLS_QCYE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FSZLS_QCYE>0.00</SB_FSZLS_QCYE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule3.DataSource[i].CurrentPeriod != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].CurrentPeriod.Trim()) && !rdgVATSchedule3.DataSource[i].CurrentPeriod.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FSZLS_BQFSE>" + rdgVATSchedule3.DataSource[i].CurrentPeriod + "</SB_FSZLS_BQFSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FSZLS_BQFSE>0.00</SB_FSZLS_BQFSE>" + Environment.NewLine);
                    }
                    // The shall-deduct and actual-deducted amounts come from their own grid
                    // fields; nothing here computes one from the other.
                    if (rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted.Trim()) && !rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FSZLS_BQKKCJE>" + rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted + "</SB_FSZLS_BQKKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FSZLS_BQKKCJE>0.00</SB_FSZLS_BQKKCJE>" + Environment.NewLine);
                    }
                    if (rdgVATSchedule3.DataSource[i].TheActualAmountDeducted != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].TheActualAmountDeducted.Trim()) && !rdgVATSchedule3.DataSource[i].TheActualAmountDeducted.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FSZLS_BQSJKCJE>" + rdgVATSchedule3.DataSource[i].TheActualAmountDeducted + "</SB_FSZLS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FSZLS_BQSJKCJE>0.00</SB_FSZLS_BQSJKCJE>" + Environment.NewLine);
                    }
                    // EndingBalance is copied from the grid as displayed; it is not recomputed
                    // from the opening balance, current amount and deductions.
                    if (rdgVATSchedule3.DataSource[i].EndingBalance != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].EndingBalance.Trim()) && !rdgVATSchedule3.DataSource[i].EndingBalance.Equals("— —"))
                    {
                        YZBW.Append("					<SB_FSZLS_QMYE>" + rdgVATSchedule3.DataSource[i].EndingBalance + "</SB_FSZLS_QMYE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("					<SB_FSZLS_QMYE>0.00</SB_FSZLS_QMYE>" + Environment.NewLine);
                    }
                    // Each SBXX block closes with seven children: LC and six amounts.
                    YZBW.Append("				</SB_FLZLS_SBXX>" + Environment.NewLine);
                }
                YZBW.Append("			</SB_FLZLBDXX>" + Environment.NewLine);
                YZBW.Append("		</SB_FLZLS_MXXX>" + Environment.NewLine);
                YZBW.Append("	</SB_FLZLS>" + Environment.NewLine);
                #endregion 附表三

                #region 附表四
                YZBW.Append("	<!-- 附表四 -->" + Environment.NewLine);
                // Schedule four reuses schedule three's SB_FLZLS_BTXX header element names inside
                // its own SB_FLZL_SEDJQK wrapper, with the same values and formats.
                YZBW.Append("	<SB_FLZL_SEDJQK>" + Environment.NewLine);
                YZBW.Append("		<SB_FLZLS_BTXX>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLS_SKSSQ>" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLS_SKSSQ>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLS_TBRQ>" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyyMMdd") + "</SB_FLZLS_TBRQ>" + Environment.NewLine);
                YZBW.Append("			<SB_FLZLS_NSRMC>" + tbNSRXM.Text + "</SB_FLZLS_NSRMC>" + Environment.NewLine);
                YZBW.Append("		</SB_FLZLS_BTXX>" + Environment.NewLine);
                YZBW.Append("		<SB_FLZL_SEDJQK_MXXX>" + Environment.NewLine);
                // Only the first two rows of schedule four's grid are written, numbered 1 and 2.
                // Further rows are ignored, and the fixed index needs at least two rows to be
                // present.
                for (int i = 0; i < 2; i++)
                {
                    YZBW.Append("			<SB_FLZL_SEDJQK_SBXX>" + Environment.NewLine);
                    YZBW.Append("				<SB_FLZL_SEDJQK_LC>" + Convert.ToInt32(i + 1) + "</SB_FLZL_SEDJQK_LC>" + Environment.NewLine);
                    // This test uses IsNullOrEmpty without Trim, so a whitespace-only cell is
                    // copied as is instead of being defaulted. Defaults in this schedule are 0,
                    // not 0.00.
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].InitialBalance) && !rdgVATSchedule4.DataSource[i].InitialBalance.Equals("— —"))
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_QCYE>" + rdgVATSchedule4.DataSource[i].InitialBalance + "</SB_FLZL_SEDJQK_QCYE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_QCYE>0</SB_FLZL_SEDJQK_QCYE>" + Environment.NewLine);
                    }
                    // CurrentPeriod, ThisAmountShallBeDeducted, TheActualAmountDeducted and
                    // EndingBalance follow the same untrimmed test and 0 default.
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].CurrentPeriod) && !rdgVATSchedule4.DataSource[i].CurrentPeriod.Equals("— —"))
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_BQFSE>" + rdgVATSchedule4.DataSource[i].CurrentPeriod + "</SB_FLZL_SEDJQK_BQFSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_BQFSE>0</SB_FLZL_SEDJQK_BQFSE>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted) && !rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_BQYDJSE>" + rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted + "</SB_FLZL_SEDJQK_BQYDJSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_BQYDJSE>0</SB_FLZL_SEDJQK_BQYDJSE>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].TheActualAmountDeducted) && !rdgVATSchedule4.DataSource[i].TheActualAmountDeducted.Equals("— —"))
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_BQSJDJSE>" + rdgVATSchedule4.DataSource[i].TheActualAmountDeducted + "</SB_FLZL_SEDJQK_BQSJDJSE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_BQSJDJSE>0</SB_FLZL_SEDJQK_BQSJDJSE>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].EndingBalance) && !rdgVATSchedule4.DataSource[i].EndingBalance.Equals("— —"))
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_QMYE>" + rdgVATSchedule4.DataSource[i].EndingBalance + "</SB_FLZL_SEDJQK_QMYE>" + Environment.NewLine);
                    }
                    else
                    {
                        YZBW.Append("				<SB_FLZL_SEDJQK_QMYE>0</SB_FLZL_SEDJQK_QMYE>" + Environment.NewLine);
                    }
                    // Each of the two SBXX blocks closes with LC and five amounts.
                    YZBW.Append("			</SB_FLZL_SEDJQK_SBXX>" + Environment.NewLine);
                }
                {
                    // The braces opened before this point only group statements; they add no
                    // condition, so the remaining sections run in order like the code above them.
                    YZBW.Append("		</SB_FLZL_SEDJQK_MXXX>" + Environment.NewLine);
                    YZBW.Append("	</SB_FLZL_SEDJQK>" + Environment.NewLine);
                    #endregion 附表四

                    #region 固定资产进项税额抵扣情况
                    YZBW.Append("	<!-- 固定资产进项税额抵扣情况表 -->" + Environment.NewLine);
                    // The fixed-asset table has no header block; its detail element follows the
                    // wrapper directly.
                    YZBW.Append("	<SB_FLZL_GDZCB>" + Environment.NewLine);
                    YZBW.Append("		<SB_FLZL_GDZCB_MXXX>" + Environment.NewLine);
                    // One SBXX block is written per fixed-asset row, LC from 1 by position, each
                    // carrying InputTax and InputTaxTotal with 0.00 defaults.
                    for (int i = 0; i < rdgVATFixedAssets.DataSource.Count; i++)
                    {
                        YZBW.Append("			<SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                        YZBW.Append("				<SB_FLZL_GDZCB_LC>" + Convert.ToInt32(i + 1) + "</SB_FLZL_GDZCB_LC>" + Environment.NewLine);
                        if (rdgVATFixedAssets.DataSource[i].InputTax != null && !string.IsNullOrEmpty(rdgVATFixedAssets.DataSource[i].InputTax.Trim()) && !rdgVATFixedAssets.DataSource[i].InputTax.Equals("— —"))
                        {
                            YZBW.Append("				<SB_FLZL_GDZCB_JXSE>" + rdgVATFixedAssets.DataSource[i].InputTax + "</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_FLZL_GDZCB_JXSE>0.00</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
                        }
                        if (rdgVATFixedAssets.DataSource[i].InputTaxTotal != null && !string.IsNullOrEmpty(rdgVATFixedAssets.DataSource[i].InputTaxTotal.Trim()) && !rdgVATFixedAssets.DataSource[i].InputTaxTotal.Equals("— —"))
                        {
                            YZBW.Append("				<SB_FLZL_GDZCB_JXSELJ>" + rdgVATFixedAssets.DataSource[i].InputTaxTotal + "</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_FLZL_GDZCB_JXSELJ>0.00</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
                        }
                        YZBW.Append("			</SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                    }
                    // A final summary row follows the grid rows, with LC equal to the row count
                    // plus one; for three grid rows it is LC 4, and for an empty grid it is LC 1.
                    YZBW.Append("			<SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                    YZBW.Append("				<SB_FLZL_GDZCB_LC>" + Convert.ToInt32(rdgVATFixedAssets.DataSource.Count + 1) + "</SB_FLZL_GDZCB_LC>" + Environment.NewLine);
                    // Both totals start at zero, so an empty grid or one with only blank cells
                    // yields 0 in the summary row.
                    double TotalJXSE = 0;
                    double TotalJXSELJ = 0;

                    foreach (VATFixedAssetsEntity VIE in rdgVATFixedAssets.DataSource)
                    {
                        if (VIE.InputTax != null && !string.IsNullOrEmpty(VIE.InputTax.Trim()) && !VIE.InputTax.Equals("— —"))
                        {
                            TotalJXSE += Convert.ToDouble(VIE.InputTax);
                        }

                        if (VIE.InputTaxTotal != null && !string.IsNullOrEmpty(VIE.InputTaxTotal.Trim()) && !VIE.InputTaxTotal.Equals("— —"))
                        {
                            TotalJXSELJ += Convert.ToDouble(VIE.InputTaxTotal);
                        }
                    }
                    // double.ToString prints the shortest form, so the total can appear as 120.5
                    // or 0 rather than with two decimals, unlike the 0.00 defaults in the grid
                    // rows; the current culture decides its decimal separator.
                    YZBW.Append("				<SB_FLZL_GDZCB_JXSE>" + TotalJXSE.ToString() + "</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
                    YZBW.Append("				<SB_FLZL_GDZCB_JXSELJ>" + TotalJXSELJ.ToString() + "</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
                    YZBW.Append("			</SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                    YZBW.Append("		</SB_FLZL_GDZCB_MXXX>" + Environment.NewLine);
                    // The fixed-asset wrapper closes after its summary row; the refined-oil table
                    // is the last section of the main message.
                    YZBW.Append("	</SB_FLZL_GDZCB>" + Environment.NewLine);
                    #endregion 固定资产进项税额抵扣情况

                    #region 成品油购销存情况明细表
                    YZBW.Append("	<!-- 成品油购销存情况明细表 -->" + Environment.NewLine);
                    // The refined-oil header carries only the name from tbNSRXM and the period
                    // month, with no date element.
                    YZBW.Append("	<SB_CPYGXCMX>" + Environment.NewLine);
                    YZBW.Append("		<SB_CPYGXCMX_BTXX>" + Environment.NewLine);
                    YZBW.Append("			<SB_CPYGXCMX_NSRMC>" + tbNSRXM.Text + "</SB_CPYGXCMX_NSRMC>" + Environment.NewLine);
                    YZBW.Append("			<SB_CPYGXCMX_SKSSQ>" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_CPYGXCMX_SKSSQ>" + Environment.NewLine);
                    YZBW.Append("		</SB_CPYGXCMX_BTXX>" + Environment.NewLine);
                    YZBW.Append("		<SB_CPYGXCMX_MXXX>" + Environment.NewLine);
                    // One MXXX_LC block is written per refined-oil row, with no LC number element.
                    // It holds the product type followed by eighteen quantity and amount columns,
                    // each defaulting to 0.00.
                    for (int i = 0; i < rdgVATRefinedOilSalesToSave.DataSource.Count; i++)
                    {
                        YZBW.Append("			<SB_CPYGXCMX_MXXX_LC>" + Environment.NewLine);
                        // Even the product type falls back to 0.00 when blank or "— —".
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_YPXH>" + rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue + "</SB_CPYGXCMX_YPXH>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_YPXH>0.00</SB_CPYGXCMX_YPXH>" + Environment.NewLine);
                        }
                        // The source fields start with CQKC while the elements start with QCKC.
                        // The mapping is fixed here pair by pair, so renaming either side means
                        // editing that pair.
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QCKCZGSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL + "</SB_CPYGXCMX_QCKCZGSL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QCKCZGSL>0.00</SB_CPYGXCMX_QCKCZGSL>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QCKCDCSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL + "</SB_CPYGXCMX_QCKCDCSL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QCKCDCSL>0.00</SB_CPYGXCMX_QCKCDCSL>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QCKCZGJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE + "</SB_CPYGXCMX_QCKCZGJE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QCKCZGJE>0.00</SB_CPYGXCMX_QCKCZGJE>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QCKCDCJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE + "</SB_CPYGXCMX_QCKCDCJE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QCKCDCJE>0.00</SB_CPYGXCMX_QCKCDCJE>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQRKZGSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL + "</SB_CPYGXCMX_BQRKZGSL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQRKZGSL>0.00</SB_CPYGXCMX_BQRKZGSL>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQRKDCSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL + "</SB_CPYGXCMX_BQRKDCSL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQRKDCSL>0.00</SB_CPYGXCMX_BQRKDCSL>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQRKZGJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE + "</SB_CPYGXCMX_BQRKZGJE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQRKZGJE>0.00</SB_CPYGXCMX_BQRKZGJE>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQRKDCJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE + "</SB_CPYGXCMX_BQRKDCJE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQRKDCJE>0.00</SB_CPYGXCMX_BQRKDCJE>" + Environment.NewLine);
                        }
                        // Field and element names diverge further here: BQCKYSBFSL fills BQCKYSSL
                        // and BQCKYSBFLE fills BQCKYSJE, and in the next four pairs the
                        // BQCKFYSBFZG fields fill the BQCKFYSZY elements.
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKYSSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL + "</SB_CPYGXCMX_BQCKYSSL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKYSSL>0.00</SB_CPYGXCMX_BQCKYSSL>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKYSJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE + "</SB_CPYGXCMX_BQCKYSJE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKYSJE>0.00</SB_CPYGXCMX_BQCKYSJE>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKFYSZYSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL + "</SB_CPYGXCMX_BQCKFYSZYSL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKFYSZYSL>0.00</SB_CPYGXCMX_BQCKFYSZYSL>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKFYSDCSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL + "</SB_CPYGXCMX_BQCKFYSDCSL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKFYSDCSL>0.00</SB_CPYGXCMX_BQCKFYSDCSL>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKFYSZYJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE + "</SB_CPYGXCMX_BQCKFYSZYJE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKFYSZYJE>0.00</SB_CPYGXCMX_BQCKFYSZYJE>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKFYSDCJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE + "</SB_CPYGXCMX_BQCKFYSDCJE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_BQCKFYSDCJE>0.00</SB_CPYGXCMX_BQCKFYSDCJE>" + Environment.NewLine);
                        }
                        // The four closing-stock columns map with matching QMKC names on both
                        // sides.
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QMKCZGSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL + "</SB_CPYGXCMX_QMKCZGSL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QMKCZGSL>0.00</SB_CPYGXCMX_QMKCZGSL>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QMKCDCSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL + "</SB_CPYGXCMX_QMKCDCSL>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QMKCDCSL>0.00</SB_CPYGXCMX_QMKCDCSL>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QMKCZGJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE + "</SB_CPYGXCMX_QMKCZGJE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QMKCZGJE>0.00</SB_CPYGXCMX_QMKCZGJE>" + Environment.NewLine);
                        }
                        if (rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE.Equals("— —"))
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QMKCDCJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE + "</SB_CPYGXCMX_QMKCDCJE>" + Environment.NewLine);
                        }
                        else
                        {
                            YZBW.Append("				<SB_CPYGXCMX_QMKCDCJE>0.00</SB_CPYGXCMX_QMKCDCJE>" + Environment.NewLine);
                        }
                        // Each row block closes with nineteen children: the product type and
                        // eighteen columns.
                        YZBW.Append("			</SB_CPYGXCMX_MXXX_LC>" + Environment.NewLine);
                    }
                    YZBW.Append("		</SB_CPYGXCMX_MXXX>" + Environment.NewLine);
                    YZBW.Append("	</SB_CPYGXCMX>" + Environment.NewLine);
                    #endregion 成品油购销存情况明细表

                    // The root closes only after every section is appended, so the text is a
                    // single well-nested document before any byte reaches disk.
                    YZBW.Append("</DZSBB>" + Environment.NewLine);

                    //生成xml文件
                    FileStream YZBWobj = new FileStream(savePath + "\\" + YZBW1, FileMode.Create);
                    StreamWriter YZBWswriter = new StreamWriter(YZBWobj, Decoding);
                    // StringBuilder.Replace edits the builder in place and returns it, so from
                    // here on every comma in the whole message is gone, in amounts and in names or
                    // addresses alike. A value such as "12,345.60" is written as 12345.60.
                    YZBWswriter.Write(YZBW.Replace(",", ""));//删除报文中出现的逗号
                    YZBWswriter.Close();
                    YZBWobj.Close();

                    //生成增值税防伪税控抵扣平台需要的XML文件
                    FileStream ZZSobj = new FileStream(savePath + "\\" + @"ZZS\" + YZBW1, FileMode.Create);
                    StreamWriter ZZSswriter = new StreamWriter(ZZSobj, Decoding);
                    // The first Replace already changed the builder, so this call finds no commas
                    // and writes the same text into ZZS; the two copies of the main message are
                    // identical.
                    ZZSswriter.Write(YZBW.Replace(",", ""));
                    ZZSswriter.Close();
                    ZZSobj.Close();

                }

                #region 报文2 CRC校验
                // The transport list's CRC file is written before the list itself and names YZBW2;
                // its CRCVALUE is a literal held in this method.
                StringBuilder CRC = new StringBuilder();
                CRC.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                CRC.Append("<CRC>" + Environment.NewLine);
                CRC.Append("<FILE NAME=\"" + YZBW2 + "\" CRCVALUE=\"0953C427\"/>" + Environment.NewLine);
                CRC.Append("</CRC>" + Environment.NewLine);

                //生成CRC校验文件
                FileStream CRCobj = new FileStream(savePath + "\\" + YZBW2CRC, FileMode.Create);
                // Like the other CRC files, this one is only written to the main folder and not to
                // ZZS.
                StreamWriter CRCswriter = new StreamWriter(CRCobj, Decoding);
                CRCswriter.Write(CRC);
                CRCswriter.Close();
                CRCobj.Close();
                #endregion 报文2 CRC校验  

                #region 报文2预制报文
                //运输发票
                StringBuilder YSFPYZBW = new StringBuilder();
                // YSFPYZBW builds the transport invoice list. Its root declares a DTD by file name
                // only; this method does not write that DTD into the folder.
                YSFPYZBW.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                YSFPYZBW.Append("<!DOCTYPE SCHEMA SYSTEM \"YSFPDKLJK.dtd\">" + Environment.NewLine);
                // The SCHEMA element carries the period month and the name of its CRC file, tying
                // the list to the file written just above.
                YSFPYZBW.Append("<SCHEMA NAME=\"YSFPDKL\" CHSNAME=\"增值税运输发票抵扣清单\" SSSQ=\"" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "\" CRC=\"" + YZBW2CRC + "\">" + Environment.NewLine);
                // RECORDCOUNT is the grid's row count, and the loop below writes one Record per
                // row, so the two always agree. The taxpayer ID and QYMC from App.SelectedQYXX
                // each appear twice, in SWSBH/NSRMC and in CJRDM/CJRMC.
                YSFPYZBW.Append("<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + App.SelectedQYXX.QYMC + "\" SBRQ=\"" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + rdgVATTransportInvoiceDeduction.DataSource.Count + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + App.SelectedQYXX.QYMC + "\">" + Environment.NewLine);
                YSFPYZBW.Append("<Records>" + Environment.NewLine);
                for (int i = 0; i < rdgVATTransportInvoiceDeduction.DataSource.Count; i++)
                {
                    // Each Record is one self-closing element whose attributes are appended in
                    // turn, each ending with a space; only the last attribute, JXSE, closes the
                    // element.
                    YSFPYZBW.Append("					<Record ");
                    // In this list, text attributes fall back to an empty value, while FPFS falls
                    // back to "0" and the amounts to "0.00".
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue.Equals("— —"))
                    {
                        YSFPYZBW.Append("FPZL=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("FPZL=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode.Equals("— —"))
                    {
                        YSFPYZBW.Append("FPDM=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("FPDM=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber.Equals("— —"))
                    {
                        YSFPYZBW.Append("FPHM=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("FPHM=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate.Equals("— —"))
                    {
                        // The invoice date text is reparsed with Convert.ToDateTime and rewritten
                        // as yyyy-MM-dd. Text that cannot be parsed throws and stops the method
                        // with the CRC file written but the list itself absent.
                        YSFPYZBW.Append("KPRQ=\"" + Convert.ToDateTime(rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate).ToString("yyyy-MM-dd") + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("KPRQ=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName.Equals("— —"))
                    {
                        YSFPYZBW.Append("YSDWMC=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("YSDWMC=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits.Equals("— —"))
                    {
                        YSFPYZBW.Append("YSDWSWSBH=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("YSDWSWSBH=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau.Equals("— —"))
                    {
                        YSFPYZBW.Append("YSDWSWJGMC=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("YSDWSWJGMC=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau.Equals("— —"))
                    {
                        YSFPYZBW.Append("YSDWSWJG=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("YSDWSWJG=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber.Equals("— —"))
                    {
                        // TheInvoiceNumber fills FPFS, and its default is "0" rather than an empty
                        // string.
                        YSFPYZBW.Append("FPFS=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("FPFS=\"0\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount.Equals("— —"))
                    {
                        YSFPYZBW.Append("YFJE=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("YFJE=\"0.00\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount.Equals("— —"))
                    {
                        YSFPYZBW.Append("YXDKYFJE=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount + "\" ");
                    }
                    else
                    {
                        YSFPYZBW.Append("YXDKYFJE=\"0.00\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InputTax != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InputTax.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InputTax.Equals("— —"))
                    {
                        // JXSE is always the last attribute, so both branches also write the
                        // closing "/>" and the line break.
                        YSFPYZBW.Append("JXSE=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].InputTax + "\"/>" + Environment.NewLine);
                    }
                    else
                    {
                        YSFPYZBW.Append("JXSE=\"0.00\"/>" + Environment.NewLine);
                    }
                }
                // Records, TAXPAYER and SCHEMA close in reverse order of opening; an empty grid
                // still yields an empty Records element with RECORDCOUNT "0".
                YSFPYZBW.Append("</Records>" + Environment.NewLine);
                YSFPYZBW.Append("</TAXPAYER>" + Environment.NewLine);
                YSFPYZBW.Append("</SCHEMA>" + Environment.NewLine);

                //生成税控抵扣需要的XML文件
                FileStream YSFPobj = new FileStream(savePath + "\\" + YZBW2, FileMode.Create);
                StreamWriter YSFPswriter = new StreamWriter(YSFPobj, Decoding);
                // This list goes only to the main folder, not ZZS. The comma removal also strips
                // commas inside unit and bureau names, not just amounts.
                YSFPswriter.Write(YSFPYZBW.Replace(",", ""));//删除报文中出现的逗号
                YSFPswriter.Close();
                YSFPobj.Close();
                #endregion 报文2预制报文

                #region 报文3 CRC校验
                StringBuilder YZBW3CRCSJ = new StringBuilder();
                YZBW3CRCSJ.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                YZBW3CRCSJ.Append("<CRC>" + Environment.NewLine);
                // The customs list's CRC file names YZBW3 and is written, like the transport one,
                // before its list.
                YZBW3CRCSJ.Append("<FILE NAME=\"" + YZBW3 + "\" CRCVALUE=\"0953C427\"/>" + Environment.NewLine);
                YZBW3CRCSJ.Append("</CRC>" + Environment.NewLine);

                //生成CRC校验文件
                FileStream YZBW3CRCWJ = new FileStream(savePath + "\\" + YZBW3CRC, FileMode.Create);
                StreamWriter YZBW3CRCSWrit = new StreamWriter(YZBW3CRCWJ, Decoding);
                YZBW3CRCSWrit.Write(YZBW3CRCSJ);
                YZBW3CRCSWrit.Close();
                YZBW3CRCWJ.Close();
                #endregion 报文3 CRC校验

                #region 报文3预制报文
                //海关完税凭证
                StringBuilder HGWSPZYZBW = new StringBuilder();
                // The customs list mirrors the transport list's layout under its own DTD name and
                // SCHEMA NAME.
                HGWSPZYZBW.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                HGWSPZYZBW.Append("<!DOCTYPE SCHEMA SYSTEM \"HGWSPZDKLJK.dtd\">" + Environment.NewLine);
                HGWSPZYZBW.Append("<SCHEMA NAME=\"HGWSPZDKL\" CHSNAME=\"增值税海关完税凭证抵扣清单\" SSSQ=\"" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyyMM") + "\" CRC=\"" + YZBW3CRC + "\">" + Environment.NewLine);
                // As with the transport list, RECORDCOUNT equals the grid count that drives the
                // loop, so the attribute and the number of Record elements match.
                HGWSPZYZBW.Append("<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + App.SelectedQYXX.QYMC + "\" SBRQ=\"" + Convert.ToDateTime(tbTBSJ.Text).ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + rdgVATTheCustomsDutyOn.DataSource.Count + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + App.SelectedQYXX.QYMC + "\">" + Environment.NewLine);
                HGWSPZYZBW.Append("<Records>" + Environment.NewLine);
                for (int i = 0; i < rdgVATTheCustomsDutyOn.DataSource.Count; i++)
                {
                    HGWSPZYZBW.Append("					<Record ");
                    // Every customs attribute, text and date included, falls back to "0" when
                    // blank or "— —".
                    if (rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Equals("— —"))
                    {
                        HGWSPZYZBW.Append("FPHM=\"" + rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber + "\" ");
                    }
                    else
                    {
                        HGWSPZYZBW.Append("FPHM=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Equals("— —"))
                    {
                        HGWSPZYZBW.Append("JKKADM=\"" + rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo + "\" ");
                    }
                    else
                    {
                        HGWSPZYZBW.Append("JKKADM=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Equals("— —"))
                    {
                        HGWSPZYZBW.Append("JKKAMC=\"" + rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName + "\" ");
                    }
                    else
                    {
                        HGWSPZYZBW.Append("JKKAMC=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Equals("— —"))
                    {
                        // IssuedDate is reparsed and written as yyyy-MM-dd; an unparsable value
                        // throws before the customs list is written, after its CRC file already
                        // exists.
                        HGWSPZYZBW.Append("TFRQ=\"" + Convert.ToDateTime(rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate).ToString("yyyy-MM-dd") + "\" ");
                    }
                    else
                    {
                        HGWSPZYZBW.Append("TFRQ=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        HGWSPZYZBW.Append("SE=\"" + rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount + "\" ");
                    }
                    else
                    {
                        HGWSPZYZBW.Append("SE=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].Remark != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].Remark.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].Remark.Equals("— —"))
                    {
                        // BZ is last and carries the closing "/>" in both branches.
                        HGWSPZYZBW.Append("BZ=\"" + rdgVATTheCustomsDutyOn.DataSource[i].Remark + "\"/>" + Environment.NewLine);
                    }
                    else
                    {
                        HGWSPZYZBW.Append("BZ=\"0\"/>" + Environment.NewLine);
                    }
                }
                HGWSPZYZBW.Append("</Records>" + Environment.NewLine);
                HGWSPZYZBW.Append("</TAXPAYER>" + Environment.NewLine);
                HGWSPZYZBW.Append("</SCHEMA>" + Environment.NewLine);

                //生成税控抵扣需要的XML文件
                FileStream HGWSPZYZobj = new FileStream(savePath + "\\" + YZBW3, FileMode.Create);
                StreamWriter HGWSPZYZswriter = new StreamWriter(HGWSPZYZobj, Decoding);
                // Written only to the main folder. After this file the package is complete and
                // control reaches the success message.
                HGWSPZYZswriter.Write(HGWSPZYZBW.Replace(",", ""));//删除报文中出现的逗号
                HGWSPZYZswriter.Close();
                HGWSPZYZobj.Close();
                #endregion 报文3预制报文

                //运行完成
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage,"生成手工申报文件成功");
            }
            catch (Exception ex)
            {
                // Rethrowing passes the exception to the caller. Nothing here deletes the files
                // already written, so a failed run can leave a partial set next to files from an
                // earlier run with the same names.
                throw ex;
            }
        }
        #endregion 生成手工申报文件
    }
}
