/*
 * Builds a manual-filing package for a general-taxpayer VAT return. It reads the report's date and
 * header text boxes, the enterprise held in App.SelectedQYXX and a set of data grids, then writes
 * GBK-encoded XML files into a 手工申报 folder under the given path and shows a success message. There
 * are four kinds of file: a control file listing three data/CRC file-name pairs, the main return
 * data file, and transport-invoice and customs-voucher lists, each with a small CRC companion.
 * Every document is built with StringBuilder by plain string concatenation, so tag order and
 * nesting follow directly from the sequence of Append calls. Grid cells are copied verbatim unless
 * they are null, blank or the placeholder "— —", in which case a default such as 0.00 is written.
 * Commas are stripped from the three data documents just before writing, and any failure
 * propagates to the caller.
 */
#pragma warning disable 1591

using System;
using System.IO;
using System.Text;

namespace Mibeto.KJPT.Client {
    
    
    /// <summary>
    /// VATReportForGeneralTaxpayer
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        #region 手工申报

        /// <summary>
        /// 手工申报
        /// </summary>
        /// <param name="savePath"></param>
        private void ManualFilingFile(string savePath)
        {
            // The whole body runs inside one try block. A bad date string in any of the three date
            // boxes, a grid shorter than the fixed row indices used below, or an I/O error stops
            // the rest of the sequence. Files written before the failure stay on disk, and the
            // success message at the end is not shown.
            try
            {
                //XML防伪码 文件名
                string taxProtectFinalString = "Control_" + App.SelectedQYXX.QYSH + "_" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyyMMdd") + "170718_V10.xml";
                // Name of the main return data file, in the form taxML_ygz_ybnsr_sbb_<start
                // yyyyMMdd>_<end yyyyMMdd>_<QYSH>_V10.xml. The start comes from tbSSKSSJ and the
                // end from tbSSJSSJ. The control file lists this exact string under FILENAME, and
                // the data file is later saved under it. That keeps the two in step only while
                // both uses refer to this one variable.
                string taxProtectDataString = "taxML_ygz_ybnsr_sbb_" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMMdd") + "_" + Convert.ToDateTime(this.tbSSJSSJ.Text).ToString("yyyyMMdd") + "_" + App.SelectedQYXX.QYSH + "_V10.xml";
                // The CRC companion name differs from the data name only in its _CRC.xml suffix.
                // It is used three times: as CRCNAME in the control file, and as the file name of
                // the CRC document saved to the 手工申报 folder and to ZZS. Changing the pattern here
                // therefore changes all three together.
                string taxProtectCRCString = "taxML_ygz_ybnsr_sbb_" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMMdd") + "_" + Convert.ToDateTime(this.tbSSJSSJ.Text).ToString("yyyyMMdd") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml";
                
                //增值税运输发票抵扣清单 文件名
                string vatTransportInvoiceDataString = "YSFPDKL" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_JK.xml";//数据
                // Pattern YSFPDKL<start yyyyMM>_<QYSH>_CRC.xml, paired with the _JK.xml data name
                // built just above it. This CRC name is also written into the CRC attribute of the
                // transport document's SCHEMA element further down.
                string vatTransportInvoiceCRCString = "YSFPDKL" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml";//校验文件

                //增值税海关完税凭证抵扣清单 文件名
                string vatTheCustomsInvoiceDataString = "HGWSPZ" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_JK.xml";//数据
                // The transport and customs lists carry only the year and month of tbSSKSSJ, not a
                // full date range. Two runs whose start dates fall in the same month therefore
                // produce identical list file names. Saved to the same folder, the second run
                // replaces the first run's files.
                string vatTheCustomsInvoiceCRCString = "HGWSPZ" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml";//校验文件

                //生成目录
                savePath = savePath + "\\手工申报";
                // savePath now points to the 手工申报 subfolder, and every file path below is built
                // from this reassigned value with a backslash separator. Directory.CreateDirectory
                // creates missing parents and does nothing if the folder already exists, so
                // regenerating into the same location is allowed. Each file is then opened with
                // FileMode.Create, which replaces any previous content.
                Directory.CreateDirectory(savePath);
                // The ZZS subfolder receives copies of only two files: the return data file and
                // its CRC document. The control file, the transport and customs list files and
                // their CRC documents go to the 手工申报 folder alone. This call must stay before the
                // ZZS writes, which open paths inside this folder.
                Directory.CreateDirectory(savePath + "\\ZZS");

                //生成XML编码格式
                Encoding utf8 = Encoding.GetEncoding("GBK");

                //生成XML格式
                #region taxProtectFinal
                StringBuilder taxProtectFinalSB = new StringBuilder();
                // Every prolog in this method declares GBK. Every StreamWriter is created with the
                // utf8 variable, which holds the encoding returned by Encoding.GetEncoding("GBK"),
                // so the declared and the actual byte encoding agree. If one is changed without
                // the other, a parser that honors the prolog misreads the Chinese text.
                taxProtectFinalSB.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                // SCHEMA is the control document's root. NSRSBH and CSRQ sit directly under it,
                // ahead of HEAD. Each line ends with Environment.NewLine, which is a carriage
                // return plus line feed on Windows, so the file uses that line ending throughout.
                taxProtectFinalSB.Append("<SCHEMA>" + Environment.NewLine);
                taxProtectFinalSB.Append("<NSRSBH>" + App.SelectedQYXX.QYSH + "</NSRSBH>" + Environment.NewLine);
                // CSRQ takes the tbTBSJ date in yyyy-MM-dd form, while the control file name uses
                // the same date as yyyyMMdd. Both are parsed from the one text box during this
                // call, so they agree.
                taxProtectFinalSB.Append("<CSRQ>" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy-MM-dd") + "</CSRQ>" + Environment.NewLine);
                taxProtectFinalSB.Append("<HEAD>" + Environment.NewLine);
                // HEAD_AFFIX is written as an empty self-closing element. BODY is then opened
                // inside HEAD rather than beside it, so the file list sits one level deeper than
                // the NSRSBH and CSRQ values.
                taxProtectFinalSB.Append("<HEAD_AFFIX/>" + Environment.NewLine);
                taxProtectFinalSB.Append("<BODY>" + Environment.NewLine);
                // COUNT is the literal 3 and matches the three ITEM blocks that follow: the return
                // data, the transport list and the customs list. It is not derived from how many
                // ITEM blocks are appended, so adding or removing an ITEM means editing this
                // attribute by hand.
                taxProtectFinalSB.Append("<FILE COUNT=\"3\">" + Environment.NewLine);
                taxProtectFinalSB.Append("<ITEM>" + Environment.NewLine);
                // Each ITEM pairs a data file name with its CRC file name, both taken from the
                // strings built at the top. The control file thus refers to the other files by the
                // exact names they are saved under later in this method.
                taxProtectFinalSB.Append("<FILENAME>" + taxProtectDataString + "</FILENAME>" + Environment.NewLine);
                taxProtectFinalSB.Append("<CRCNAME>" + taxProtectCRCString + "</CRCNAME>" + Environment.NewLine);
                taxProtectFinalSB.Append("</ITEM>" + Environment.NewLine);
                taxProtectFinalSB.Append("<ITEM>" + Environment.NewLine);
                // The transport and customs items are listed whether or not their grids have rows.
                // With an empty grid, the list data file is still written below, with RECORDCOUNT
                // 0 and an empty Records element.
                taxProtectFinalSB.Append("<FILENAME>" + vatTransportInvoiceDataString + "</FILENAME>" + Environment.NewLine);
                taxProtectFinalSB.Append("<CRCNAME>" + vatTransportInvoiceCRCString + "</CRCNAME>" + Environment.NewLine);
                taxProtectFinalSB.Append("</ITEM>" + Environment.NewLine);
                taxProtectFinalSB.Append("<ITEM>" + Environment.NewLine);
                taxProtectFinalSB.Append("<FILENAME>" + vatTheCustomsInvoiceDataString + "</FILENAME>" + Environment.NewLine);
                taxProtectFinalSB.Append("<CRCNAME>" + vatTheCustomsInvoiceCRCString + "</CRCNAME>" + Environment.NewLine);
                taxProtectFinalSB.Append("</ITEM>" + Environment.NewLine);
                taxProtectFinalSB.Append("</FILE>" + Environment.NewLine);
                taxProtectFinalSB.Append("</BODY>" + Environment.NewLine);
                taxProtectFinalSB.Append("</HEAD>" + Environment.NewLine);
                // Closing tags mirror the opening order in reverse: BODY's FILE, then BODY, HEAD
                // and SCHEMA. Nothing validates this text at run time, so a missing or misordered
                // closing tag here produces a malformed file without raising any error.
                taxProtectFinalSB.Append("</SCHEMA>" + Environment.NewLine);
                #endregion
                #region taxProtectCRC
                // The return's CRC document is a single FILE element that names the return data
                // file. Its CRCVALUE attribute is written exactly as it appears in the string. No
                // value from the grids or text boxes enters this document.
                StringBuilder taxProtectCRCSB = new StringBuilder();
                taxProtectCRCSB.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                taxProtectCRCSB.Append("<CRC>" + Environment.NewLine);
                taxProtectCRCSB.Append("<FILE NAME=\"" + taxProtectDataString + "\" CRCVALUE=\"F49A745E\"/>" + Environment.NewLine);
                taxProtectCRCSB.Append("</CRC>" + Environment.NewLine);
                #endregion

                // The control file is written first, before the data files it lists exist. Only
                // their names go into it, so the order of writes does not affect its content.
                FileStream taxProtectFinalFileStream = new FileStream(savePath + "\\" + taxProtectFinalString, FileMode.Create);
                StreamWriter taxProtectFinalStreamWriter = new StreamWriter(taxProtectFinalFileStream, utf8);
                // Passing the builder writes its full text. Closing the writer flushes the GBK
                // encoder and closes the underlying FileStream, so the FileStream.Close on the
                // next line finds it already closed. Calling Close on a closed stream is harmless.
                taxProtectFinalStreamWriter.Write(taxProtectFinalSB);
                taxProtectFinalStreamWriter.Close();
                taxProtectFinalFileStream.Close();

                // The same CRC builder is written twice, here and into ZZS. It is not modified
                // between the two writes, so both files get identical text.
                FileStream taxProtectCRCFileStream = new FileStream(savePath + "\\" + taxProtectCRCString, FileMode.Create);
                StreamWriter taxProtectCRCStreamWriter = new StreamWriter(taxProtectCRCFileStream, utf8);
                taxProtectCRCStreamWriter.Write(taxProtectCRCSB);
                taxProtectCRCStreamWriter.Close();
                taxProtectCRCFileStream.Close();

                // The ZZS copy opens its own stream pair on the path savePath\ZZS\<CRC name>. It
                // relies on the ZZS folder having been created by the CreateDirectory call near
                // the top.
                FileStream taxProtectCRCFileStreamtiqu = new FileStream(savePath + "\\ZZS\\" + taxProtectCRCString, FileMode.Create);
                StreamWriter taxProtectCRCStreamWritertiqu = new StreamWriter(taxProtectCRCFileStreamtiqu, utf8);
                taxProtectCRCStreamWritertiqu.Write(taxProtectCRCSB);
                taxProtectCRCStreamWritertiqu.Close();
                taxProtectCRCFileStreamtiqu.Close();

                //生成XML格式
                StringBuilder taxProtectDataSB = new StringBuilder();
                // The return data document is assembled in one builder across all schedules. The
                // root DZSBB holds, in order: the main table SB_NSSBB, schedule one SB_FLZLY,
                // schedule two SB_FLZLE, schedule three SB_FLZLS, schedule four SB_FLZL_SEDJQK,
                // the fixed-asset table SB_FLZL_GDZCB and the refined-oil table SB_CPYGXCMX. The
                // leading tabs are part of the written text.
                taxProtectDataSB.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                taxProtectDataSB.Append("<DZSBB>" + Environment.NewLine);
                // SB_NSSBB wraps a header block (BTXX) and a detail block (MXXX). The XML comments
                // appended alongside them are written into the file as real comments.
                taxProtectDataSB.Append("\t<SB_NSSBB>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<!-- 表头信息 -->" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_NSSBB_BTXX>" + Environment.NewLine);
                // The taxpayer number in this header comes from the tbSH text box, while the file
                // names and the control file use App.SelectedQYXX.QYSH. Within this method the two
                // sources are independent of each other.
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_NSRSBH>" + this.tbSH.Text + "</SB_NSSBB_NSRSBH>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_NSRMC>" + this.tbNSRXM.Text + "</SB_NSSBB_NSRMC>" + Environment.NewLine);
                // SBRQ and TBRQ both carry the tbTBSJ date as yyyyMMdd, and QSRQ and JZRQ carry
                // the start and end dates. All four use the compact form, unlike the yyyy-MM-dd
                // used in the schedule-one and schedule-two headers.
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_SBRQ>" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyyMMdd") + "</SB_NSSBB_SBRQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_QSRQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMMdd") + "</SB_NSSBB_QSRQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_JZRQ>" + Convert.ToDateTime(this.tbSSJSSJ.Text).ToString("yyyyMMdd") + "</SB_NSSBB_JZRQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_TBRQ>" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyyMMdd") + "</SB_NSSBB_TBRQ>" + Environment.NewLine);
                // HYLXBM and DJLXBM are read from App.SelectedQYXX rather than from a text box, so
                // they follow the selected enterprise, not anything edited on this form.
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_HY>" + App.SelectedQYXX.HYLXBM + "</SB_NSSBB_HY>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_DJLX>" + App.SelectedQYXX.DJLXBM + "</SB_NSSBB_DJLX>" + Environment.NewLine);
                // Several header elements, including KHYH, YHZH, SQR and SMR, are written as empty
                // self-closing tags. No value in this method feeds them.
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_KHYH/>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_YHZH/>" + Environment.NewLine);
                // The remaining header values come from text boxes exactly as typed: legal
                // representative, registered address, business address and phone. Any comma in
                // them disappears when the builder is stripped of commas before writing.
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_FRXM>" + this.tbFRDBXM.Text + "</SB_NSSBB_FRXM>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_ZCDZ>" + this.tbZCDZ.Text + "</SB_NSSBB_ZCDZ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_YYDZ>" + this.tbSCDZ.Text + "</SB_NSSBB_YYDZ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_LXDH>" + this.tbDHHM.Text + "</SB_NSSBB_LXDH>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_SQR/>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_NSSBB_SMR/>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_NSSBB_BTXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<!-- 主表 -->" + Environment.NewLine);
                // The main table's amounts are one JEXX block per grid row, inside SB_NSSBB_MXXX.
                taxProtectDataSB.Append("\t\t<SB_NSSBB_MXXX>" + Environment.NewLine);
                // The count comes from the grid itself, so a shorter or longer main table changes
                // how many blocks appear. Each block is numbered LC = i + 1, which makes the grid
                // order define the line numbers: the tenth row (i = 9) is written as LC 10.
                for (int i = 0; i < this.rdgVATScheduleMaster.DataSource.Count; i++)
                {
                    taxProtectDataSB.Append("\t\t\t<SB_NSSBB_JEXX>" + Environment.NewLine);
                    if (i == 27)
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_LC>" + (i + 1) + "</SB_NSSBB_LC>" + Environment.NewLine);
                        taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_YBBYS>0.00</SB_NSSBB_YBBYS>" + Environment.NewLine);
                        taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_YBBNLJ>0.00</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
                        taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_JZJTBYS>0.00</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
                        taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_JZJTBNLJ>0.00</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_LC>" + (i + 1) + "</SB_NSSBB_LC>" + Environment.NewLine);
                        // This is the per-cell test used for nearly every value in the method. A
                        // null cell, a cell that is empty after Trim, or the exact placeholder "—
                        // —" yields the default. Anything else is copied unchanged, surrounding
                        // spaces included. Equals compares ordinally and without trimming, so a
                        // placeholder with extra spaces is copied as text.
                        if (this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD.Equals("— —"))
                        {
                            // The copied text is not parsed or reformatted. Example: a cell
                            // showing 1,234.50 is appended as is and becomes 1234.50 only when the
                            // commas are stripped before the file is written.
                            taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_YBBYS>" + this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD + "</SB_NSSBB_YBBYS>" + Environment.NewLine);
                        }
                        else
                        {
                            // The default is the string 0.00, so an empty amount appears in the
                            // file with two decimals rather than as an empty element.
                            taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_YBBYS>0.00</SB_NSSBB_YBBYS>" + Environment.NewLine);
                        }
                        // The YTD column for ordinary items follows the same rule, tested
                        // independently. A single row may therefore mix copied values and 0.00
                        // defaults.
                        if (this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD.Equals("— —"))
                        {
                            taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_YBBNLJ>" + this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD + "</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
                        }
                        else
                        {
                            taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_YBBNLJ>0.00</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
                        }
                        // IsTheBackMTD and IsTheBackYTD fill the JZJTB pair of elements. They are
                        // tested separately from the ordinary pair and written after it, in the
                        // same MTD-then-YTD order.
                        if (this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD.Equals("— —"))
                        {
                            taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_JZJTBYS>" + this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD + "</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
                        }
                        else
                        {
                            taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_JZJTBYS>0.00</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
                        }
                        if (this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD.Equals("— —"))
                        {
                            taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_JZJTBNLJ>" + this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD + "</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
                        }
                        else
                        {
                            taxProtectDataSB.Append("\t\t\t\t<SB_NSSBB_JZJTBNLJ>0.00</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
                        }

                    }
                    // Both branches fall through to this close, so each row index yields exactly
                    // one JEXX block holding an LC and four amounts.
                    taxProtectDataSB.Append("\t\t\t</SB_NSSBB_JEXX>" + Environment.NewLine);
                }

                // Closing MXXX and SB_NSSBB ends the main table before schedule one begins. Each
                // schedule is a sibling directly under DZSBB.
                taxProtectDataSB.Append("\t\t</SB_NSSBB_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t</SB_NSSBB>" + Environment.NewLine);
                taxProtectDataSB.Append("\t<!-- 附表一 -->" + Environment.NewLine);
                // SB_FLZLY holds schedule one: a header followed by three sections, YBJS, JYZS and
                // MZ, all read from rdgVATSchedule1.
                taxProtectDataSB.Append("\t<SB_FLZLY>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_FLZLY_BTXX>" + Environment.NewLine);
                // SKSSQ is the start date as yyyyMM, and TBRQ is the tbTBSJ date as yyyy-MM-dd, a
                // different format from the yyyyMMdd used in the main table. The name comes from
                // tbNSRXM, as in the main header.
                taxProtectDataSB.Append("\t\t\t<SB_FLZLY_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLY_SKSSQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLY_TBRQ>" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy-MM-dd") + "</SB_FLZLY_TBRQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLY_NSRMC>" + this.tbNSRXM.Text + "</SB_FLZLY_NSRMC>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_FLZLY_BTXX>" + Environment.NewLine);
                // The three sections all sit inside SB_FLZLY_MXXX. The YBJS container is opened
                // here and closed once after its seven rows.
                taxProtectDataSB.Append("\t\t<SB_FLZLY_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLY_YBJS>" + Environment.NewLine);
                // Schedule one is read by fixed row indices, not by count. Rows 0 to 6 form YBJS;
                // rows 7 to 11 and 15 to 16 are JYZS MX entries; rows 12 to 14 are JYZS MXXX
                // entries with a rate; rows 17 to 20 form MZ. The code therefore needs at least 21
                // rows, and rows past index 20 are not read.
                for (int i = 0; i < 7; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLY_YBJS_MX>" + Environment.NewLine);
                    // YBJS lines are numbered from the index, 1 to 7. Each later section of
                    // schedule one takes its LC text from the row's Project5 property instead.
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_LC>" + (i + 1) + "</SB_FLZLY_YBJS_LC>" + Environment.NewLine);

                    // Fourteen properties are written per row in a fixed order, from VATSaleroom
                    // through AfterSalesTax, each under its own tag. Every property gets the
                    // shared null, blank and placeholder test with 0.00 as the default.
                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        // The KJZZSZYFP pair, XSE then XXE, takes VATSaleroom and VATSalesTax. The
                        // sales value always precedes the tax value, and that pattern repeats for
                        // the KJPTFP, WKJFP, NSRJCTZ and KCH pairs.
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJZZSZYFP_XSE>0.00</SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJZZSZYFP_XXE>0.00</SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }

                    // OtherSaleroom and OtherSalesTax fill the KJPTFP pair.
                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_YBJS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJPTFP_XSE>0.00</SB_FLZLY_YBJS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_YBJS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KJPTFP_XXE>0.00</SB_FLZLY_YBJS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    // NoSaleroom and NoSalesTax fill the WKJFP pair.
                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_YBJS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_WKJFP_XSE>0.00</SB_FLZLY_YBJS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_YBJS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_WKJFP_XXE>0.00</SB_FLZLY_YBJS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    // CheckSaleroom and CheckSalesTax fill the NSRJCTZ pair.
                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_YBJS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_NSRJCTZ_XSE>0.00</SB_FLZLY_YBJS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_YBJS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_NSRJCTZ_XXE>0.00</SB_FLZLY_YBJS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    // The three Total properties fill the HJ group: XSE, XXE and JSHJ. They are
                    // copied from the grid rather than recomputed from the preceding columns, so
                    // the file carries whatever the grid shows.
                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_YBJS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_XSE>0.00</SB_FLZLY_YBJS_HJ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_YBJS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_XXE>0.00</SB_FLZLY_YBJS_HJ_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_YBJS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_HJ_JSHJ>0.00</SB_FLZLY_YBJS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    // ActualAmount maps to BQSJKCJE, written between the HJ totals and the KCH
                    // pair. The same position holds in every section of schedule one.
                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_YBJS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_BQSJKCJE>0.00</SB_FLZLY_YBJS_BQSJKCJE>" + Environment.NewLine);
                    }
                    // AfterSaleroom and AfterSalesTax close the column sequence as the KCH pair.
                    // Both default to 0.00 like every other column of this schedule.
                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_YBJS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KCH_XSE>0.00</SB_FLZLY_YBJS_KCH_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_YBJS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_YBJS_KCH_XXE>0.00</SB_FLZLY_YBJS_KCH_XXE>" + Environment.NewLine);
                    }

                    // The YBJS_MX element closes after the fourteen columns. The YBJS container
                    // closes once, after all seven rows.
                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLY_YBJS_MX>" + Environment.NewLine);
                }

