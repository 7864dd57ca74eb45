/*
 * Builds and writes the GBK-encoded XML files for a manual VAT filing into a 手工申报 folder, and a
 * ZZS subfolder, under the path passed to ManualFilingFile. All file names are worked out first
 * from the three date text boxes and App.SelectedQYXX.QYSH. Then each document is assembled as raw
 * text in a StringBuilder and written out in turn: the control file, the main return with its
 * schedules, two deduction lists, and a CRC companion for each data file. Cell values come
 * straight from the grids' DataSource rows and the form's text boxes, and null, blank or "— —"
 * cells are replaced by a zero or empty default. Several schedules are read at fixed row indexes,
 * so those grids must already be filled. A success message appears only after every write
 * finishes; any exception reaches the caller, and files already written stay on disk.
 */
using System;
using System.Text;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
		//手工生成申报文件方法
		private void ManualFilingFile(string savePath)
		{
			// The try block covers the whole run, and its catch rethrows. A bad date, a missing
			// grid row, a non-numeric cell or an I/O error therefore reaches the caller, and the
			// success message at the end is skipped. Files written before the failing step are not
			// removed.
			try
			{
				// All names are computed before any directory is created, so unparsable text in
				// FilingDateTextBox, PeriodStartTextBox or PeriodEndTextBox throws here and
				// nothing is written to disk. The control file name joins the taxpayer code with
				// the filing date in yyyyMMdd, followed by the literal suffix as written.
				string ZzsFileName = "Control_" + App.SelectedQYXX.QYSH + "_" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyyMMdd") + "170718_V10.xml";//zzs控制文件名称
				// The main return name covers the whole period: period start and period end, each
				// as yyyyMMdd, then the taxpayer code. CRCName on the next line differs only in
				// its _CRC ending, and that shared stem is what pairs the CRC file with its data
				// file.
				string fileName = "taxML_ygz_ybnsr_sbb_" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMMdd") + "_" + Convert.ToDateTime(this.PeriodEndTextBox.Text).ToString("yyyyMMdd") + "_" + App.SelectedQYXX.QYSH + "_V10.xml";//zzs申报主表文件名
				string CRCName = "taxML_ygz_ybnsr_sbb_" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMMdd") + "_" + Convert.ToDateTime(this.PeriodEndTextBox.Text).ToString("yyyyMMdd") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml";//zzs申报主表对应crc文件名
				// The two deduction lists are named only by the month of the period start (yyyyMM)
				// and the taxpayer code. Two runs whose periods start in the same month for the
				// same taxpayer get the same names, and FileMode.Create lets the later run
				// overwrite the earlier files.
				string DeductFileName = "YSFPDKL" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_JK.xml";//进项发票抵扣清单
				string DeductCRCName = "YSFPDKL" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml";//进项发票抵扣清单对应crc文件名
				// The customs list uses the same month-and-code pattern with its own prefix. Its
				// _JK and _CRC names are written into the control file and into the matching CRC
				// document below, so all three places change together if the pattern changes.
				string BunkFileName = "HGWSPZ" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_JK.xml";//海关完税凭证抵扣清单
				string BunkCRCName = "HGWSPZ" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "_" + App.SelectedQYXX.QYSH + "_CRC.xml";//海关完税凭证抵扣清单对应crc文件名

				#region 生成zzs控制文件
				// savePath is reassigned here, so every path built later in the method sits inside
				// the 手工申报 folder, not in the folder the caller passed. The separator is a literal
				// backslash, as in every path below.
				savePath += "\\手工申报";
				// Directory.CreateDirectory does nothing when the folder already exists. Repeated
				// runs therefore reuse the same folders and depend on FileMode.Create to replace
				// old files of the same name.
				System.IO.Directory.CreateDirectory(savePath);
				// The ZZS subfolder receives a second copy of only the main return and its CRC
				// file. The control file, both deduction lists and their CRC files go to the
				// parent folder alone.
				System.IO.Directory.CreateDirectory(savePath + "\\ZZS");

				// This one Encoding object is passed to every StreamWriter below, and it matches
				// the encoding="GBK" declaration at the top of each document. Changing one without
				// the other would make a file's declaration disagree with its bytes. On .NET Core
				// and later, GetEncoding("GBK") throws unless the code-pages encoding provider has
				// been registered.
				System.Text.Encoding encoding2 = System.Text.Encoding.GetEncoding("GBK");
				StringBuilder sbFileInte = new StringBuilder();
				// Every line is appended together with Environment.NewLine, so the line endings in
				// all the files follow the running platform, which is CRLF on Windows.
				sbFileInte.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
				sbFileInte.Append("<SCHEMA>" + Environment.NewLine);
				// The control file takes the taxpayer code from App.SelectedQYXX.QYSH, while the
				// main return's header later reads the tbSH text box. These are two separate
				// sources, and nothing here checks that they agree.
				sbFileInte.Append("<NSRSBH>" + App.SelectedQYXX.QYSH + "</NSRSBH>" + Environment.NewLine);
				// CSRQ holds the filing date with dashes (yyyy-MM-dd), unlike the undashed
				// yyyyMMdd used for the same date in the control file's name.
				sbFileInte.Append("<CSRQ>" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyy-MM-dd") + "</CSRQ>" + Environment.NewLine);
				// HEAD wraps HEAD_AFFIX and BODY. The closing tags further down are appended in
				// reverse order, so a new element needs both its opening and closing lines added
				// at matching depth.
				sbFileInte.Append("<HEAD>" + Environment.NewLine);
				sbFileInte.Append("<HEAD_AFFIX/>" + Environment.NewLine);
				sbFileInte.Append("<BODY>" + Environment.NewLine);
				// COUNT is the literal 3 and matches the three ITEM blocks that follow: the main
				// return, the transport invoice deduction list and the customs list. Adding or
				// removing an ITEM means changing this count by hand.
				sbFileInte.Append("<FILE COUNT=\"3\">" + Environment.NewLine);
				sbFileInte.Append("<ITEM>" + Environment.NewLine);
				// Each ITEM pairs a data file name with its CRC file name, both taken from the
				// variables set at the top. Those same variables later name the files actually
				// written, so the listed names and the files on disk stay the same.
				sbFileInte.Append("<FILENAME>" + fileName + "</FILENAME>" + Environment.NewLine);
				sbFileInte.Append("<CRCNAME>" + CRCName + "</CRCNAME>" + Environment.NewLine);
				sbFileInte.Append("</ITEM>" + Environment.NewLine);
				sbFileInte.Append("<ITEM>" + Environment.NewLine);
				sbFileInte.Append("<FILENAME>" + DeductFileName + "</FILENAME>" + Environment.NewLine);
				sbFileInte.Append("<CRCNAME>" + DeductCRCName + "</CRCNAME>" + Environment.NewLine);
				sbFileInte.Append("</ITEM>" + Environment.NewLine);
				sbFileInte.Append("<ITEM>" + Environment.NewLine);
				sbFileInte.Append("<FILENAME>" + BunkFileName + "</FILENAME>" + Environment.NewLine);
				sbFileInte.Append("<CRCNAME>" + BunkCRCName + "</CRCNAME>" + Environment.NewLine);
				sbFileInte.Append("</ITEM>" + Environment.NewLine);
				sbFileInte.Append("</FILE>" + Environment.NewLine);
				sbFileInte.Append("</BODY>" + Environment.NewLine);
				sbFileInte.Append("</HEAD>" + Environment.NewLine);
				sbFileInte.Append("</SCHEMA>" + Environment.NewLine);

				// FileMode.Create truncates any existing file with this name. Closing the
				// StreamWriter flushes its buffered text and also closes the FileStream under it,
				// so the stream's own Close call that follows has nothing left to do.
				System.IO.FileStream streamFileInte = new System.IO.FileStream(savePath + @"\" + ZzsFileName, System.IO.FileMode.Create);
				System.IO.StreamWriter streamWriterInte = new System.IO.StreamWriter(streamFileInte, encoding2);
				streamWriterInte.Write(sbFileInte);
				streamWriterInte.Close();
				streamFileInte.Close();

				//生成zzs申报主表文件对应的crc文件
				StringBuilder sbCRCFile = new StringBuilder();
				// The CRC document has one FILE element. Its NAME must equal fileName so that it
				// points at the main return, and its CRCVALUE attribute is written exactly as it
				// appears in the literal.
				sbCRCFile.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
				sbCRCFile.Append("<CRC>" + Environment.NewLine);
				sbCRCFile.Append("<FILE NAME=\"" + fileName + "\" CRCVALUE=\"F49A745E\"/>" + Environment.NewLine);
				sbCRCFile.Append("</CRC>" + Environment.NewLine);

				// The same CRC text is written twice, first into 手工申报 and then into ZZS. Both
				// writes read the same builder, which Write does not change, so the two copies are
				// identical.
				System.IO.FileStream streamCRCFile0 = new System.IO.FileStream(savePath + @"\" + CRCName, System.IO.FileMode.Create);
				System.IO.StreamWriter streamWriterCRCFile0 = new System.IO.StreamWriter(streamCRCFile0, encoding2);
				streamWriterCRCFile0.Write(sbCRCFile);
				streamWriterCRCFile0.Close();
				streamCRCFile0.Close();

				// This second copy sits beside the ZZS copy of the main return, so the ZZS folder
				// ends up holding only the main return and its CRC file.
				System.IO.FileStream streamCRCFile1 = new System.IO.FileStream(savePath + "\\ZZS\\" + CRCName, System.IO.FileMode.Create);
				System.IO.StreamWriter streamWriterCRCFile1 = new System.IO.StreamWriter(streamCRCFile1, encoding2);
				streamWriterCRCFile1.Write(sbCRCFile);
				streamWriterCRCFile1.Close();
				streamCRCFile1.Close();
				#endregion

				#region 生成zzs申报主表文件
				// The main return is assembled as raw text, not through an XML writer. The
				// taxpayer name, the legal representative and the addresses are XML-escaped, so a
				// character such as "<" or "&" in them does not break the file; the other values
				// are inserted as they are.
				StringBuilder sbZzsFile = new StringBuilder();
				// The DZSBB root holds, in order: the main table SB_NSSBB, schedules one to four,
				// the fixed-asset table and the refined-oil table. Its closing tag is appended
				// only after the last of these, just before the text is written.
				sbZzsFile.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
				sbZzsFile.Append("<DZSBB>" + Environment.NewLine);
				sbZzsFile.Append("	<SB_NSSBB>" + Environment.NewLine);
				sbZzsFile.Append("		<!-- 表头信息 -->" + Environment.NewLine);
				sbZzsFile.Append("		<SB_NSSBB_BTXX>" + Environment.NewLine);
				// The taxpayer code in the header comes from the tbSH text box and is inserted
				// without escaping, unlike the name and address fields around it.
				sbZzsFile.Append("			<SB_NSSBB_NSRSBH>" + this.tbSH.Text + "</SB_NSSBB_NSRSBH>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_NSSBB_NSRMC>" + Environment.NewLine);
				// SBRQ and TBRQ both take the filing date, and QSRQ and JZRQ take the period start
				// and end. All four use yyyyMMdd here, which differs from some of the schedule
				// headers further down.
				sbZzsFile.Append("			<SB_NSSBB_SBRQ>" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyyMMdd") + "</SB_NSSBB_SBRQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_QSRQ>" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMMdd") + "</SB_NSSBB_QSRQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_JZRQ>" + Convert.ToDateTime(this.PeriodEndTextBox.Text).ToString("yyyyMMdd") + "</SB_NSSBB_JZRQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_TBRQ>" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyyMMdd") + "</SB_NSSBB_TBRQ>" + Environment.NewLine);
				// HY and DJLX come from codes held on App.SelectedQYXX, not from the form, so they
				// reflect whichever enterprise is currently selected.
				sbZzsFile.Append("			<SB_NSSBB_HY>" + App.SelectedQYXX.HYLXBM + "</SB_NSSBB_HY>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_DJLX>" + App.SelectedQYXX.DJLXBM + "</SB_NSSBB_DJLX>" + Environment.NewLine);
				// KHYH, YHZH, SQR and SMR are written as empty self-closing elements, so each
				// element appears in the output even though no value is filled in.
				sbZzsFile.Append("			<SB_NSSBB_KHYH/>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_YHZH/>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_FRXM>" + System.Security.SecurityElement.Escape(this.tbFRDBXM.Text) + "</SB_NSSBB_FRXM>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_ZCDZ>" + System.Security.SecurityElement.Escape(this.tbZCDZ.Text) + "</SB_NSSBB_ZCDZ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_YYDZ>" + System.Security.SecurityElement.Escape(this.tbSCDZ.Text) + "</SB_NSSBB_YYDZ>" + Environment.NewLine);
				// The phone number from tbDHHM is inserted as typed, with no escaping.
				sbZzsFile.Append("			<SB_NSSBB_LXDH>" + this.tbDHHM.Text + "</SB_NSSBB_LXDH>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_SQR/>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_NSSBB_SMR/>" + Environment.NewLine);
				sbZzsFile.Append("		</SB_NSSBB_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("		<!-- 主表 -->" + Environment.NewLine);
				sbZzsFile.Append("		<SB_NSSBB_MXXX>" + Environment.NewLine);

				for (int i = 0; i < rdgVATScheduleMaster.DataSource.Count; i++)
				{
					sbZzsFile.Append("			<SB_NSSBB_JEXX>" + Environment.NewLine);
					if (i == 27)
					{
						sbZzsFile.Append("				<SB_NSSBB_LC>" + (i + 1).ToString() + "</SB_NSSBB_LC>" + Environment.NewLine);
						sbZzsFile.Append("				<SB_NSSBB_YBBYS>0.00</SB_NSSBB_YBBYS>" + Environment.NewLine);
						sbZzsFile.Append("				<SB_NSSBB_YBBNLJ>0.00</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
						sbZzsFile.Append("				<SB_NSSBB_JZJTBYS>0.00</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
						sbZzsFile.Append("				<SB_NSSBB_JZJTBNLJ>0.00</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_NSSBB_LC>" + (i + 1).ToString() + "</SB_NSSBB_LC>" + Environment.NewLine);
						// A cell is copied only when it is non-null, not blank after trimming, and
						// not exactly the placeholder "— —"; otherwise 0.00 is written. The null
						// test comes first in the && chain so that Trim is never called on null.
						// The value copied is the untrimmed cell text.
						if (this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD.Equals("— —"))
						{
							sbZzsFile.Append("				<SB_NSSBB_YBBYS>" + this.rdgVATScheduleMaster.DataSource[i].OrdinaryMTD + "</SB_NSSBB_YBBYS>" + Environment.NewLine);
						}
						else
						{
							sbZzsFile.Append("				<SB_NSSBB_YBBYS>0.00</SB_NSSBB_YBBYS>" + Environment.NewLine);
						}
						// The four columns map as follows: OrdinaryMTD feeds YBBYS, OrdinaryYTD
						// feeds YBBNLJ, IsTheBackMTD feeds JZJTBYS and IsTheBackYTD feeds
						// JZJTBNLJ. Each uses the same three-part test and the same 0.00 default.
						if (this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD.Equals("— —"))
						{
							sbZzsFile.Append("				<SB_NSSBB_YBBNLJ>" + this.rdgVATScheduleMaster.DataSource[i].OrdinaryYTD + "</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
						}
						else
						{
							sbZzsFile.Append("				<SB_NSSBB_YBBNLJ>0.00</SB_NSSBB_YBBNLJ>" + Environment.NewLine);
						}
						if (this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD.Equals("— —"))
						{
							sbZzsFile.Append("				<SB_NSSBB_JZJTBYS>" + this.rdgVATScheduleMaster.DataSource[i].IsTheBackMTD + "</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
						}
						else
						{
							sbZzsFile.Append("				<SB_NSSBB_JZJTBYS>0.00</SB_NSSBB_JZJTBYS>" + Environment.NewLine);
						}
						if (this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD != null && !string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD.Trim()) && !this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD.Equals("— —"))
						{
							sbZzsFile.Append("				<SB_NSSBB_JZJTBNLJ>" + this.rdgVATScheduleMaster.DataSource[i].IsTheBackYTD + "</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
						}
						else
						{
							sbZzsFile.Append("				<SB_NSSBB_JZJTBNLJ>0.00</SB_NSSBB_JZJTBNLJ>" + Environment.NewLine);
						}
					}
					// The JEXX element is closed after either branch, so every row, including the
					// forced-zero index 27, produces exactly one complete JEXX block.
					sbZzsFile.Append("			</SB_NSSBB_JEXX>" + Environment.NewLine);
				}
				sbZzsFile.Append("		</SB_NSSBB_MXXX>" + Environment.NewLine);
				sbZzsFile.Append("	</SB_NSSBB>" + Environment.NewLine);

				// Schedule one's header writes SKSSQ as the period start month (yyyyMM) and TBRQ
				// as the filing date with dashes (yyyy-MM-dd), unlike the undashed dates in the
				// main table header.
				sbZzsFile.Append("	<!-- 附表一 -->" + Environment.NewLine);
				sbZzsFile.Append("	<SB_FLZLY>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_FLZLY_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLY_SKSSQ>" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "</SB_FLZLY_SKSSQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLY_TBRQ>" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyy-MM-dd") + "</SB_FLZLY_TBRQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLY_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_FLZLY_NSRMC>" + Environment.NewLine);
				sbZzsFile.Append("		</SB_FLZLY_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_FLZLY_MXXX>" + Environment.NewLine);
				//一般计税
				sbZzsFile.Append("			<SB_FLZLY_YBJS>" + Environment.NewLine);
				// Schedule one is read at fixed indexes rather than by row count: 0–6 here, 7–16
				// in the JYZS section and 17–20 in the MZ section. The grid must hold at least 21
				// rows or an index lookup fails partway through the document. Rows beyond index 20
				// are never written.
				for (int i = 0; i < 7; i++)
				{
					sbZzsFile.Append("				<SB_FLZLY_YBJS_MX>" + Environment.NewLine);
					sbZzsFile.Append("					<SB_FLZLY_YBJS_LC>" + (i + 1) + "</SB_FLZLY_YBJS_LC>" + Environment.NewLine);
					// Each property feeds one pair of elements: VATSaleroom/VATSalesTax go to
					// KJZZSZYFP_XSE/XXE, OtherSaleroom/OtherSalesTax to KJPTFP,
					// NoSaleroom/NoSalesTax to WKJFP, CheckSaleroom/CheckSalesTax to NSRJCTZ, the
					// three Total properties to HJ, ActualAmount to BQSJKCJE, and
					// AfterSaleroom/AfterSalesTax to KCH.
					if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KJZZSZYFP_XSE>0.00</SB_FLZLY_YBJS_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KJZZSZYFP_XXE>0.00</SB_FLZLY_YBJS_KJZZSZYFP_XXE>" + Environment.NewLine);
					}

					// Each of the twelve columns repeats the same null, blank and placeholder
					// test, so a missing cell never drops its element; 0.00 takes its place and
					// the element count per row stays fixed.
					if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_YBJS_KJPTFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KJPTFP_XSE>0.00</SB_FLZLY_YBJS_KJPTFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_YBJS_KJPTFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KJPTFP_XXE>0.00</SB_FLZLY_YBJS_KJPTFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_YBJS_WKJFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_WKJFP_XSE>0.00</SB_FLZLY_YBJS_WKJFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_YBJS_WKJFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_WKJFP_XXE>0.00</SB_FLZLY_YBJS_WKJFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_YBJS_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_NSRJCTZ_XSE>0.00</SB_FLZLY_YBJS_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_YBJS_NSRJCTZ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_NSRJCTZ_XXE>0.00</SB_FLZLY_YBJS_NSRJCTZ_XXE>" + Environment.NewLine);
					}

					// TotalSaleroom, TotalSalesTax and TotalLeviedInTotal are copied as the grid
					// shows them. Nothing here adds them up from the other columns.
					if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_YBJS_HJ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_HJ_XSE>0.00</SB_FLZLY_YBJS_HJ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_YBJS_HJ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_HJ_XXE>0.00</SB_FLZLY_YBJS_HJ_XXE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_YBJS_HJ_JSHJ>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_HJ_JSHJ>0.00</SB_FLZLY_YBJS_HJ_JSHJ>" + Environment.NewLine);
					}
					// ActualAmount is the only single-value column between the totals and the two
					// after-deduction columns, and it feeds BQSJKCJE.
					if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_YBJS_BQSJKCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_BQSJKCJE>0.00</SB_FLZLY_YBJS_BQSJKCJE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_YBJS_KCH_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KCH_XSE>0.00</SB_FLZLY_YBJS_KCH_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_YBJS_KCH_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_YBJS_KCH_XXE>0.00</SB_FLZLY_YBJS_KCH_XXE>" + Environment.NewLine);
					}
					sbZzsFile.Append("				</SB_FLZLY_YBJS_MX>" + Environment.NewLine);
				}
				// The general block is closed before the JYZS block opens, so the order of the
				// appends sets the nesting; moving a loop would move its rows into a different
				// parent element.
				sbZzsFile.Append("			</SB_FLZLY_YBJS>" + Environment.NewLine);
				//一般计税
				//简易计税
				sbZzsFile.Append("			<SB_FLZLY_JYZS>" + Environment.NewLine);
				// Indexes 7 to 11 are written as SB_FLZLY_JYZS_MX. Inside the same JYZS section,
				// indexes 12–14 follow as SB_FLZLY_JYZS_MXXX with an extra YZL element, then 15–16
				// return to _MX. The output keeps index order, not grouping by element name.
				for (int i = 7; i < 12; i++)
				{
					sbZzsFile.Append("				<SB_FLZLY_JYZS_MX>" + Environment.NewLine);
					// LC is the row's Project5 text inserted unchecked. A null Project5 gives an
					// empty LC element, because C# string concatenation treats null as an empty
					// string.
					sbZzsFile.Append("					<SB_FLZLY_JYZS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);
					// The twelve columns here mirror the general block one for one, with the JYZS
					// prefix in place of YBJS, so a change to the column set has to be made in
					// each of these loops.
					if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>0.00</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>0.00</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>0.00</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>0.00</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XSE>0.00</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XXE>0.00</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>0.00</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_BQSJKCJE>0.00</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XSE>0.00</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XXE>0.00</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
					}
					sbZzsFile.Append("				</SB_FLZLY_JYZS_MX>" + Environment.NewLine);
				}

				// Indexes 12, 13 and 14 use the MXXX element name and add a YZL element after the
				// twelve shared columns, which makes them the only schedule-one rows with thirteen
				// values.
				for (int i = 12; i < 15; i++)
				{
					sbZzsFile.Append("				<SB_FLZLY_JYZS_MXXX>" + Environment.NewLine);
					sbZzsFile.Append("					<SB_FLZLY_JYZS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);
					if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>0.00</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>0.00</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>0.00</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>0.00</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XSE>0.00</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XXE>0.00</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>0.00</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_BQSJKCJE>0.00</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XSE>0.00</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XXE>0.00</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
					}

					// Indexes 12 and 13 take YZL from the row's TaxRate as given, or 0.00 when it
					// is missing. Index 14 instead derives YZL from Project4 in the branch below.
					if ((i == 12) || (i == 13))
					{
						if (this.rdgVATSchedule1.DataSource[i].TaxRate != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TaxRate.Trim()) && !this.rdgVATSchedule1.DataSource[i].TaxRate.Equals("— —"))
						{
							sbZzsFile.Append("					<SB_FLZLY_JYZS_YZL>" + this.rdgVATSchedule1.DataSource[i].TaxRate + "</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
						}
						else
						{
							sbZzsFile.Append("					<SB_FLZLY_JYZS_YZL>0.00</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
						}
					}
					else if (this.rdgVATSchedule1.DataSource[i].Project4 != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].Project4.Trim()) && !this.rdgVATSchedule1.DataSource[i].Project4.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_YZL>" + Math.Round((Convert.ToDouble(this.rdgVATSchedule1.DataSource[i].Project4) / 100), 6, MidpointRounding.AwayFromZero) + "</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
					}
					else
					{
						// When Project4 is missing, index 14 gets 0.00, the same default the other
						// rows use.
						sbZzsFile.Append("					<SB_FLZLY_JYZS_YZL>0.00</SB_FLZLY_JYZS_YZL>" + Environment.NewLine);
					}
					sbZzsFile.Append("				</SB_FLZLY_JYZS_MXXX>" + Environment.NewLine);
				}

				// Indexes 15 and 16 go back to the plain _MX element without YZL, inside the same
				// JYZS parent.
				for (int i = 15; i < 17; i++)
				{
					sbZzsFile.Append("				<SB_FLZLY_JYZS_MX>" + Environment.NewLine);
					sbZzsFile.Append("					<SB_FLZLY_JYZS_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_JYZS_LC>" + Environment.NewLine);
					if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XSE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJZZSZYFP_XXE>0.00</SB_FLZLY_JYZS_KJZZSZYFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XSE>0.00</SB_FLZLY_JYZS_KJPTFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KJPTFP_XXE>0.00</SB_FLZLY_JYZS_KJPTFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XSE>0.00</SB_FLZLY_JYZS_WKJFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_WKJFP_XXE>0.00</SB_FLZLY_JYZS_WKJFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XSE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_NSRJCTZ_XXE>0.00</SB_FLZLY_JYZS_NSRJCTZ_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XSE>0.00</SB_FLZLY_JYZS_HJ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_XXE>0.00</SB_FLZLY_JYZS_HJ_XXE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_HJ_JSHJ>0.00</SB_FLZLY_JYZS_HJ_JSHJ>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_BQSJKCJE>0.00</SB_FLZLY_JYZS_BQSJKCJE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XSE>0.00</SB_FLZLY_JYZS_KCH_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_JYZS_KCH_XXE>0.00</SB_FLZLY_JYZS_KCH_XXE>" + Environment.NewLine);
					}
					sbZzsFile.Append("				</SB_FLZLY_JYZS_MX>" + Environment.NewLine);
				}
				// The JYZS section closes only after all three loops have run, so indexes 7 to 16
				// end up under a single SB_FLZLY_JYZS element.
				sbZzsFile.Append("			</SB_FLZLY_JYZS>" + Environment.NewLine);
				//简易计税
				//免抵退税
				sbZzsFile.Append("			<SB_FLZLY_MZ>" + Environment.NewLine);
				// Indexes 17 to 20 make up the MZ section, using the same twelve columns with the
				// MZ prefix and LC taken from Project5. Index 20 is the highest index schedule one
				// reads.
				for (int i = 17; i < 21; i++)
				{
					sbZzsFile.Append("				<SB_FLZLY_MZ_MX>" + Environment.NewLine);
					sbZzsFile.Append("					<SB_FLZLY_MZ_LC>" + this.rdgVATSchedule1.DataSource[i].Project5 + "</SB_FLZLY_MZ_LC>" + Environment.NewLine);
					// As in the other sections, a missing value is written as 0.00 and never
					// omitted, so every MZ row carries all twelve elements.
					if (this.rdgVATSchedule1.DataSource[i].VATSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KJZZSZYFP_XSE>" + this.rdgVATSchedule1.DataSource[i].VATSaleroom + "</SB_FLZLY_MZ_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KJZZSZYFP_XSE>0.00</SB_FLZLY_MZ_KJZZSZYFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].VATSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].VATSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].VATSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KJZZSZYFP_XXE>" + this.rdgVATSchedule1.DataSource[i].VATSalesTax + "</SB_FLZLY_MZ_KJZZSZYFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KJZZSZYFP_XXE>0.00</SB_FLZLY_MZ_KJZZSZYFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].OtherSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KJPTFP_XSE>" + this.rdgVATSchedule1.DataSource[i].OtherSaleroom + "</SB_FLZLY_MZ_KJPTFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KJPTFP_XSE>0.00</SB_FLZLY_MZ_KJPTFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].OtherSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].OtherSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KJPTFP_XXE>" + this.rdgVATSchedule1.DataSource[i].OtherSalesTax + "</SB_FLZLY_MZ_KJPTFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KJPTFP_XXE>0.00</SB_FLZLY_MZ_KJPTFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].NoSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_WKJFP_XSE>" + this.rdgVATSchedule1.DataSource[i].NoSaleroom + "</SB_FLZLY_MZ_WKJFP_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_WKJFP_XSE>0.00</SB_FLZLY_MZ_WKJFP_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].NoSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].NoSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].NoSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_WKJFP_XXE>" + this.rdgVATSchedule1.DataSource[i].NoSalesTax + "</SB_FLZLY_MZ_WKJFP_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_WKJFP_XXE>0.00</SB_FLZLY_MZ_WKJFP_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].CheckSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_NSRJCTZ_XSE>" + this.rdgVATSchedule1.DataSource[i].CheckSaleroom + "</SB_FLZLY_MZ_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_NSRJCTZ_XSE>0.00</SB_FLZLY_MZ_NSRJCTZ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].CheckSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].CheckSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_NSRJCTZ_XXE>" + this.rdgVATSchedule1.DataSource[i].CheckSalesTax + "</SB_FLZLY_MZ_NSRJCTZ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_NSRJCTZ_XXE>0.00</SB_FLZLY_MZ_NSRJCTZ_XXE>" + Environment.NewLine);
					}

					if (this.rdgVATSchedule1.DataSource[i].TotalSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_HJ_XSE>" + this.rdgVATSchedule1.DataSource[i].TotalSaleroom + "</SB_FLZLY_MZ_HJ_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_HJ_XSE>0.00</SB_FLZLY_MZ_HJ_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_HJ_XXE>" + this.rdgVATSchedule1.DataSource[i].TotalSalesTax + "</SB_FLZLY_MZ_HJ_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_HJ_XXE>0.00</SB_FLZLY_MZ_HJ_XXE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Trim()) && !this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_HJ_JSHJ>" + this.rdgVATSchedule1.DataSource[i].TotalLeviedInTotal + "</SB_FLZLY_MZ_HJ_JSHJ>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_HJ_JSHJ>0.00</SB_FLZLY_MZ_HJ_JSHJ>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].ActualAmount != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].ActualAmount.Trim()) && !this.rdgVATSchedule1.DataSource[i].ActualAmount.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_BQSJKCJE>" + this.rdgVATSchedule1.DataSource[i].ActualAmount + "</SB_FLZLY_MZ_BQSJKCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_BQSJKCJE>0.00</SB_FLZLY_MZ_BQSJKCJE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSaleroom != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSaleroom.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KCH_XSE>" + this.rdgVATSchedule1.DataSource[i].AfterSaleroom + "</SB_FLZLY_MZ_KCH_XSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KCH_XSE>0.00</SB_FLZLY_MZ_KCH_XSE>" + Environment.NewLine);
					}
					if (this.rdgVATSchedule1.DataSource[i].AfterSalesTax != null && !string.IsNullOrEmpty(this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Trim()) && !this.rdgVATSchedule1.DataSource[i].AfterSalesTax.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KCH_XXE>" + this.rdgVATSchedule1.DataSource[i].AfterSalesTax + "</SB_FLZLY_MZ_KCH_XXE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLY_MZ_KCH_XXE>0.00</SB_FLZLY_MZ_KCH_XXE>" + Environment.NewLine);
					}
					sbZzsFile.Append("				</SB_FLZLY_MZ_MX>" + Environment.NewLine);
				}
				// MZ closes, then the shared MXXX and SB_FLZLY wrappers close, which completes
				// schedule one.
				sbZzsFile.Append("			</SB_FLZLY_MZ>" + Environment.NewLine);
				//免抵退税
				sbZzsFile.Append("		</SB_FLZLY_MXXX>" + Environment.NewLine);
				sbZzsFile.Append("	</SB_FLZLY>" + Environment.NewLine);

				// Schedule two's header repeats schedule one's layout: period month (yyyyMM),
				// filing date with dashes, and the escaped name from tbNSRXM.
				sbZzsFile.Append("	<!-- 附表二 -->" + Environment.NewLine);
				sbZzsFile.Append("	<SB_FLZLE>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_FLZLE_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLE_SKSSQ>" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "</SB_FLZLE_SKSSQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLE_TBRQ>" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyy-MM-dd") + "</SB_FLZLE_TBRQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLE_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_FLZLE_NSRMC>" + Environment.NewLine);
				sbZzsFile.Append("		</SB_FLZLE_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_FLZLE_MXXX>" + Environment.NewLine);
				sbZzsFile.Append("			<!-- 附表二明细一 -->" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLE_SBDKDJXSE>" + Environment.NewLine);
				for (int i = 0; i < rdgVATSchedule2_MX1.DataSource.Count; i++)
				{
					sbZzsFile.Append("				<SB_FLZLE_SBDKDJXSE_MXXX>" + Environment.NewLine);
					sbZzsFile.Append("					<SB_FLZLE_SBDKDJXSE_LC>" + (i + 1) + "</SB_FLZLE_SBDKDJXSE_LC>" + Environment.NewLine);
					// Copies is written with the same 0.00 default as the amounts, even though it
					// holds a count of documents.
					if (rdgVATSchedule2_MX1.DataSource[i].Copies != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX1.DataSource[i].Copies.Trim()) && !rdgVATSchedule2_MX1.DataSource[i].Copies.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_SBDKDJXSE_FS>" + rdgVATSchedule2_MX1.DataSource[i].Copies + "</SB_FLZLE_SBDKDJXSE_FS>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_SBDKDJXSE_FS>0.00</SB_FLZLE_SBDKDJXSE_FS>" + Environment.NewLine);
					}
					// Money feeds JE and TaxAmount feeds SE; MX1, MX3 and MX4 all write this same
					// FS, JE, SE set.
					if (rdgVATSchedule2_MX1.DataSource[i].Money != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX1.DataSource[i].Money.Trim()) && !rdgVATSchedule2_MX1.DataSource[i].Money.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_SBDKDJXSE_JE>" + rdgVATSchedule2_MX1.DataSource[i].Money + "</SB_FLZLE_SBDKDJXSE_JE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_SBDKDJXSE_JE>0.00</SB_FLZLE_SBDKDJXSE_JE>" + Environment.NewLine);
					}
					if (rdgVATSchedule2_MX1.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX1.DataSource[i].TaxAmount.Trim()) && !rdgVATSchedule2_MX1.DataSource[i].TaxAmount.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_SBDKDJXSE_SE>" + rdgVATSchedule2_MX1.DataSource[i].TaxAmount + "</SB_FLZLE_SBDKDJXSE_SE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_SBDKDJXSE_SE>0.00</SB_FLZLE_SBDKDJXSE_SE>" + Environment.NewLine);
					}

					sbZzsFile.Append("				</SB_FLZLE_SBDKDJXSE_MXXX>" + Environment.NewLine);
				}
				sbZzsFile.Append("			</SB_FLZLE_SBDKDJXSE>" + Environment.NewLine);
				sbZzsFile.Append("			<!-- 附表二明细二 -->" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLE_JXSEZCE>" + Environment.NewLine);
				for (int i = 0; i < rdgVATSchedule2_MX2.DataSource.Count; i++)
				{
					sbZzsFile.Append("				<SB_FLZLE_JXSEZCE_MXXX>" + Environment.NewLine);
					sbZzsFile.Append("					<SB_FLZLE_JXSEZCE_LC>" + (i + 13) + "</SB_FLZLE_JXSEZCE_LC>" + Environment.NewLine);
					if (rdgVATSchedule2_MX2.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX2.DataSource[i].TaxAmount.Trim()) && !rdgVATSchedule2_MX2.DataSource[i].TaxAmount.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_JXSEZCE_SE>" + rdgVATSchedule2_MX2.DataSource[i].TaxAmount + "</SB_FLZLE_JXSEZCE_SE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_JXSEZCE_SE>0.00</SB_FLZLE_JXSEZCE_SE>" + Environment.NewLine);
					}
					sbZzsFile.Append("				</SB_FLZLE_JXSEZCE_MXXX>" + Environment.NewLine);
				}
				sbZzsFile.Append("			</SB_FLZLE_JXSEZCE>" + Environment.NewLine);
				sbZzsFile.Append("			<!-- 附表二明细三 -->" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLE_DDKJXSE>" + Environment.NewLine);
				for (int i = 0; i < rdgVATSchedule2_MX3.DataSource.Count; i++)
				{
					sbZzsFile.Append("				<SB_FLZLE_DDKJXSE_MXXX>" + Environment.NewLine);
					sbZzsFile.Append("					<SB_FLZLE_DDKJXSE_LC>" + (i + 24) + "</SB_FLZLE_DDKJXSE_LC>" + Environment.NewLine);
					if (rdgVATSchedule2_MX3.DataSource[i].Copies != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX3.DataSource[i].Copies.Trim()) && !rdgVATSchedule2_MX3.DataSource[i].Copies.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_DDKJXSE_FS>" + rdgVATSchedule2_MX3.DataSource[i].Copies + "</SB_FLZLE_DDKJXSE_FS>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_DDKJXSE_FS>0.00</SB_FLZLE_DDKJXSE_FS>" + Environment.NewLine);
					}
					if (rdgVATSchedule2_MX3.DataSource[i].Money != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX3.DataSource[i].Money.Trim()) && !rdgVATSchedule2_MX3.DataSource[i].Money.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_DDKJXSE_JE>" + rdgVATSchedule2_MX3.DataSource[i].Money + "</SB_FLZLE_DDKJXSE_JE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_DDKJXSE_JE>0.00</SB_FLZLE_DDKJXSE_JE>" + Environment.NewLine);
					}
					if (rdgVATSchedule2_MX3.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX3.DataSource[i].TaxAmount.Trim()) && !rdgVATSchedule2_MX3.DataSource[i].TaxAmount.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_DDKJXSE_SE>" + rdgVATSchedule2_MX3.DataSource[i].TaxAmount + "</SB_FLZLE_DDKJXSE_SE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_DDKJXSE_SE>0.00</SB_FLZLE_DDKJXSE_SE>" + Environment.NewLine);
					}
					sbZzsFile.Append("				</SB_FLZLE_DDKJXSE_MXXX>" + Environment.NewLine);
				}
				sbZzsFile.Append("			</SB_FLZLE_DDKJXSE>" + Environment.NewLine);
				sbZzsFile.Append("			<!-- 附表二明细四 -->" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLE_QT>" + Environment.NewLine);
				for (int i = 0; i < rdgVATSchedule2_MX4.DataSource.Count; i++)
				{
					sbZzsFile.Append("				<SB_FLZLE_QT_MXXX>" + Environment.NewLine);
					sbZzsFile.Append("					<SB_FLZLE_QT_LC>" + (i + 35) + "</SB_FLZLE_QT_LC>" + Environment.NewLine);
					if (rdgVATSchedule2_MX4.DataSource[i].Copies != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX4.DataSource[i].Copies.Trim()) && !rdgVATSchedule2_MX4.DataSource[i].Copies.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_QT_FS>" + rdgVATSchedule2_MX4.DataSource[i].Copies + "</SB_FLZLE_QT_FS>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_QT_FS>0.00</SB_FLZLE_QT_FS>" + Environment.NewLine);
					}
					if (rdgVATSchedule2_MX4.DataSource[i].Money != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX4.DataSource[i].Money.Trim()) && !rdgVATSchedule2_MX4.DataSource[i].Money.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_QT_JE>" + rdgVATSchedule2_MX4.DataSource[i].Money + "</SB_FLZLE_QT_JE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_QT_JE>0.00</SB_FLZLE_QT_JE>" + Environment.NewLine);
					}
					if (rdgVATSchedule2_MX4.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(rdgVATSchedule2_MX4.DataSource[i].TaxAmount.Trim()) && !rdgVATSchedule2_MX4.DataSource[i].TaxAmount.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FLZLE_QT_SE>" + rdgVATSchedule2_MX4.DataSource[i].TaxAmount + "</SB_FLZLE_QT_SE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FLZLE_QT_SE>0.00</SB_FLZLE_QT_SE>" + Environment.NewLine);
					}
					sbZzsFile.Append("				</SB_FLZLE_QT_MXXX>" + Environment.NewLine);
				}
				// The QT group closes, then the MXXX and SB_FLZLE wrappers, which completes
				// schedule two.
				sbZzsFile.Append("			</SB_FLZLE_QT>" + Environment.NewLine);
				sbZzsFile.Append("		</SB_FLZLE_MXXX>" + Environment.NewLine);
				sbZzsFile.Append("	</SB_FLZLE>" + Environment.NewLine);

				//方法统一不判断明细是否有数据 因为附表不能缺失
				sbZzsFile.Append("	<!-- 附表三 -->" + Environment.NewLine);
				sbZzsFile.Append("	<SB_FLZLS>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_FLZLS_BTXX>" + Environment.NewLine);
				// Schedule three's header writes TBRQ as yyyyMMdd without dashes, while schedules
				// one and two used yyyy-MM-dd for the same date.
				sbZzsFile.Append("			<SB_FLZLS_SKSSQ>" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "</SB_FLZLS_SKSSQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLS_TBRQ>" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyyMMdd") + "</SB_FLZLS_TBRQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLS_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_FLZLS_NSRMC>" + Environment.NewLine);
				sbZzsFile.Append("		</SB_FLZLS_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_FLZLS_MXXX>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLBDXX>" + Environment.NewLine);
				// Rows follow the grid's count, with LC as index plus one. The row elements carry
				// the SB_FSZLS prefix even though their wrapper uses SB_FLZLS.
				for (int i = 0; i < rdgVATSchedule3.DataSource.Count; i++)
				{
					sbZzsFile.Append("				<SB_FLZLS_SBXX>" + Environment.NewLine);
					sbZzsFile.Append("					<SB_FSZLS_LC>" + (i + 1) + "</SB_FSZLS_LC>" + Environment.NewLine);
					// DutyFreeSales falls back to 0, while every other column in this schedule
					// falls back to 0.00.
					if (rdgVATSchedule3.DataSource[i].DutyFreeSales != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].DutyFreeSales.Trim()) && !rdgVATSchedule3.DataSource[i].DutyFreeSales.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FSZLS_YSFWJSHJ>" + rdgVATSchedule3.DataSource[i].DutyFreeSales + "</SB_FSZLS_YSFWJSHJ>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FSZLS_YSFWJSHJ>0</SB_FSZLS_YSFWJSHJ>" + Environment.NewLine);
					}
					if (rdgVATSchedule3.DataSource[i].InitialBalance != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].InitialBalance.Trim()) && !rdgVATSchedule3.DataSource[i].InitialBalance.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FSZLS_QCYE>" + rdgVATSchedule3.DataSource[i].InitialBalance + "</SB_FSZLS_QCYE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FSZLS_QCYE>0.00</SB_FSZLS_QCYE>" + Environment.NewLine);
					}
					// InitialBalance feeds QCYE, CurrentPeriod feeds BQFSE,
					// ThisAmountShallBeDeducted feeds BQKKCJE, TheActualAmountDeducted feeds
					// BQSJKCJE and EndingBalance feeds QMYE.
					if (rdgVATSchedule3.DataSource[i].CurrentPeriod != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].CurrentPeriod.Trim()) && !rdgVATSchedule3.DataSource[i].CurrentPeriod.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FSZLS_BQFSE>" + rdgVATSchedule3.DataSource[i].CurrentPeriod + "</SB_FSZLS_BQFSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FSZLS_BQFSE>0.00</SB_FSZLS_BQFSE>" + Environment.NewLine);
					}
					if (rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted.Trim()) && !rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FSZLS_BQKKCJE>" + rdgVATSchedule3.DataSource[i].ThisAmountShallBeDeducted + "</SB_FSZLS_BQKKCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FSZLS_BQKKCJE>0.00</SB_FSZLS_BQKKCJE>" + Environment.NewLine);
					}
					if (rdgVATSchedule3.DataSource[i].TheActualAmountDeducted != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].TheActualAmountDeducted.Trim()) && !rdgVATSchedule3.DataSource[i].TheActualAmountDeducted.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FSZLS_BQSJKCJE>" + rdgVATSchedule3.DataSource[i].TheActualAmountDeducted + "</SB_FSZLS_BQSJKCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FSZLS_BQSJKCJE>0.00</SB_FSZLS_BQSJKCJE>" + Environment.NewLine);
					}
					if (rdgVATSchedule3.DataSource[i].EndingBalance != null && !string.IsNullOrEmpty(rdgVATSchedule3.DataSource[i].EndingBalance.Trim()) && !rdgVATSchedule3.DataSource[i].EndingBalance.Equals("— —"))
					{
						sbZzsFile.Append("					<SB_FSZLS_QMYE>" + rdgVATSchedule3.DataSource[i].EndingBalance + "</SB_FSZLS_QMYE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("					<SB_FSZLS_QMYE>0.00</SB_FSZLS_QMYE>" + Environment.NewLine);
					}
					sbZzsFile.Append("				</SB_FLZLS_SBXX>" + Environment.NewLine);
				}
				sbZzsFile.Append("			</SB_FLZLBDXX>" + Environment.NewLine);
				sbZzsFile.Append("		</SB_FLZLS_MXXX>" + Environment.NewLine);
				sbZzsFile.Append("	</SB_FLZLS>" + Environment.NewLine);

				sbZzsFile.Append("	<!-- 附表四 -->" + Environment.NewLine);
				// Schedule four reuses the SB_FLZLS_BTXX header element names from schedule three,
				// with the same yyyyMMdd filing date.
				sbZzsFile.Append("	<SB_FLZL_SEDJQK>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_FLZLS_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLS_SKSSQ>" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "</SB_FLZLS_SKSSQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLS_TBRQ>" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyyMMdd") + "</SB_FLZLS_TBRQ>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_FLZLS_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_FLZLS_NSRMC>" + Environment.NewLine);
				sbZzsFile.Append("		</SB_FLZLS_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_FLZL_SEDJQK_MXXX>" + Environment.NewLine);
				// Only indexes 0 and 1 of schedule four are written. The grid must hold at least
				// two rows, and any further rows are ignored.
				for (int i = 0; i < 2; i++)
				{
					sbZzsFile.Append("			<SB_FLZL_SEDJQK_SBXX>" + Environment.NewLine);
					sbZzsFile.Append("				<SB_FLZL_SEDJQK_LC>" + (i + 1) + "</SB_FLZL_SEDJQK_LC>" + Environment.NewLine);
					// The test here differs from the other schedules. string.IsNullOrEmpty runs
					// without Trim, so a whitespace-only cell is written as it is rather than
					// replaced, and the default is 0 rather than 0.00. IsNullOrEmpty covers null,
					// so Equals is never called on null.
					if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].InitialBalance) && !this.rdgVATSchedule4.DataSource[i].InitialBalance.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_QCYE>" + this.rdgVATSchedule4.DataSource[i].InitialBalance + "</SB_FLZL_SEDJQK_QCYE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_QCYE>0</SB_FLZL_SEDJQK_QCYE>" + Environment.NewLine);
					}
					if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].CurrentPeriod) && !this.rdgVATSchedule4.DataSource[i].CurrentPeriod.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_BQFSE>" + this.rdgVATSchedule4.DataSource[i].CurrentPeriod + "</SB_FLZL_SEDJQK_BQFSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_BQFSE>0</SB_FLZL_SEDJQK_BQFSE>" + Environment.NewLine);
					}
					if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted) && !this.rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted.Equals("— —"))
					{
						// ThisAmountShallBeDeducted feeds BQYDJSE and TheActualAmountDeducted
						// feeds BQSJDJSE. Both element names differ from the ones schedule three
						// uses for the same properties.
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_BQYDJSE>" + this.rdgVATSchedule4.DataSource[i].ThisAmountShallBeDeducted + "</SB_FLZL_SEDJQK_BQYDJSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_BQYDJSE>0</SB_FLZL_SEDJQK_BQYDJSE>" + Environment.NewLine);
					}
					if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].TheActualAmountDeducted) && !this.rdgVATSchedule4.DataSource[i].TheActualAmountDeducted.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_BQSJDJSE>" + this.rdgVATSchedule4.DataSource[i].TheActualAmountDeducted + "</SB_FLZL_SEDJQK_BQSJDJSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_BQSJDJSE>0</SB_FLZL_SEDJQK_BQSJDJSE>" + Environment.NewLine);
					}
					if (!string.IsNullOrEmpty(this.rdgVATSchedule4.DataSource[i].EndingBalance) && !this.rdgVATSchedule4.DataSource[i].EndingBalance.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_QMYE>" + this.rdgVATSchedule4.DataSource[i].EndingBalance + "</SB_FLZL_SEDJQK_QMYE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_FLZL_SEDJQK_QMYE>0</SB_FLZL_SEDJQK_QMYE>" + Environment.NewLine);
					}
					sbZzsFile.Append("			</SB_FLZL_SEDJQK_SBXX>" + Environment.NewLine);
				}
				sbZzsFile.Append("		</SB_FLZL_SEDJQK_MXXX>" + Environment.NewLine);
				sbZzsFile.Append("	</SB_FLZL_SEDJQK>" + Environment.NewLine);

				//固定资产进项税额抵扣情况表（附表五）
				sbZzsFile.Append("	<!-- 固定资产进项税额抵扣情况表 -->" + Environment.NewLine);
				// The fixed-asset table has no header block, only the detail wrapper, unlike the
				// schedules before it.
				sbZzsFile.Append("	<SB_FLZL_GDZCB>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_FLZL_GDZCB_MXXX>" + Environment.NewLine);
				// One row is written per grid item with LC as index plus one, and InputTax and
				// InputTaxTotal feed JXSE and JXSELJ with the usual 0.00 default.
				for (int i = 0; i < rdgVATFixedAssets.DataSource.Count; i++)
				{
					sbZzsFile.Append("			<SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
					sbZzsFile.Append("				<SB_FLZL_GDZCB_LC>" + (i + 1) + "</SB_FLZL_GDZCB_LC>" + Environment.NewLine);

					if (rdgVATFixedAssets.DataSource[i].InputTax != null && !string.IsNullOrEmpty(rdgVATFixedAssets.DataSource[i].InputTax.Trim()) && !rdgVATFixedAssets.DataSource[i].InputTax.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_FLZL_GDZCB_JXSE>" + rdgVATFixedAssets.DataSource[i].InputTax + "</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_FLZL_GDZCB_JXSE>0.00</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
					}
					if (rdgVATFixedAssets.DataSource[i].InputTaxTotal != null && !string.IsNullOrEmpty(rdgVATFixedAssets.DataSource[i].InputTaxTotal.Trim()) && !rdgVATFixedAssets.DataSource[i].InputTaxTotal.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_FLZL_GDZCB_JXSELJ>" + rdgVATFixedAssets.DataSource[i].InputTaxTotal + "</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_FLZL_GDZCB_JXSELJ>0.00</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
					}

					sbZzsFile.Append("			</SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
				}
				sbZzsFile.Append("			<SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
				sbZzsFile.Append("				<SB_FLZL_GDZCB_LC>" + (rdgVATFixedAssets.DataSource.Count + 1) + "</SB_FLZL_GDZCB_LC>" + Environment.NewLine);

				// xs accumulates InputTax and zj accumulates InputTaxTotal. They skip the same
				// null, blank and placeholder cells that the row loop writes as 0.00, so cells
				// "10.5", "— —" and "2" give xs = 12.5.
				Double xs = 0, zj = 0;
				// The foreach names VATFixedAssetsEntity as its loop type, so each item is cast to
				// it and an item of any other type throws InvalidCastException.
				foreach (Mibeto.KJPT.ClientEntity.VATFixedAssetsEntity entity in rdgVATFixedAssets.DataSource)
				{
					if (entity.InputTax != null && !string.IsNullOrEmpty(entity.InputTax.Trim()) && !entity.InputTax.Equals("— —"))
						xs += Convert.ToDouble(entity.InputTax);
					if (entity.InputTaxTotal != null && !string.IsNullOrEmpty(entity.InputTaxTotal.Trim()) && !entity.InputTaxTotal.Equals("— —"))
						zj += Convert.ToDouble(entity.InputTaxTotal);
				}
				// double.ToString uses the general format, so a sum of 12 is written as "12"
				// rather than "12.00", unlike the literal 0.00 defaults in the rows above.
				sbZzsFile.Append("				<SB_FLZL_GDZCB_JXSE>" + xs.ToString() + "</SB_FLZL_GDZCB_JXSE>" + Environment.NewLine);
				sbZzsFile.Append("				<SB_FLZL_GDZCB_JXSELJ>" + zj.ToString() + "</SB_FLZL_GDZCB_JXSELJ>" + Environment.NewLine);
				sbZzsFile.Append("			</SB_FLZL_GDZCB_SBXX>" + Environment.NewLine);
				sbZzsFile.Append("		</SB_FLZL_GDZCB_MXXX>" + Environment.NewLine);
				sbZzsFile.Append("	</SB_FLZL_GDZCB>" + Environment.NewLine);

				#region 成品油购销存情况明细表（附表六）
				// The refined-oil header holds only the escaped name and the period month, with no
				// filing-date element.
				sbZzsFile.Append("	<!-- 成品油购销存情况明细表 -->" + Environment.NewLine);
				sbZzsFile.Append("	<SB_CPYGXCMX>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_CPYGXCMX_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_CPYGXCMX_NSRMC>" + System.Security.SecurityElement.Escape(this.tbNSRXM.Text) + "</SB_CPYGXCMX_NSRMC>" + Environment.NewLine);
				sbZzsFile.Append("			<SB_CPYGXCMX_SKSSQ>" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "</SB_CPYGXCMX_SKSSQ>" + Environment.NewLine);
				sbZzsFile.Append("		</SB_CPYGXCMX_BTXX>" + Environment.NewLine);
				sbZzsFile.Append("		<SB_CPYGXCMX_MXXX>" + Environment.NewLine);

				// Each grid row becomes one SB_CPYGXCMX_MXXX_LC element, which has no line-number
				// child, unlike the other tables.
				for (int i = 0; i < rdgVATRefinedOilSalesToSave.DataSource.Count; i++)
				{
					sbZzsFile.Append("			<SB_CPYGXCMX_MXXX_LC>" + Environment.NewLine);
					// ProductTypeValue feeds YPXH and falls back to 0.00 like the numeric columns.
					if (rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_YPXH>" + rdgVATRefinedOilSalesToSave.DataSource[i].ProductTypeValue + "</SB_CPYGXCMX_YPXH>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_YPXH>0.00</SB_CPYGXCMX_YPXH>" + Environment.NewLine);
					}
					// Several property names differ from the elements they feed: CQKC* fills
					// QCKC*, BQCKYSBFSL and BQCKYSBFLE fill BQCKYSSL and BQCKYSJE, and
					// BQCKFYSBFZGSL and BQCKFYSBFZGJE fill BQCKFYSZYSL and BQCKFYSZYJE. A search
					// by element name will not find the property behind it.
					if (rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QCKCZGSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGSL + "</SB_CPYGXCMX_QCKCZGSL>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QCKCZGSL>0.00</SB_CPYGXCMX_QCKCZGSL>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QCKCDCSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCSL + "</SB_CPYGXCMX_QCKCDCSL>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QCKCDCSL>0.00</SB_CPYGXCMX_QCKCDCSL>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QCKCZGJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].CQKCZGJE + "</SB_CPYGXCMX_QCKCZGJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QCKCZGJE>0.00</SB_CPYGXCMX_QCKCZGJE>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QCKCDCJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].CQKCDCJE + "</SB_CPYGXCMX_QCKCDCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QCKCDCJE>0.00</SB_CPYGXCMX_QCKCDCJE>" + Environment.NewLine);
					}
					// BQRK quantities and amounts each come in the ZG and DC pair used throughout
					// this table, and every one follows the same 0.00 default.
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQRKZGSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGSL + "</SB_CPYGXCMX_BQRKZGSL>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQRKZGSL>0.00</SB_CPYGXCMX_BQRKZGSL>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQRKDCSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCSL + "</SB_CPYGXCMX_BQRKDCSL>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQRKDCSL>0.00</SB_CPYGXCMX_BQRKDCSL>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQRKZGJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQRKZGJE + "</SB_CPYGXCMX_BQRKZGJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQRKZGJE>0.00</SB_CPYGXCMX_BQRKZGJE>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQRKDCJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQRKDCJE + "</SB_CPYGXCMX_BQRKDCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQRKDCJE>0.00</SB_CPYGXCMX_BQRKDCJE>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKYSSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFSL + "</SB_CPYGXCMX_BQCKYSSL>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKYSSL>0.00</SB_CPYGXCMX_BQCKYSSL>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKYSJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKYSBFLE + "</SB_CPYGXCMX_BQCKYSJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKYSJE>0.00</SB_CPYGXCMX_BQCKYSJE>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKFYSZYSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGSL + "</SB_CPYGXCMX_BQCKFYSZYSL>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKFYSZYSL>0.00</SB_CPYGXCMX_BQCKFYSZYSL>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKFYSDCSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCSL + "</SB_CPYGXCMX_BQCKFYSDCSL>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKFYSDCSL>0.00</SB_CPYGXCMX_BQCKFYSDCSL>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKFYSZYJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFZGJE + "</SB_CPYGXCMX_BQCKFYSZYJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKFYSZYJE>0.00</SB_CPYGXCMX_BQCKFYSZYJE>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKFYSDCJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].BQCKFYSBFDCJE + "</SB_CPYGXCMX_BQCKFYSDCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_BQCKFYSDCJE>0.00</SB_CPYGXCMX_BQCKFYSDCJE>" + Environment.NewLine);
					}
					// The closing-stock columns QMKC* map one-to-one to properties of the same
					// name, unlike the opening-stock columns above.
					if (rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QMKCZGSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGSL + "</SB_CPYGXCMX_QMKCZGSL>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QMKCZGSL>0.00</SB_CPYGXCMX_QMKCZGSL>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QMKCDCSL>" + rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCSL + "</SB_CPYGXCMX_QMKCDCSL>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QMKCDCSL>0.00</SB_CPYGXCMX_QMKCDCSL>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QMKCZGJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].QMKCZGJE + "</SB_CPYGXCMX_QMKCZGJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QMKCZGJE>0.00</SB_CPYGXCMX_QMKCZGJE>" + Environment.NewLine);
					}
					if (rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE != null && !string.IsNullOrEmpty(rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE.Trim()) && !rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE.Equals("— —"))
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QMKCDCJE>" + rdgVATRefinedOilSalesToSave.DataSource[i].QMKCDCJE + "</SB_CPYGXCMX_QMKCDCJE>" + Environment.NewLine);
					}
					else
					{
						sbZzsFile.Append("				<SB_CPYGXCMX_QMKCDCJE>0.00</SB_CPYGXCMX_QMKCDCJE>" + Environment.NewLine);
					}
					sbZzsFile.Append("			</SB_CPYGXCMX_MXXX_LC>" + Environment.NewLine);
				}
				// The refined-oil table closes here; the root closing tag follows, and the main
				// return text is then complete.
				sbZzsFile.Append("		</SB_CPYGXCMX_MXXX>" + Environment.NewLine);
				sbZzsFile.Append("	</SB_CPYGXCMX>" + Environment.NewLine);
				#endregion
				//主表头标签
				sbZzsFile.Append("</DZSBB>" + Environment.NewLine);

				// StringBuilder.Replace changes sbZzsFile in place and returns the same builder,
				// so every comma in the whole document is removed before writing. A grid value
				// such as 1,234.56 is written as 1234.56.
				System.IO.FileStream streamFile = new System.IO.FileStream(savePath + @"\" + fileName, System.IO.FileMode.Create);
				System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(streamFile, encoding2);
				streamWriter.Write(sbZzsFile.Replace(",", ""));
				streamWriter.Close();
				streamFile.Close();

				System.IO.FileStream streamFile2 = new System.IO.FileStream(savePath + "\\ZZS\\" + fileName, System.IO.FileMode.Create);
				System.IO.StreamWriter streamWriter2 = new System.IO.StreamWriter(streamFile2, encoding2);
				// The first Replace has already changed the builder, so this one finds no commas,
				// and the ZZS copy receives the same text as the file in the parent folder.
				streamWriter2.Write(sbZzsFile.Replace(",", ""));
				streamWriter2.Close();
				streamFile2.Close();

				//生成抵扣文件对应的crc文件
				StringBuilder sbCRCFile2 = new StringBuilder();
				sbCRCFile2.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
				sbCRCFile2.Append("<CRC>" + Environment.NewLine);
				// NAME must match the deduction list's file name so that the CRC file points at
				// it. CRCVALUE is written exactly as the literal gives it.
				sbCRCFile2.Append("<FILE NAME=\"" + DeductFileName + "\" CRCVALUE=\"0953C427\"/>" + Environment.NewLine);
				sbCRCFile2.Append("</CRC>" + Environment.NewLine);

				System.IO.FileStream streamCRCFile2 = new System.IO.FileStream(savePath + @"\" + DeductCRCName, System.IO.FileMode.Create);
				System.IO.StreamWriter streamWriterCRCFile2 = new System.IO.StreamWriter(streamCRCFile2, encoding2);
				streamWriterCRCFile2.Write(sbCRCFile2);
				streamWriterCRCFile2.Close();
				streamCRCFile2.Close();
				#endregion

				#region 生成抵扣文件
				StringBuilder sbDeductFile = new StringBuilder();
				sbDeductFile.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
				// The DOCTYPE names a DTD file only by name; this method does not write that file.
				sbDeductFile.Append("<!DOCTYPE SCHEMA SYSTEM \"YSFPDKLJK.dtd\">" + Environment.NewLine);
				// SSSQ is the period start month, and the CRC attribute names the companion CRC
				// file, so the list and its CRC file refer to each other.
				sbDeductFile.Append("<SCHEMA NAME=\"YSFPDKL\" CHSNAME=\"增值税运输发票抵扣清单\" SSSQ=\"" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "\" CRC=\"" + DeductCRCName + "\">" + Environment.NewLine);
				// TAXPAYER takes the code and name from App.SelectedQYXX rather than the form. The
				// code fills both SWSBH and CJRDM, and the name fills NSRMC and CJRMC. RECORDCOUNT
				// is the grid's row count, which equals the number of Record elements because the
				// loop writes one per row.
				sbDeductFile.Append("<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "\" SBRQ=\"" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + this.rdgVATTransportInvoiceDeduction.DataSource.Count + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "\">" + Environment.NewLine);
				sbDeductFile.Append("<Records>" + Environment.NewLine);

				for (int i = 0; i < rdgVATTransportInvoiceDeduction.DataSource.Count; i++)
				{
					// Each Record is a single self-closing element indented by five tabs. Every
					// attribute is followed by a space, and the last one, JXSE, closes the element
					// with />, so attribute order is the order of the appends.
					sbDeductFile.Append("\t\t\t\t\t<Record ");
					// Text attributes such as FPZL, FPDM and FPHM fall back to an empty value.
					// FPFS falls back to "0" and the amounts to "0.00".
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue.Equals("— —"))
					{ sbDeductFile.Append("FPZL=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoicesValue + "\" "); }
					else { sbDeductFile.Append("FPZL=\"\" "); }
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode.Equals("— —"))
					{ sbDeductFile.Append("FPDM=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceCode + "\" "); }
					else { sbDeductFile.Append("FPDM=\"\" "); }
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber.Equals("— —"))
					{ sbDeductFile.Append("FPHM=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceNumber + "\" "); }
					else { sbDeductFile.Append("FPHM=\"\" "); }
					// InvoiceDate is parsed again with Convert.ToDateTime and written as
					// yyyy-MM-dd. Text that cannot be parsed throws, and this list is then never
					// written.
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate.Equals("— —"))
					{ sbDeductFile.Append("KPRQ=\"" + Convert.ToDateTime(this.rdgVATTransportInvoiceDeduction.DataSource[i].InvoiceDate).ToString("yyyy-MM-dd") + "\" "); }
					else { sbDeductFile.Append("KPRQ=\"\" "); }
					// The transport unit name and the tax authority name go inside double-quoted
					// attributes, so they pass through SecurityElement.Escape, which also escapes
					// quote characters. The codes and numbers next to them are inserted raw.
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName.Equals("— —"))
					{ sbDeductFile.Append("YSDWMC=\"" + System.Security.SecurityElement.Escape(this.rdgVATTransportInvoiceDeduction.DataSource[i].TransportUnitName) + "\" "); }
					else { sbDeductFile.Append("YSDWMC=\"\" "); }
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits.Equals("— —"))
					{ sbDeductFile.Append("YSDWSWSBH=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].TaxpayerNumberTransportUnits + "\" "); }
					else { sbDeductFile.Append("YSDWSWSBH=\"\" "); }
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau.Equals("— —"))
					{ sbDeductFile.Append("YSDWSWJGMC=\"" + System.Security.SecurityElement.Escape(this.rdgVATTransportInvoiceDeduction.DataSource[i].NameOfLocalTaxationBureau) + "\" "); }
					else { sbDeductFile.Append("YSDWSWJGMC=\"\" "); }
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau.Equals("— —"))
					{ sbDeductFile.Append("YSDWSWJG=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].LocalTaxationBureau + "\" "); }
					else { sbDeductFile.Append("YSDWSWJG=\"\" "); }
					// TheInvoiceNumber feeds FPFS and falls back to "0". FreightAmount,
					// OffsetTheFreightAmount and InputTax feed YFJE, YXDKYFJE and JXSE with a
					// "0.00" fallback.
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber.Equals("— —"))
					{ sbDeductFile.Append("FPFS=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].TheInvoiceNumber + "\" "); }
					else { sbDeductFile.Append("FPFS=\"0\" "); }
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount.Equals("— —"))
					{ sbDeductFile.Append("YFJE=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].FreightAmount + "\" "); }
					else { sbDeductFile.Append("YFJE=\"0.00\" "); }
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount.Equals("— —"))
					{ sbDeductFile.Append("YXDKYFJE=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].OffsetTheFreightAmount + "\" "); }
					else { sbDeductFile.Append("YXDKYFJE=\"0.00\" "); }
					if (this.rdgVATTransportInvoiceDeduction.DataSource[i].InputTax != null && !string.IsNullOrEmpty(this.rdgVATTransportInvoiceDeduction.DataSource[i].InputTax.Trim()) && !this.rdgVATTransportInvoiceDeduction.DataSource[i].InputTax.Equals("— —"))
					{ sbDeductFile.Append("JXSE=\"" + this.rdgVATTransportInvoiceDeduction.DataSource[i].InputTax + "\"/>" + Environment.NewLine); }
					else { sbDeductFile.Append("JXSE=\"0.00\"/>" + Environment.NewLine); }
				}
				// The closing tags are appended even when the grid is empty, giving an empty
				// Records element with RECORDCOUNT="0".
				sbDeductFile.Append("</Records>" + Environment.NewLine);
				sbDeductFile.Append("</TAXPAYER>" + Environment.NewLine);
				sbDeductFile.Append("</SCHEMA>" + Environment.NewLine);

				System.IO.FileStream streamDeductFile = new System.IO.FileStream(savePath + @"\" + DeductFileName, System.IO.FileMode.Create);
				System.IO.StreamWriter streamWriterDeductFile = new System.IO.StreamWriter(streamDeductFile, encoding2);
				// Replace strips every comma from the list before it is written, so an amount such
				// as 1,000.00 reaches the file as 1000.00.
				streamWriterDeductFile.Write(sbDeductFile.Replace(",",""));
				streamWriterDeductFile.Close();
				streamDeductFile.Close();
				//生成海关完税凭证抵扣清单对应的crc文件
				StringBuilder sbCRC = new StringBuilder();
				sbCRC.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
				sbCRC.Append("<CRC>" + Environment.NewLine);
				sbCRC.Append("<FILE NAME=\"" + BunkFileName + "\" CRCVALUE=\"0953C427\"/>" + Environment.NewLine);
				sbCRC.Append("</CRC>" + Environment.NewLine);

				System.IO.FileStream streamBunkCRCFile = new System.IO.FileStream(savePath + @"\" + BunkCRCName, System.IO.FileMode.Create);
				System.IO.StreamWriter streamWriterBunkCRCFile = new System.IO.StreamWriter(streamBunkCRCFile, encoding2);
				streamWriterBunkCRCFile.Write(sbCRC);
				streamWriterBunkCRCFile.Close();
				streamBunkCRCFile.Close();
				#endregion

				#region 海关进口增值税专用缴款书抵扣清单
				StringBuilder sbBunkFile = new StringBuilder();
				sbBunkFile.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>" + Environment.NewLine);
				sbBunkFile.Append("<!DOCTYPE SCHEMA SYSTEM \"HGWSPZDKLJK.dtd\">" + Environment.NewLine);
				// The customs list's SCHEMA and TAXPAYER attributes follow the deduction list's
				// pattern. Its name, DTD and CRC file are its own, and RECORDCOUNT is the customs
				// grid's row count.
				sbBunkFile.Append("<SCHEMA NAME=\"HGWSPZDKL\" CHSNAME=\"增值税海关完税凭证抵扣清单\" SSSQ=\"" + Convert.ToDateTime(this.PeriodStartTextBox.Text).ToString("yyyyMM") + "\" CRC=\"" + BunkCRCName + "\">" + Environment.NewLine);
				sbBunkFile.Append("<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "\" SBRQ=\"" + Convert.ToDateTime(this.FilingDateTextBox.Text).ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + this.rdgVATTheCustomsDutyOn.DataSource.Count + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "\">" + Environment.NewLine);
				sbBunkFile.Append("<Records>" + Environment.NewLine);

				// One Record is written per row of rdgVATTheCustomsDutyOn, each on a single line
				// with the same trailing-space layout as the deduction list.
				for (int i = 0; i < rdgVATTheCustomsDutyOn.DataSource.Count; i++)
				{
					sbBunkFile.Append("\t\t\t\t\t<Record ");

					// Every attribute in this list falls back to "0" when the cell is null, blank
					// or the placeholder. That includes the text fields JKKAMC and BZ and the date
					// TFRQ, whereas the deduction list leaves its text fields empty.
					if (this.rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber.Equals("— —"))
					{ sbBunkFile.Append("FPHM=\"" + this.rdgVATTheCustomsDutyOn.DataSource[i].PaymentNumber + "\" "); }
					else { sbBunkFile.Append("FPHM=\"0\" "); }
					// PaymentNumber feeds FPHM and ImportPortNo feeds JKKADM, both inserted
					// without escaping.
					if (this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo.Equals("— —"))
					{ sbBunkFile.Append("JKKADM=\"" + this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortNo + "\" "); }
					else { sbBunkFile.Append("JKKADM=\"0\" "); }
					// The port name and the remark are the only customs fields passed through
					// SecurityElement.Escape.
					if (this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName.Equals("— —"))
					{ sbBunkFile.Append("JKKAMC=\"" + System.Security.SecurityElement.Escape(this.rdgVATTheCustomsDutyOn.DataSource[i].ImportPortName) + "\" "); }
					else { sbBunkFile.Append("JKKAMC=\"0\" "); }
					// IssuedDate is parsed and written as yyyy-MM-dd, and unparsable text throws
					// before this last file is written.
					if (this.rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate.Equals("— —"))
					{ sbBunkFile.Append("TFRQ=\"" + Convert.ToDateTime(this.rdgVATTheCustomsDutyOn.DataSource[i].IssuedDate).ToString("yyyy-MM-dd") + "\" "); }
					else { sbBunkFile.Append("TFRQ=\"0\" "); }
					if (this.rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount.Equals("— —"))
					{ sbBunkFile.Append("SE=\"" + this.rdgVATTheCustomsDutyOn.DataSource[i].TaxAmount + "\" "); }
					else { sbBunkFile.Append("SE=\"0\" "); }
					if (this.rdgVATTheCustomsDutyOn.DataSource[i].Remark != null && !string.IsNullOrEmpty(this.rdgVATTheCustomsDutyOn.DataSource[i].Remark.Trim()) && !this.rdgVATTheCustomsDutyOn.DataSource[i].Remark.Equals("— —"))
					{ sbBunkFile.Append("BZ=\"" + System.Security.SecurityElement.Escape(this.rdgVATTheCustomsDutyOn.DataSource[i].Remark) + "\"/>" + Environment.NewLine); }
					else { sbBunkFile.Append("BZ=\"0\"/>" + Environment.NewLine); }
				}
				sbBunkFile.Append("</Records>" + Environment.NewLine);
				sbBunkFile.Append("</TAXPAYER>" + Environment.NewLine);
				sbBunkFile.Append("</SCHEMA>" + Environment.NewLine);

				System.IO.FileStream streamBunkFile = new System.IO.FileStream(savePath + @"\" + BunkFileName, System.IO.FileMode.Create);
				System.IO.StreamWriter streamWriterBunkFile = new System.IO.StreamWriter(streamBunkFile, encoding2);
				// The customs list is the last file written, with commas stripped by Replace as in
				// the other data files.
				streamWriterBunkFile.Write(sbBunkFile.Replace(",", ""));
				streamWriterBunkFile.Close();
				streamBunkFile.Close();
				#endregion

				// This message appears only after all nine writes have finished. If any earlier
				// step throws, the catch rethrows and no success message is shown.
				Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "生成手工申报文件成功");
			}
			catch(Exception ex)
            {
                throw ex;
            }
		}
    }
}