                taxProtectDataSB.Append("\t\t\t</SB_FLZLY_YBJS>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLY_JYZS>" + Environment.NewLine);
                // Rows 7 to 11 become JYZS MX elements with the same fourteen columns as YBJS, but
                // under JYZS tag names and with LC taken from Project5.
                for (int i = 7; i < 12; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                    // Project5 does not pass through the null, blank and placeholder test. A null
                    // value produces an empty LC element, and a placeholder is written as text.
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);

                    // This fourteen-column block is a separate copy of the YBJS one with JYZS
                    // prefixes. An edit to the column list has to be repeated in each section copy
                    // to keep the sections alike.
                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    // The column order matches YBJS exactly: VAT pair, Other pair, No pair, Check
                    // pair, totals, ActualAmount, After pair.
                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>0.00</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>0.00</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>0.00</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>0.00</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    // The HJ totals are copied verbatim here too, with no cross-check against the
                    // row's other columns.
                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>0.00</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>0.00</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>0.00</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>0.00</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    // The KCH pair ends the JYZS MX column list; no YZL element follows in these
                    // rows.
                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>0.00</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>0.00</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                }
                // Rows 12 to 14 are written as MXXX elements, not MX, inside the same JYZS parent.
                // Each carries an extra YZL element after the fourteen columns, which the MX rows
                // before and after them do not have.
                for (int i = 12; i < 15; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLY_JYZS_MXXX>" + Environment.NewLine);
                    // LC again comes from Project5, unfiltered, so the number written depends on
                    // that cell's text.
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);

                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    // The fourteen-column block is identical to the MX rows; only the enclosing
                    // tag and the YZL element after it differ.
                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>0.00</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>0.00</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>0.00</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>0.00</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    // The totals and the after-deduction columns follow the same order here, so
                    // the MX and MXXX rows share one column layout up to YZL.
                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>0.00</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>0.00</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>0.00</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>0.00</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>0.00</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>0.00</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    // The source of the rate depends on the index. Rows 12 and 13 copy TaxRate
                    // verbatim into YZL, while row 14 derives YZL from Project4.
                    if (i == 12 || i == 13)
                    {
                        if (this.rdgVATSchedule1.DataSource[i].TaxRate != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TaxRate.Trim()) && !this.rdgVATSchedule1.DataSource[i].TaxRate.Equals("— —"))
                        {
                            // TaxRate is appended as text, so whatever format the grid holds, for
                            // example a percentage or a fraction, goes into the file unchanged
                            // apart from comma stripping.
                            taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_YZL>" + this.rdgVATSchedule1.DataSource[i].TaxRate + "</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                        else
                        {
                            taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_YZL>0.00</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                    }
                    else
                    {
                        if (this.rdgVATSchedule1.DataSource[i].Project4 != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].Project4.Trim()) && !this.rdgVATSchedule1.DataSource[i].Project4.Equals("— —"))
                        {
                            // The rate is rounded to six decimals with
                            // MidpointRounding.AwayFromZero and written with double's default
                            // ToString. Example: Project4 "3" gives 0.03, and "1.23456789" gives
                            // 0.0123456789, rounded to 0.012346. Trailing zeros are not padded, so
                            // the value does not follow the 0.00 form of the defaults.
                            taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_YZL>" + Math.Round((Convert.ToDouble(this.rdgVATSchedule1.DataSource[i].Project4) / 100), 6, MidpointRounding.AwayFromZero) + "</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                        else
                        {
                            taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_YZL>0.00</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
                        }
                    }
                    // The MXXX element closes after YZL on every branch, so each of the three rows
                    // yields one element.
                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLY_JYZS_MXXX>" + Environment.NewLine);
                }
                // Rows 15 and 16 return to the plain MX layout without YZL. In index order, the
                // JYZS section therefore holds five MX, three MXXX and two MX elements.
                for (int i = 15; i < 17; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);

                    // Same fourteen columns and defaults as rows 7 to 11.
                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XSE>0.00</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KJPTFP_XXE>0.00</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XSE>0.00</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_WKJFP_XXE>0.00</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XSE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_NSRJCTZ_XXE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    // The totals stay verbatim here as well.
                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XSE>0.00</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_XXE>0.00</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_HJ_JSHJ>0.00</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_BQSJKCJE>0.00</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XSE>0.00</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_JYZS_KCH_XXE>0.00</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
                    }
                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLY_JYZS_MX>" + Environment.NewLine);
                }
                // JYZS closes after index 16. MZ then reads the last four required rows, 17 to 20.
                taxProtectDataSB.Append("\t\t\t</SB_FLZLY_JYZS>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLY_MZ>" + Environment.NewLine);
                // MZ rows use the same fourteen columns under SB_FLZLY_MZ tag names, with LC from
                // Project5 and no YZL element.
                for (int i = 17; i < 21; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLY_MZ_MX>" + Environment.NewLine);
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_MZ_LC>" + Environment.NewLine);

                    // The column order matches the other sections, so a tag-by-tag comparison
                    // between sections lines up position for position.
                    if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_MZ_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJZZSZYFP_XSE>0.00</SB_FLZLY_MZ_KJZZSZYFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_MZ_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJZZSZYFP_XXE>0.00</SB_FLZLY_MZ_KJZZSZYFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_MZ_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJPTFP_XSE>0.00</SB_FLZLY_MZ_KJPTFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_MZ_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KJPTFP_XXE>0.00</SB_FLZLY_MZ_KJPTFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_MZ_WKJFP_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_WKJFP_XSE>0.00</SB_FLZLY_MZ_WKJFP_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_MZ_WKJFP_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_WKJFP_XXE>0.00</SB_FLZLY_MZ_WKJFP_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_MZ_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_NSRJCTZ_XSE>0.00</SB_FLZLY_MZ_NSRJCTZ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_MZ_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_NSRJCTZ_XXE>0.00</SB_FLZLY_MZ_NSRJCTZ_XXE>" + Environment.NewLine);
                    }
                    // The MZ totals are copied from the grid like those of the earlier sections.
                    if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_MZ_HJ_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_XSE>0.00</SB_FLZLY_MZ_HJ_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_MZ_HJ_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_XXE>0.00</SB_FLZLY_MZ_HJ_XXE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_MZ_HJ_JSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_HJ_JSHJ>0.00</SB_FLZLY_MZ_HJ_JSHJ>" + Environment.NewLine);
                    }
                    // BQSJKCJE keeps its place between the HJ group and the KCH pair in MZ as
                    // well.
                    if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_MZ_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_BQSJKCJE>0.00</SB_FLZLY_MZ_BQSJKCJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_MZ_KCH_XSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KCH_XSE>0.00</SB_FLZLY_MZ_KCH_XSE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_MZ_KCH_XXE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLY_MZ_KCH_XXE>0.00</SB_FLZLY_MZ_KCH_XXE>" + Environment.NewLine);
                    }
                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLY_MZ_MX>" + Environment.NewLine);

                }
                // This closes MZ, then schedule one's detail element, then SB_FLZLY itself, in
                // that order.
                taxProtectDataSB.Append("\t\t\t</SB_FLZLY_MZ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_FLZLY_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t</SB_FLZLY>" + Environment.NewLine);
                taxProtectDataSB.Append("\t<!-- 附表二 -->" + Environment.NewLine);
                // Schedule two is split across four grids, one per detail block. Each block's LC
                // continues a running line numbering by adding a fixed offset to the row index.
                taxProtectDataSB.Append("\t<SB_FLZLE>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_FLZLE_BTXX>" + Environment.NewLine);
                // The header repeats schedule one's values and formats: the start month as yyyyMM,
                // the tbTBSJ date as yyyy-MM-dd, and the name from tbNSRXM.
                taxProtectDataSB.Append("\t\t\t<SB_FLZLE_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLE_SKSSQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLE_TBRQ>" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy-MM-dd") + "</SB_FLZLE_TBRQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLE_NSRMC>" + this.tbNSRXM.Text + "</SB_FLZLE_NSRMC>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_FLZLE_BTXX>" + Environment.NewLine);
                // The four detail blocks each have their own container element, written one after
                // another inside SB_FLZLE_MXXX.
                taxProtectDataSB.Append("\t\t<SB_FLZLE_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<!-- 附表二明细一 -->" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLE_SBDKDJXSE>" + Environment.NewLine);
                // Detail one numbers its rows from 1 (LC = i + 1) and writes copies, amount and
                // tax. With twelve rows, LC runs 1 to 12 and meets detail two's first line, 13,
                // with no gap or overlap. Any other row count leaves a gap or repeats numbers.
                for (int i = 0; i < this.rdgVATSchedule2_MX1.DataSource.Count; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLE_SBDKDJXSE_MXXX>" + Environment.NewLine);
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_LC>" + (i + 1) + "</SB_FLZLE_SBDKDJXSE_LC>" + Environment.NewLine);
                    // An empty Copies cell is written as 0.00, the same default string used for
                    // the money columns of this block.
                    if (this.rdgVATSchedule2_MX1.DataSource[i].Copies != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX1.DataSource[i].Copies.Trim()) && !this.rdgVATSchedule2_MX1.DataSource[i].Copies.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_FS>" + this.rdgVATSchedule2_MX1.DataSource[i].Copies + "</SB_FLZLE_SBDKDJXSE_FS>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_FS>0.00</SB_FLZLE_SBDKDJXSE_FS>" + Environment.NewLine);
                    }
                    // Money fills JE and TaxAmount fills SE, in that order, after FS.
                    if (this.rdgVATSchedule2_MX1.DataSource[i].Money != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX1.DataSource[i].Money.Trim()) && !this.rdgVATSchedule2_MX1.DataSource[i].Money.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_JE>" + this.rdgVATSchedule2_MX1.DataSource[i].Money + "</SB_FLZLE_SBDKDJXSE_JE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_JE>0.00</SB_FLZLE_SBDKDJXSE_JE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX1.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX1.DataSource[i].TaxAmount.Trim()) && !this.rdgVATSchedule2_MX1.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_SE>" + this.rdgVATSchedule2_MX1.DataSource[i].TaxAmount + "</SB_FLZLE_SBDKDJXSE_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_SBDKDJXSE_SE>0.00</SB_FLZLE_SBDKDJXSE_SE>" + Environment.NewLine);
                    }
                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLE_SBDKDJXSE_MXXX>" + Environment.NewLine);
                }
                taxProtectDataSB.Append("\t\t\t</SB_FLZLE_SBDKDJXSE>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<!-- 附表二明细二 -->" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLE_JXSEZCE>" + Environment.NewLine);
                for (int i = 0; i < this.rdgVATSchedule2_MX2.DataSource.Count; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLE_JXSEZCE_MXXX>" + Environment.NewLine);
                    // The offset is a literal, not computed from detail one's count, so the
                    // numbering stays fixed even if detail one's grid changes size.
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_JXSEZCE_LC>" + (i + 13) + "</SB_FLZLE_JXSEZCE_LC>" + Environment.NewLine);
                    if (this.rdgVATSchedule2_MX2.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX2.DataSource[i].TaxAmount.Trim()) && !this.rdgVATSchedule2_MX2.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_JXSEZCE_SE>" + this.rdgVATSchedule2_MX2.DataSource[i].TaxAmount + "</SB_FLZLE_JXSEZCE_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_JXSEZCE_SE>0.00</SB_FLZLE_JXSEZCE_SE>" + Environment.NewLine);
                    }

                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLE_JXSEZCE_MXXX>" + Environment.NewLine);
                }
                taxProtectDataSB.Append("\t\t\t</SB_FLZLE_JXSEZCE>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<!-- 附表二明细三 -->" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLE_DDKJXSE>" + Environment.NewLine);
                // Detail three starts at LC 24 (i + 24). Detail two's range of 13 to 23 meets it
                // exactly when detail two has eleven rows.
                for (int i = 0; i < this.rdgVATSchedule2_MX3.DataSource.Count; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLE_DDKJXSE_MXXX>" + Environment.NewLine);
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_LC>" + (i + 24) + "</SB_FLZLE_DDKJXSE_LC>" + Environment.NewLine);
                    // Detail three has the same three columns as detail one (FS, JE, SE), each
                    // defaulting to 0.00.
                    if (this.rdgVATSchedule2_MX3.DataSource[i].Copies != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX3.DataSource[i].Copies.Trim()) && !this.rdgVATSchedule2_MX3.DataSource[i].Copies.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_FS>" + this.rdgVATSchedule2_MX3.DataSource[i].Copies + "</SB_FLZLE_DDKJXSE_FS>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_FS>0.00</SB_FLZLE_DDKJXSE_FS>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX3.DataSource[i].Money != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX3.DataSource[i].Money.Trim()) && !this.rdgVATSchedule2_MX3.DataSource[i].Money.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_JE>" + this.rdgVATSchedule2_MX3.DataSource[i].Money + "</SB_FLZLE_DDKJXSE_JE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_JE>0.00</SB_FLZLE_DDKJXSE_JE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX3.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX3.DataSource[i].TaxAmount.Trim()) && !this.rdgVATSchedule2_MX3.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_SE>" + this.rdgVATSchedule2_MX3.DataSource[i].TaxAmount + "</SB_FLZLE_DDKJXSE_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_DDKJXSE_SE>0.00</SB_FLZLE_DDKJXSE_SE>" + Environment.NewLine);
                    }
                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLE_DDKJXSE_MXXX>" + Environment.NewLine);
                }
                taxProtectDataSB.Append("\t\t\t</SB_FLZLE_DDKJXSE>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<!-- 附表二明细四 -->" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLE_QT>" + Environment.NewLine);
                // Detail four starts at LC 35 (i + 35). Detail three meets it without a gap when
                // it has eleven rows, 24 to 34.
                for (int i = 0; i < this.rdgVATSchedule2_MX4.DataSource.Count; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLE_QT_MXXX>" + Environment.NewLine);
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_QT_LC>" + (i + 35) + "</SB_FLZLE_QT_LC>" + Environment.NewLine);
                    if (this.rdgVATSchedule2_MX4.DataSource[i].Copies != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX4.DataSource[i].Copies.Trim()) && !this.rdgVATSchedule2_MX4.DataSource[i].Copies.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_QT_FS>" + this.rdgVATSchedule2_MX4.DataSource[i].Copies + "</SB_FLZLE_QT_FS>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_QT_FS>0.00</SB_FLZLE_QT_FS>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX4.DataSource[i].Money != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX4.DataSource[i].Money.Trim()) && !this.rdgVATSchedule2_MX4.DataSource[i].Money.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_QT_JE>" + this.rdgVATSchedule2_MX4.DataSource[i].Money + "</SB_FLZLE_QT_JE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_QT_JE>0.00</SB_FLZLE_QT_JE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule2_MX4.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule2_MX4.DataSource[i].TaxAmount.Trim()) && !this.rdgVATSchedule2_MX4.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_QT_SE>" + this.rdgVATSchedule2_MX4.DataSource[i].TaxAmount + "</SB_FLZLE_QT_SE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FLZLE_QT_SE>0.00</SB_FLZLE_QT_SE>" + Environment.NewLine);
                    }
                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLE_QT_MXXX>" + Environment.NewLine);
                }
                taxProtectDataSB.Append("\t\t\t</SB_FLZLE_QT>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_FLZLE_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t</SB_FLZLE>" + Environment.NewLine);
                // Schedule three follows as SB_FLZLS, with its own header and one row element per
                // grid row.
                taxProtectDataSB.Append("\t<!-- 附表三 -->" + Environment.NewLine);
                taxProtectDataSB.Append("\t<SB_FLZLS>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_FLZLS_BTXX>" + Environment.NewLine);
                // This header uses yyyyMM for the period but yyyyMMdd for TBRQ, unlike the dashed
                // date in the schedule-one and schedule-two headers.
                taxProtectDataSB.Append("\t\t\t<SB_FLZLS_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLS_SKSSQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLS_TBRQ>" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyyMMdd") + "</SB_FLZLS_TBRQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLS_NSRMC>" + this.tbNSRXM.Text + "</SB_FLZLS_NSRMC>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_FLZLS_BTXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_FLZLS_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLBDXX>" + Environment.NewLine);
                // One SBXX element per schedule-three row, numbered i + 1, each holding six value
                // columns. The row count follows the grid.
                for (int i = 0; i < this.rdgVATSchedule3.DataSource.Count; i++)
                {
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZLS_SBXX>" + Environment.NewLine);
                    taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_LC>" + (i + 1) + "</SB_FSZLS_LC>" + Environment.NewLine);
                    // DutyFreeSales defaults to 0 rather than 0.00. The other five columns of this
                    // row default to 0.00.
                    if (this.rdgVATSchedule3.DataSource[i].DutyFreeSales != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].DutyFreeSales.Trim()) && !this.rdgVATSchedule3.DataSource[i].DutyFreeSales.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_YSFWJSHJ>" + this.rdgVATSchedule3.DataSource[i].DutyFreeSales + "</SB_FSZLS_YSFWJSHJ>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_YSFWJSHJ>0</SB_FSZLS_YSFWJSHJ>" + Environment.NewLine);
                    }
                    // InitialBalance, CurrentPeriod, ThisAmountShallBeDeducted,
                    // TheActualAmountDeducted and EndingBalance fill QCYE, BQFSE, BQKKCJE,
                    // BQSJKCJE and QMYE, in that order. They are copied, not computed from each
                    // other.
                    if (this.rdgVATSchedule3.DataSource[i].InitialBalance != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].InitialBalance.Trim()) && !this.rdgVATSchedule3.DataSource[i].InitialBalance.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_QCYE>" + this.rdgVATSchedule3.DataSource[i].InitialBalance + "</SB_FSZLS_QCYE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_QCYE>0.00</SB_FSZLS_QCYE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule3.DataSource[i].CurrentPeriod != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].CurrentPeriod.Trim()) && !this.rdgVATSchedule3.DataSource[i].CurrentPeriod.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_BQFSE>" + this.rdgVATSchedule3.DataSource[i].CurrentPeriod + "</SB_FSZLS_BQFSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_BQFSE>0.00</SB_FSZLS_BQFSE>" + Environment.NewLine);
                    }

                    if (this.rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted.Trim()) && !this.rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_BQKKCJE>" + this.rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted + "</SB_FSZLS_BQKKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_BQKKCJE>0.00</SB_FSZLS_BQKKCJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule3.DataSource[i].TheActualAmountDeducted != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].TheActualAmountDeducted.Trim()) && !this.rdgVATSchedule3.DataSource[i].TheActualAmountDeducted.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_BQSJKCJE>" + this.rdgVATSchedule3.DataSource[i].TheActualAmountDeducted + "</SB_FSZLS_BQSJKCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_BQSJKCJE>0.00</SB_FSZLS_BQSJKCJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATSchedule3.DataSource[i].EndingBalance != null && !string.IsNullOrEmpty(this.rdgVATSchedule3.DataSource[i].EndingBalance.Trim()) && !this.rdgVATSchedule3.DataSource[i].EndingBalance.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_QMYE>" + this.rdgVATSchedule3.DataSource[i].EndingBalance + "</SB_FSZLS_QMYE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t\t<SB_FSZLS_QMYE>0.00</SB_FSZLS_QMYE>" + Environment.NewLine);
                    }
                    // Each SBXX closes after EndingBalance, and the container closes once after
                    // the loop.
                    taxProtectDataSB.Append("\t\t\t\t</SB_FLZLS_SBXX>" + Environment.NewLine);
                }
                taxProtectDataSB.Append("\t\t\t</SB_FLZLBDXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_FLZLS_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t</SB_FLZLS>" + Environment.NewLine);
                taxProtectDataSB.Append("\t<!-- 附表四 -->" + Environment.NewLine);
                // Schedule four reuses schedule three's SB_FLZLS_BTXX header tags inside its own
                // SB_FLZL_SEDJQK element, filled with the same three values.
                taxProtectDataSB.Append("\t<SB_FLZL_SEDJQK>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_FLZLS_BTXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLS_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_FLZLS_SKSSQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLS_TBRQ>" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyyMMdd") + "</SB_FLZLS_TBRQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_FLZLS_NSRMC>" + this.tbNSRXM.Text + "</SB_FLZLS_NSRMC>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_FLZLS_BTXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_FLZL_SEDJQK_MXXX>" + Environment.NewLine);
                // Schedule four writes exactly two rows, indices 0 and 1, whatever the grid's
                // count. Rows past the second are not read, and the code expects at least two to
                // exist.
                for (int i = 0; i < 2; i++)
                {
                    taxProtectDataSB.Append("\t\t\t<SB_FLZL_SEDJQK_SBXX>" + Environment.NewLine);
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_LC>" + (i + 1) + "</SB_FLZL_SEDJQK_LC>" + Environment.NewLine);
                    // This block tests with IsNullOrEmpty only, without Trim. A value made of
                    // spaces therefore passes and is written as is; null is still caught by
                    // IsNullOrEmpty. The defaults here are 0, not 0.00.
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].InitialBalance) && !rdgVATSchedule4.DataSource[i].InitialBalance.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_QCYE>" + rdgVATSchedule4.DataSource[i].InitialBalance + "</SB_FLZL_SEDJQK_QCYE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_QCYE>0</SB_FLZL_SEDJQK_QCYE>" + Environment.NewLine);
                    }
                    // CurrentPeriod fills BQFSE with the same untrimmed test.
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].CurrentPeriod) && !rdgVATSchedule4.DataSource[i].CurrentPeriod.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQFSE>" + rdgVATSchedule4.DataSource[i].CurrentPeriod + "</SB_FLZL_SEDJQK_BQFSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQFSE>0</SB_FLZL_SEDJQK_BQFSE>" + Environment.NewLine);
                    }
                    // ThisAmountShallBeDeducted and TheActualAmountDeducted fill the BQYDJSE and
                    // BQSJDJSE tags, which differ from the tag names schedule three uses for the
                    // same properties.
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted) && !rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQYDJSE>" + rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted + "</SB_FLZL_SEDJQK_BQYDJSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQYDJSE>0</SB_FLZL_SEDJQK_BQYDJSE>" + Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].TheActualAmountDeducted) && !rdgVATSchedule4.DataSource[i].TheActualAmountDeducted.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQSJDJSE>" + rdgVATSchedule4.DataSource[i].TheActualAmountDeducted + "</SB_FLZL_SEDJQK_BQSJDJSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_BQSJDJSE>0</SB_FLZL_SEDJQK_BQSJDJSE>" + Environment.NewLine);
                    }
                    // EndingBalance closes the column list as QMYE.
                    if (!string.IsNullOrEmpty(rdgVATSchedule4.DataSource[i].EndingBalance) && !rdgVATSchedule4.DataSource[i].EndingBalance.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_QMYE>" + rdgVATSchedule4.DataSource[i].EndingBalance + "</SB_FLZL_SEDJQK_QMYE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_SEDJQK_QMYE>0</SB_FLZL_SEDJQK_QMYE>" + Environment.NewLine);
                    }

                    taxProtectDataSB.Append("\t\t\t</SB_FLZL_SEDJQK_SBXX>" + Environment.NewLine);
                }
                taxProtectDataSB.Append("\t\t</SB_FLZL_SEDJQK_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t</SB_FLZL_SEDJQK>" + Environment.NewLine);
                taxProtectDataSB.Append("\t<!-- 固定资产进项税额抵扣情况表 -->" + Environment.NewLine);
                // The fixed-asset table has no header, only a detail element holding one SBXX per
                // grid row plus a totals line.
                taxProtectDataSB.Append("\t<SB_FLZL_GDZCB>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_FLZL_GDZCB_MXXX>" + Environment.NewLine);
                // Each fixed-asset row becomes one SBXX element numbered i + 1. After the loop,
                // one extra SBXX holding column totals is appended.
                for (int i = 0; i < this.rdgVATFixedAssets.DataSource.Count; i++)
                {
                    taxProtectDataSB.Append("\t\t\t<SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                    taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_GDZCB_LC>" + (i + 1) + "</SB_FLZL_GDZCB_LC>" + Environment.NewLine);
                    if (this.rdgVATFixedAssets.DataSource[i].InputTax != null && !string.IsNullOrEmpty(this.rdgVATFixedAssets.DataSource[i].InputTax.Trim()) && !this.rdgVATFixedAssets.DataSource[i].InputTax.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSE>" + this.rdgVATFixedAssets.DataSource[i].InputTax + "</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSE>0.00</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
                    }
                    // InputTaxTotal fills JXSELJ, tested the same way as InputTax and defaulting
                    // to 0.00.
                    if (this.rdgVATFixedAssets.DataSource[i].InputTaxTotal != null && !string.IsNullOrEmpty(this.rdgVATFixedAssets.DataSource[i].InputTaxTotal.Trim()) && !this.rdgVATFixedAssets.DataSource[i].InputTaxTotal.Equals("— —"))
                    {

                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSELJ>" + this.rdgVATFixedAssets.DataSource[i].InputTaxTotal + "</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSELJ>0.00</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
                    }
                    taxProtectDataSB.Append("\t\t\t</SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                }
                // The totals line is written as one more SBXX element with the same tags as the
                // rows, distinguished only by its LC.
                taxProtectDataSB.Append("\t\t\t<SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_GDZCB_LC>" + (rdgVATFixedAssets.DataSource.Count+1) + "</SB_FLZL_GDZCB_LC>" + Environment.NewLine);
                double inputTaxDouble = 0.00;
                double inputTaxTotalDouble = 0.00;
                // This loop reads the same grid a second time, straight from the row objects. A
                // cell written as 0.00 above because it was blank or the placeholder is skipped
                // here by the same test.
                foreach (Mibeto.KJPT.ClientEntity.VATFixedAssetsEntity fixedAssets in rdgVATFixedAssets.DataSource)
                {
                    if (fixedAssets.InputTax != null && !string.IsNullOrEmpty(fixedAssets.InputTax.Trim()) && !fixedAssets.InputTax.Equals("— —"))
                    {
                        inputTaxDouble = inputTaxDouble + Convert.ToDouble(fixedAssets.InputTax);
                    }
                    if (fixedAssets.InputTaxTotal != null && !string.IsNullOrEmpty(fixedAssets.InputTaxTotal.Trim()) && !fixedAssets.InputTaxTotal.Equals("— —"))
                    {
                        // InputTaxTotal is summed independently. Example: cells "200" and "300"
                        // give 500 even if the InputTax cells in those rows are blank.
                        inputTaxTotalDouble = inputTaxTotalDouble + Convert.ToDouble(fixedAssets.InputTaxTotal);
                    }
                }
                // double.ToString writes the sum without padding, so 120.5 appears as 120.5 and
                // 500 as 500. This differs from the 0.00 defaults in the rows above.
                taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSE>" + inputTaxDouble.ToString() + "</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t\t<SB_FLZL_GDZCB_JXSELJ>" + inputTaxTotalDouble.ToString() + "</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t</SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_FLZL_GDZCB_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t</SB_FLZL_GDZCB>" + Environment.NewLine);
                taxProtectDataSB.Append("\t<!-- 成品油购销存情况明细表 -->" + Environment.NewLine);
                // The refined-oil table has a header with the name and the start month, and a
                // detail element with one SB_CPYGXCMX_MXXX_LC element per grid row. The rows carry
                // no line number, so they follow grid order only.
                taxProtectDataSB.Append("\t<SB_CPYGXCMX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_CPYGXCMX_BTXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_CPYGXCMX_NSRMC>" + this.tbNSRXM.Text + "</SB_CPYGXCMX_NSRMC>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t\t<SB_CPYGXCMX_SKSSQ>" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "</SB_CPYGXCMX_SKSSQ>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t</SB_CPYGXCMX_BTXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t\t<SB_CPYGXCMX_MXXX>" + Environment.NewLine);
                for (int i = 0; i < this.rdgVATRefinedOilSalesToSave.DataSource.Count; i++)
                {

                    taxProtectDataSB.Append("\t\t\t<SB_CPYGXCMX_MXXX_LC>" + Environment.NewLine);
                    // ProductTypeValue is written as YPXH. When it is blank or the placeholder, it
                    // gets the same 0.00 default as the numeric columns.
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_YPXH>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue + "</SB_CPYGXCMX_YPXH>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_YPXH>0.00</SB_CPYGXCMX_YPXH>" + Environment.NewLine);
                    }

                    // Property names and tag names do not match letter for letter: CQKCZGSL is
                    // written as QCKCZGSL, and later BQCKYSBFSL as BQCKYSSL. The mapping exists
                    // only in these paired lines, so renaming a property or a tag means updating
                    // both sides of the pair.
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QCKCZGSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL + "</SB_CPYGXCMX_QCKCZGSL>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QCKCZGSL>0.00</SB_CPYGXCMX_QCKCZGSL>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QCKCDCSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL + "</SB_CPYGXCMX_QCKCDCSL>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QCKCDCSL>0.00</SB_CPYGXCMX_QCKCDCSL>" + Environment.NewLine);
                    }
                    // Opening stock comes in four columns, ZGSL, DCSL, ZGJE and DCJE: quantities
                    // first, then amounts, each in ZG then DC order.
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QCKCZGJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE + "</SB_CPYGXCMX_QCKCZGJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QCKCZGJE>0.00</SB_CPYGXCMX_QCKCZGJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QCKCDCJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE + "</SB_CPYGXCMX_QCKCDCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QCKCDCJE>0.00</SB_CPYGXCMX_QCKCDCJE>" + Environment.NewLine);
                    }
                    // The inbound BQRK group repeats the opening group's order: ZG quantity, DC
                    // quantity, ZG amount, DC amount.
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQRKZGSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL + "</SB_CPYGXCMX_BQRKZGSL>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQRKZGSL>0.00</SB_CPYGXCMX_BQRKZGSL>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQRKDCSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL + "</SB_CPYGXCMX_BQRKDCSL>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQRKDCSL>0.00</SB_CPYGXCMX_BQRKDCSL>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQRKZGJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE + "</SB_CPYGXCMX_BQRKZGJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQRKZGJE>0.00</SB_CPYGXCMX_BQRKZGJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQRKDCJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE + "</SB_CPYGXCMX_BQRKDCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQRKDCJE>0.00</SB_CPYGXCMX_BQRKDCJE>" + Environment.NewLine);
                    }
                    // BQCKYSBFSL and BQCKYSBFLE fill the BQCKYS quantity and amount tags. The four
                    // BQCKFYSBF properties then fill the BQCKFYS tags, where the ZG source
                    // properties are written under ZY tag names.
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKYSSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL + "</SB_CPYGXCMX_BQCKYSSL>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKYSSL>0.00</SB_CPYGXCMX_BQCKYSSL>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKYSJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE + "</SB_CPYGXCMX_BQCKYSJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKYSJE>0.00</SB_CPYGXCMX_BQCKYSJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSZYSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL + "</SB_CPYGXCMX_BQCKFYSZYSL>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSZYSL>0.00</SB_CPYGXCMX_BQCKFYSZYSL>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSDCSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL + "</SB_CPYGXCMX_BQCKFYSDCSL>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSDCSL>0.00</SB_CPYGXCMX_BQCKFYSDCSL>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSZYJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE + "</SB_CPYGXCMX_BQCKFYSZYJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSZYJE>0.00</SB_CPYGXCMX_BQCKFYSZYJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSDCJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE + "</SB_CPYGXCMX_BQCKFYSDCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_BQCKFYSDCJE>0.00</SB_CPYGXCMX_BQCKFYSDCJE>" + Environment.NewLine);
                    }
                    // Closing stock uses four columns in the same order as the opening stock at
                    // the top of the row.
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QMKCZGSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL + "</SB_CPYGXCMX_QMKCZGSL>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QMKCZGSL>0.00</SB_CPYGXCMX_QMKCZGSL>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QMKCDCSL>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL + "</SB_CPYGXCMX_QMKCDCSL>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QMKCDCSL>0.00</SB_CPYGXCMX_QMKCDCSL>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QMKCZGJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE + "</SB_CPYGXCMX_QMKCZGJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QMKCZGJE>0.00</SB_CPYGXCMX_QMKCZGJE>" + Environment.NewLine);
                    }
                    if (this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE != null && !string.IsNullOrEmpty(this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE.Trim()) && !this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE.Equals("— —"))
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QMKCDCJE>" + this.rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE + "</SB_CPYGXCMX_QMKCDCJE>" + Environment.NewLine);
                    }
                    else
                    {
                        taxProtectDataSB.Append("\t\t\t\t<SB_CPYGXCMX_QMKCDCJE>0.00</SB_CPYGXCMX_QMKCDCJE>" + Environment.NewLine);
                    }
                    // Each row element closes after QMKCDCJE; a row always has all sixteen values,
                    // defaults included.
                    taxProtectDataSB.Append("\t\t\t</SB_CPYGXCMX_MXXX_LC>" + Environment.NewLine);
                }
                taxProtectDataSB.Append("\t\t</SB_CPYGXCMX_MXXX>" + Environment.NewLine);
                taxProtectDataSB.Append("\t</SB_CPYGXCMX>" + Environment.NewLine);
                // DZSBB closes the return data document. The return data file is created only
                // after the builder is complete, so a failure anywhere above leaves it unwritten
                // in this run, while the control and CRC files written earlier remain.
                taxProtectDataSB.Append("</DZSBB>" + Environment.NewLine);

                FileStream taxProtectDataFileStream = new FileStream(savePath + "\\" + taxProtectDataString, FileMode.Create);
                StreamWriter taxProtectDataStreamWriter = new StreamWriter(taxProtectDataFileStream, utf8);
                // StringBuilder.Replace removes every comma in place and returns the same builder.
                // Thousands separators such as 1,234.56 become 1234.56, and commas inside names,
                // addresses or any other copied text are removed as well.
                taxProtectDataStreamWriter.Write(taxProtectDataSB.Replace(",", ""));
                taxProtectDataStreamWriter.Close();
                taxProtectDataFileStream.Close();

                FileStream taxProtectDataFileStreamtiqu = new FileStream(savePath + "\\ZZS\\" + taxProtectDataString, FileMode.Create);
                StreamWriter taxProtectDataStreamWritertiqu = new StreamWriter(taxProtectDataFileStreamtiqu, utf8);
                // The builder already lost its commas in the first Replace, so this second call
                // finds none. The folder copy and the ZZS copy therefore hold the same text.
                taxProtectDataStreamWritertiqu.Write(taxProtectDataSB.Replace(",", ""));
                taxProtectDataStreamWritertiqu.Close();
                taxProtectDataFileStreamtiqu.Close();

                // A separate builder holds the transport list's CRC document, which names the
                // transport data file. It is written before that data file exists, since only the
                // name goes into it.
                StringBuilder taxProtectCRCSBtiqu = new StringBuilder();
                taxProtectCRCSBtiqu.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                taxProtectCRCSBtiqu.Append("<CRC>" + Environment.NewLine);
                // The CRCVALUE attribute is written exactly as it appears in the string, as with
                // the return's CRC document.
                taxProtectCRCSBtiqu.Append("<FILE NAME=\"" + vatTransportInvoiceDataString + "\" CRCVALUE=\"0953C427\"/>" + Environment.NewLine);
                taxProtectCRCSBtiqu.Append("</CRC>" + Environment.NewLine);

                // Written only to the 手工申报 folder, under the name that both the control file's
                // second ITEM and the transport SCHEMA's CRC attribute reference.
                FileStream vatTransportInvoiceCRCFileStreamTiqu = new FileStream(savePath + "\\" + vatTransportInvoiceCRCString, FileMode.Create);
                StreamWriter vatTransportInvoiceCRCStreamWriterTiqu = new StreamWriter(vatTransportInvoiceCRCFileStreamTiqu, utf8);
                vatTransportInvoiceCRCStreamWriterTiqu.Write(taxProtectCRCSBtiqu);
                vatTransportInvoiceCRCStreamWriterTiqu.Close();
                vatTransportInvoiceCRCFileStreamTiqu.Close();


                //生成XML格式
                StringBuilder vatTransportInvoiceDataSB = new StringBuilder();
                vatTransportInvoiceDataSB.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                // The DOCTYPE names a DTD by a relative system identifier. This method writes no
                // DTD file, so a validating reader has to find it on its own.
                vatTransportInvoiceDataSB.Append("<!DOCTYPE SCHEMA SYSTEM \"YSFPDKLJK.dtd\">" + Environment.NewLine);
                // SSSQ is the start month as yyyyMM. The CRC attribute carries the CRC file's
                // name, not a checksum.
                vatTransportInvoiceDataSB.Append("<SCHEMA NAME=\"YSFPDKL\" CHSNAME=\"增值税运输发票抵扣清单\" SSSQ=\"" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "\" CRC=\"" + vatTransportInvoiceCRCString + "\">" + Environment.NewLine);
                // RECORDCOUNT is the grid's row count, which equals the number of Record elements
                // because the loop below runs over the same count. QYSH and QYMC from
                // App.SelectedQYXX appear both as the taxpayer and as CJRDM and CJRMC, and CJLX is
                // the fixed value DKZK.
                vatTransportInvoiceDataSB.Append("<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + App.SelectedQYXX.QYMC + "\" SBRQ=\"" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + rdgVATTransportInvoiceDeduction.DataSource.Count + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + App.SelectedQYXX.QYMC + "\">" + Environment.NewLine);
                vatTransportInvoiceDataSB.Append("<Records>" + Environment.NewLine);
                for (int i = 0; i < rdgVATTransportInvoiceDeduction.DataSource.Count; i++)
                {
                    // Each Record is written as one line of attributes. The element is opened here
                    // and stays open until the last attribute, JXSE, appends the closing slash.
                    vatTransportInvoiceDataSB.Append("\t\t\t\t\t<Record ");

                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue.Equals("— —"))
                    {
                        vatTransportInvoiceDataSB.Append("FPZL=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue + "\" ");
                    }
                    else
                    {
                        // Text attributes such as FPZL, FPDM and FPHM default to an empty string,
                        // so every attribute is present even when its cell is blank.
                        vatTransportInvoiceDataSB.Append("FPZL=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode.Equals("— —"))
                    {
                        vatTransportInvoiceDataSB.Append("FPDM=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode + "\" ");
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("FPDM=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber.Equals("— —"))
                    {
                        vatTransportInvoiceDataSB.Append("FPHM=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber + "\" ");
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("FPHM=\"\" ");
                    }

                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate.Equals("— —"))
                    {
                        // Invoice dates are parsed with Convert.ToDateTime and reformatted to
                        // yyyy-MM-dd, so the grid may hold any format the current culture accepts.
                        // Text that does not parse throws and ends the method.
                        vatTransportInvoiceDataSB.Append("KPRQ=\"" + Convert.ToDateTime(rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate).ToString("yyyy-MM-dd") + "\" ");
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("KPRQ=\"\" ");
                    }
                    // Unit name, unit taxpayer number and the two bureau fields default to an
                    // empty string, like the other text attributes.
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName.Equals("— —"))
                    {
                        vatTransportInvoiceDataSB.Append("YSDWMC=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName + "\" ");
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("YSDWMC=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits.Equals("— —"))
                    {
                        vatTransportInvoiceDataSB.Append("YSDWSWSBH=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits + "\" ");
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("YSDWSWSBH=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau.Equals("— —"))
                    {
                        vatTransportInvoiceDataSB.Append("YSDWSWJGMC=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau + "\" ");
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("YSDWSWJGMC=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau.Equals("— —"))
                    {

                        vatTransportInvoiceDataSB.Append("YSDWSWJG=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau + "\" ");
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("YSDWSWJG=\"\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber.Equals("— —"))
                    {
                        vatTransportInvoiceDataSB.Append("FPFS=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber + "\" ");
                    }
                    else
                    {
                        // FPFS defaults to 0, while the money attributes YFJE, YXDKYFJE and JXSE
                        // default to 0.00.
                        vatTransportInvoiceDataSB.Append("FPFS=\"0\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount.Equals("— —"))
                    {
                        vatTransportInvoiceDataSB.Append("YFJE=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount + "\" ");
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("YFJE=\"0.00\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount.Equals("— —"))
                    {
                        vatTransportInvoiceDataSB.Append("YXDKYFJE=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount + "\" ");
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("YXDKYFJE=\"0.00\" ");
                    }
                    if (rdgVATTransportInvoiceDeduction.DataSource[i].InputTax != null && !string.IsNullOrEmpty(rdgVATTransportInvoiceDeduction.DataSource[i].InputTax.Trim()) && !rdgVATTransportInvoiceDeduction.DataSource[i].InputTax.Equals("— —"))
                    {
                        // Both JXSE branches end the Record with a closing slash and a newline. An
                        // attribute added after JXSE has to take over this closing, or the Record
                        // stays open.
                        vatTransportInvoiceDataSB.Append("JXSE=\"" + rdgVATTransportInvoiceDeduction.DataSource[i].InputTax + "\"/>" + Environment.NewLine);
                    }
                    else
                    {
                        vatTransportInvoiceDataSB.Append("JXSE=\"0.00\"/>" + Environment.NewLine);
                    }
                }
                vatTransportInvoiceDataSB.Append("</Records>" + Environment.NewLine);
                vatTransportInvoiceDataSB.Append("</TAXPAYER>" + Environment.NewLine);
                vatTransportInvoiceDataSB.Append("</SCHEMA>" + Environment.NewLine);

                FileStream vatTransportInvoiceDataFileStream = new FileStream(savePath + "\\" + vatTransportInvoiceDataString, FileMode.Create);
                StreamWriter vatTransportInvoiceDataStreamWriter = new StreamWriter(vatTransportInvoiceDataFileStream, utf8);
                // Commas are stripped from the transport document too, in amounts and in unit and
                // bureau names alike. The CRC documents are written without this step.
                vatTransportInvoiceDataStreamWriter.Write(vatTransportInvoiceDataSB.Replace(",", ""));
                vatTransportInvoiceDataStreamWriter.Close();
                vatTransportInvoiceDataFileStream.Close();

                // vatTransportInvoiceCRCSB holds the CRC document that names the customs data
                // file, and it is saved under vatTheCustomsInvoiceCRCString.
                StringBuilder vatTransportInvoiceCRCSB = new StringBuilder();
                vatTransportInvoiceCRCSB.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                vatTransportInvoiceCRCSB.Append("<CRC>" + Environment.NewLine);
                vatTransportInvoiceCRCSB.Append("<FILE NAME=\"" + vatTheCustomsInvoiceDataString + "\" CRCVALUE=\"0953C427\"/>" + Environment.NewLine);
                vatTransportInvoiceCRCSB.Append("</CRC>" + Environment.NewLine);

                // Like the transport CRC file, this one goes only to the 手工申报 folder, under the
                // name the control file's third ITEM lists.
                FileStream vatTransportInvoiceCRCFileStream = new FileStream(savePath + "\\" + vatTheCustomsInvoiceCRCString, FileMode.Create);
                StreamWriter vatTransportInvoiceCRCStreamWriter = new StreamWriter(vatTransportInvoiceCRCFileStream, utf8);
                vatTransportInvoiceCRCStreamWriter.Write(vatTransportInvoiceCRCSB);
                vatTransportInvoiceCRCStreamWriter.Close();
                vatTransportInvoiceCRCFileStream.Close();

                //生成XML格式
                StringBuilder vatTheCustomsInvoiceDataSB = new StringBuilder();
                vatTheCustomsInvoiceDataSB.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
                vatTheCustomsInvoiceDataSB.Append("<!DOCTYPE SCHEMA SYSTEM \"HGWSPZDKLJK.dtd\">" + Environment.NewLine);
                // Same layout as the transport list: SSSQ is the start month and CRC is the
                // customs CRC file's name.
                vatTheCustomsInvoiceDataSB.Append("<SCHEMA NAME=\"HGWSPZDKL\" CHSNAME=\"增值税海关完税凭证抵扣清单\" SSSQ=\"" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyyMM") + "\" CRC=\"" + vatTheCustomsInvoiceCRCString + "\">" + Environment.NewLine);
                // RECORDCOUNT here comes from rdgVATTheCustomsDutyOn, the grid the loop below
                // walks, so the count and the number of Record elements agree.
                vatTheCustomsInvoiceDataSB.Append("<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + App.SelectedQYXX.QYMC + "\" SBRQ=\"" + Convert.ToDateTime(this.tbTBSJ.Text).ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + rdgVATTheCustomsDutyOn.DataSource.Count + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + App.SelectedQYXX.QYMC + "\">" + Environment.NewLine);
                vatTheCustomsInvoiceDataSB.Append("<Records>" + Environment.NewLine);
                for (int i = 0; i < rdgVATTheCustomsDutyOn.DataSource.Count; i++)
                {
                    // Each customs Record is one line, opened here and closed by the BZ attribute.
                    vatTheCustomsInvoiceDataSB.Append("\t\t\t\t\t<Record ");
                    if (rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Equals("— —"))
                    {
                        vatTheCustomsInvoiceDataSB.Append("FPHM=\"" + rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber + "\" ");
                    }
                    else
                    {
                        // Every customs attribute defaults to the string 0 when blank or the
                        // placeholder, including text and date fields. In the transport list, text
                        // attributes default to empty instead.
                        vatTheCustomsInvoiceDataSB.Append("FPHM=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Equals("— —"))
                    {
                        vatTheCustomsInvoiceDataSB.Append("JKKADM=\"" + rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo + "\" ");
                    }
                    else
                    {
                        vatTheCustomsInvoiceDataSB.Append("JKKADM=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Equals("— —"))
                    {
                        vatTheCustomsInvoiceDataSB.Append("JKKAMC=\"" + rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName + "\" ");
                    }
                    else
                    {
                        vatTheCustomsInvoiceDataSB.Append("JKKAMC=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Equals("— —"))
                    {
                        // TFRQ is parsed and reformatted as yyyy-MM-dd. A cell that does not parse
                        // as a date throws.
                        vatTheCustomsInvoiceDataSB.Append("TFRQ=\"" + Convert.ToDateTime(rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate).ToString("yyyy-MM-dd") + "\" ");
                    }
                    else
                    {
                        vatTheCustomsInvoiceDataSB.Append("TFRQ=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Equals("— —"))
                    {
                        // The tax amount SE is copied verbatim; its commas are removed only by the
                        // Replace before writing.
                        vatTheCustomsInvoiceDataSB.Append("SE=\"" + rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount + "\" ");
                    }
                    else
                    {
                        vatTheCustomsInvoiceDataSB.Append("SE=\"0\" ");
                    }
                    if (rdgVATTheCustomsDutyOn.DataSource[i].Remark != null && !string.IsNullOrEmpty(rdgVATTheCustomsDutyOn.DataSource[i].Remark.Trim()) && !rdgVATTheCustomsDutyOn.DataSource[i].Remark.Equals("— —"))
                    {
                        // BZ is the last attribute and closes the Record on both branches.
                        vatTheCustomsInvoiceDataSB.Append("BZ=\"" + rdgVATTheCustomsDutyOn.DataSource[i].Remark + "\"/>" + Environment.NewLine);
                    }
                    else
                    {
                        vatTheCustomsInvoiceDataSB.Append("BZ=\"0\"/>" + Environment.NewLine);
                    }
                }
                vatTheCustomsInvoiceDataSB.Append("</Records>" + Environment.NewLine);
                vatTheCustomsInvoiceDataSB.Append("</TAXPAYER>" + Environment.NewLine);
                vatTheCustomsInvoiceDataSB.Append("</SCHEMA>" + Environment.NewLine);

                FileStream vatTheCustomsInvoiceDataFileStream = new FileStream(savePath + "\\" + vatTheCustomsInvoiceDataString, FileMode.Create);
                StreamWriter vatTheCustomsInvoiceDataStreamWriter = new StreamWriter(vatTheCustomsInvoiceDataFileStream, utf8);
                // Commas are stripped here as well. The customs data file is the last file
                // written, and it exists only in the 手工申报 folder.
                vatTheCustomsInvoiceDataStreamWriter.Write(vatTheCustomsInvoiceDataSB.Replace(",", ""));
                vatTheCustomsInvoiceDataStreamWriter.Close();
                vatTheCustomsInvoiceDataFileStream.Close();

                // Reached only after all nine file writes have returned without an exception.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "生成手工申报文件成功");
            }
            catch (Exception ex)
            {
                // Any exception, including format errors from date or number parsing, is passed on
                // to the caller, which has to handle it. The message box above is skipped in that
                // case.
                throw ex;
            }

        }

        #endregion
    }
}

#pragma warning restore 1591
