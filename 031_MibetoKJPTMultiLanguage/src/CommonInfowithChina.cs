/*
 * Gathers the client's Chinese interface text and the fixed string keys that its screens share:
 * prompts, confirmations, validation messages, model and control names, service identifiers,
 * report paths, date formats and code values, grouped under headings by tax form or screen. Almost
 * every member is a compile-time constant, which C# copies into each calling assembly when that
 * assembly is built. A small set of static string fields instead put the application base
 * directory in front of a relative report path, and that value is computed at run time when the
 * type is initialized. Many messages are fragments whose first or last characters show where a row
 * number, count or amount fits.
 */
using System;

namespace Mibeto.KJPT.MultiLanguage
{
    /// <summary>
    /// Declared static, so it cannot be instantiated and every member is read through the type
    /// name. A const value is baked into each caller at compile time, so editing a constant here
    /// reaches a caller only after that caller is rebuilt; the non-const static fields near the end
    /// are read at run time and do not have that limit. Reading a constant does not run the type
    /// initializer, so the base-directory paths are computed no later than the first read of one of
    /// those fields.
    /// </summary>
    public static class CommonInfowithChina
    {
        /// <summary>
        /// MSG_INFO_UC_DELETE_SUCCESS and MSG_INFO_UC_DELETE_FAULT further down hold the same two
        /// words followed by a full-width full stop, while this pair ends without one. They are
        /// separate constants, so rewording one leaves the others as they are, and an ordinal
        /// comparison between a message from each pair does not match.
        /// </summary>
        public const string MSG_INFO_UC_DELETE_SUCCCESFUL="删除成功";
        public const string MSG_INFO_UC_DELETE_fail = "删除失败";
        public const string MSG_INFO_UC_SAVEDATA_SUCCESS = "保存成功。";
        /// <summary>
        /// The text says checking has passed and that the submit button comes next, so it treats
        /// checking and submitting as two ordered steps. The status strings
        /// CONS_UC_APPLY_STATUS_SAVE, _CHECK and _SUBMIT further down follow the same save, check,
        /// submit order.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_SUCCESS = "校验通过，请单击提交按钮将报表提交到国税局。";
        public const string MSG_INFO_UC_SUBMIT_SUCCESS = "申报成功。";

        //M_SB_XFS_TLFB1窗体
        public const string MSG_INFO_UC_EXCEL_SHEET_CHOICE = "请选择企业税号所在Excel的Sheet名称";
        /// <summary>
        /// The prompt says columns are counted from 1. If the entered number indexes a zero-based
        /// collection, one has to be subtracted: column 1 is index 0 and column 3 is index 2. An
        /// entry of 0 lies outside the range the prompt allows.
        /// </summary>
        public const string MSG_INFO_UC_SHEET_COLUMN_CHOICE = "请输入企业税号所在Sheet的列号，从1开始";
        public const string MSG_INFO_UC_DELETE_FAULT = "删除失败。";
        public const string MSG_INFO_UC_DELETE_SUCCESS = "删除成功。";
        /// <summary>
        /// Identical to MSG_INFO_UC_SRNR_CSGL_NOT_MORE_NULL apart from the final full-width
        /// exclamation mark. Neither message names a limit; the numeric limits are kept in
        /// CONS_UC_USE_YZ_LENGTH_50 and CONS_UC_USE_YZ_LENGTH_30 and are spelled out in the
        /// constant-management length messages near the end.
        /// </summary>
        public const string MSG_INFO_UC_TEXTBOX_IMPORT = "输入内容过长，请重新输入！";
        /// <summary>
        /// "No matching records" is worded differently in several sections (CSGL_SELSECT_CSGL,
        /// YSBCWBB_QUERY, QYXX_QUERY, YSB_QUERY, HGWSJHJG_QUERYRESULT). Each is its own constant,
        /// so changing the wording in one place does not carry over to the others.
        /// </summary>
        public const string MSG_INFO_UC_QUERY_RETURNDATA = "对不起，无相关数据记录！";

     

        //UCServiceTreeView窗体
        public const string MSG_INFO_UC_CHOOSE_DATA = "对不起，未获取到选中项！";

        //UCYhglPasswordUpdate窗体
        public const string MSG_INFO_UC_PASSWORD_ERROR = "用户密码错误，请重新录入！";

        //UCDLYZ窗体
        public const string MSG_INFO_UC_DLID_ERROR = "用户名不正确，请重新录入！";
        /// <summary>
        /// The text tells the user that the declaration cannot be used until the previous quarter's
        /// balance sheet has been filed, so it reports a blocking condition rather than a warning.
        /// </summary>
        public const string MSG_INFO_UC_JRQY_ZCFZB_BCZ = "请补报上一季度的资产负债表再使用本申报系统！";
        //UCInsertCsgl窗体
        public const string MSG_INFO_UC_INSERT_CSGL_SELSECT_CSGL = "没有相关数据";
        /// <summary>
        /// Repeats the meaning of MSG_INFO_UC_CHOOSE_DATA without its apology prefix and final
        /// punctuation, and the constant on the next line repeats the too-long message without its
        /// exclamation mark. Different screens can therefore show the same condition with slightly
        /// different text.
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_SELECTCSGL = "未获取到选中项";
        public const string MSG_INFO_UC_SRNR_CSGL_NOT_MORE_NULL = "输入内容过长，请重新输入";

        //MainMenu窗体
        public const string MSG_INFO_UC_CHECK_RJBB_ISLSV = "已是最新版本！";
        /// <summary>
        /// Ends with a full-width colon, so the version text goes straight after it.
        /// MSG_INFO_UC_CHECK_RJBB_ISUPDATE then supplies the follow-up question, and the two
        /// headings (RJBB and RJBB_INFO) give separate dialog titles for the check and for the
        /// update prompt.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_HAS_NV = "检查到最新版本：";
        public const string MSG_INFO_UC_CHECK_RJBB_ISUPDATE = "是否更新？";
        public const string MSG_INFO_UC_CHECK_RJBB = "版本检查";
        /// <summary>
        /// Warns that data not yet saved is lost once the update runs. The update therefore
        /// discards the user's work in progress unless the user saves before confirming.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_NOWUPDATE = "未保存数据更新后将丢失,请确认是否现在更新？";
        public const string MSG_INFO_UC_CHECK_RJBB_INFO="更新提示";
        /// <summary>
        /// A bare executable file name with no directory part. Any full path has to come from
        /// combining it with a folder, because the string alone says nothing about where the file
        /// lives.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_UPDATECLIENT = "Mibeto.KJPT.UpdateClient.exe";

        /// <summary>
        /// Fragment one ends with a colon, and fragment two begins with the currency unit 元 and
        /// then asks the user to confirm with Yes or No. An amount of 1234.56 placed between them
        /// reads 贵公司本期应缴纳税款为：1234.56元，请确认… as a single sentence.
        /// </summary>
        public const string MSG_CONF_UC_SUBMIT_1 = "贵公司本期应缴纳税款为：";
        public const string MSG_CONF_UC_SUBMIT_2 = "元，请确认本期申报表是否已填写完整，点击“是”，提交本次申报；点击“否”，返回报表填写界面继续填写。";

        /// <summary>
        /// The four VAT success texts form a two-by-two grid. Numbers 1 and 2 also tell the user to
        /// finish the invoicing-system steps, while 3 and 4 leave them out. Numbers 1 and 3 point
        /// to the payment module, while 2 and 4 say no payment record is produced.
        /// </summary>
        public const string MSG_INFO_UC_VAT_SUBMIT_SUCCESS_1 = "贵公司本期已申报成功，请您在开票系统完成抄报税、清卡、缴款操作后，回到本系统【缴款管理】模块查询缴款结果。";
        /// <summary>
        /// The cut-off in the text is "payable ≤ 1 yuan", so the bound is inclusive. An amount of
        /// exactly 1 yuan falls under the no-payment wording (this one or number 4), and 1.01 yuan
        /// falls under number 1 or 3.
        /// </summary>
        public const string MSG_INFO_UC_VAT_SUBMIT_SUCCESS_2 = "贵公司本期已申报成功，请您在开票系统进行抄报税、清卡操作。根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。";
        public const string MSG_INFO_UC_VAT_SUBMIT_SUCCESS_3 = "贵公司本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。";
        public const string MSG_INFO_UC_VAT_SUBMIT_SUCCESS_4 = "贵公司本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。";

        /// <summary>
        /// Both OTHER texts are identical to MSG_INFO_UC_VAT_SUBMIT_SUCCESS_3 and _4. The payment
        /// module they name in brackets is spelled the same as CONS_UC_CONTROLHEADER_FINANCAPPLY,
        /// so renaming that header leaves these messages pointing at the old label.
        /// </summary>
        public const string MSG_INFO_UC_OTHER_SUBMIT_SUCCESS_1 = "贵公司本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。";
        public const string MSG_INFO_UC_OTHER_SUBMIT_SUCCESS_2 = "贵公司本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。";

        /// <summary>
        /// Notice for the cigarette wholesale form. It tells taxpayers to file at the tax office
        /// hall this month instead of through the client.
        /// </summary>
        public const string MSG_INFO_UC_XFS_JYPF = "尊敬的纳税人：因国家税务总局对《卷烟批发消费税申报表》进行升级调整。本月请到税务大厅进行申报！";

        /// <summary>
        /// The three save failures tell apart a plain save, a save during declaration and a save
        /// during checking. This lets the message show which step failed without any extra context.
        /// </summary>
        public const string MSG_ERR_UC_SAVEDATA_FAULT = "保存失败。";
        public const string MSG_ERR_UC_SAVEFAULT_APPLY = "申报过程中保存失败。";
        public const string MSG_ERR_UC_SAVEFAULT_CHECK = "校验过程中保存失败。";

        public const string MSG_WAR_UC_CHECK_ERROR = "校验错误";
        /// <summary>
        /// Ends with a full-width colon so that a rule text can follow it. For example, the colon
        /// followed by MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_23R_1C gives a single line that names the
        /// broken cross-check.
        /// </summary>
        public const string MSG_WAR_UC_APPLY_CHECK_BFHGZ = "不符合规则：";
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSGLSJ = "你已经重复了数据";
        /// <summary>
        /// The wait messages end with an ellipsis and describe work in progress: sending to the tax
        /// system, fetching base data, saving the report. None of them carries a completion or
        /// failure meaning.
        /// </summary>
        public const string MSG_WAIT_UC_SUBMIT_APPLICATION = "请稍候，正在将您的数据报送至国税系统……";
        public const string MSG_WAIT_UC_GETCTAIS_BASEDATA = "正在提取您在国税系统的基础数据，请稍候……";
        public const string MSG_WAIT_UC_REPORTDATA_SAVING = "正在保存报表，请稍候….";
        /// <summary>
        /// The confirmation texts are all questions that end in a full-width question mark and can
        /// be answered yes or no. MSG_CONF_UC_RESET_REPORT also states that resetting clears every
        /// value already entered.
        /// </summary>
        public const string MSG_CONF_UC_ISSUBMIT = "是否要提交本表单？";
        public const string MSG_CONF_UC_RESET_REPORT = "重置报表会清空已填写的报表数据，是否确认重置报表？";
        public const string MSG_CONF_UC_CLOSE = "确认关闭？";

        public const string MSG_CONF_UC_DELETE = "请确认是否要删除该条数据？";

        public const string MSG_CONF_UC_INSERT = "请确认是否要新增该条数据？";

        public const string MSG_CONF_UC_UPDATE = "请确认是否要保存修改记录？";


        /// <summary>
        /// The ISSUBMIT_ set repeats the confirmations above without the question mark. The update
        /// and close versions are otherwise the same words, while the delete and add versions also
        /// say 信息 instead of 条数据.
        /// </summary>
        public const string MSG_CONF_UC_ISSUBMIT_DELETE = "请确认是否要删除该信息";

        public const string MSG_CONF_UC_ISSUBMIT_ADD = "请确认是否要新增该条信息";

        public const string MSG_CONF_UC_ISSUBMIT_UPDATE = "请确认是否要保存修改记录";


        public const string MSG_CONF_UC_ISSUBMIT_Close = "确认关闭";
        /// <summary>
        /// "Key" and "Value" match the property names of KeyValuePair&lt;TKey,TValue&gt;, which is
        /// the element type produced by enumerating a Dictionary. CONS_UC_DICTIONARY_KEY and
        /// CONS_UC_DICTIONARY_VALUE further down hold the same text.
        /// </summary>
        public const string CONS_UC_USE_Dictionary_VALUE = "Value";
        public const string CONS_UC_USE_Dictionary_KEY = "Key";

        /// <summary>
        /// The lengths are stored as text, so they must be parsed before any numeric comparison.
        /// Ordinal string comparison would rank "100" before "50" because '1' sorts before '5'. The
        /// constant-management messages state the same 50 and 30 limits in words.
        /// </summary>
        public const string CONS_UC_USE_YZ_LENGTH_50 = "50";
        public const string CONS_UC_USE_YZ_LENGTH_30 = "30";
        /// <summary>
        /// The text 全部 means "all" and reads as an option label. A comparison against it has to
        /// match these exact two characters.
        /// </summary>
        public const string CONS_UC_USE_NEW_ALL = "全部";

        public const string CONS_UC_USE_SELECT_LXMC = "LXMC";
        public const string CONS_UC_USE_SELECT_ZJ = "ZJ";

        /// <summary>
        /// Single-digit status strings for start, save, check and submit. Because each is one
        /// digit, ordinal comparison orders them the same way as their numeric values: "0" &lt; "1"
        /// &lt; "2" &lt; "3".
        /// </summary>
        public const string CONS_UC_APPLY_STATUS_START = "0";
        public const string CONS_UC_APPLY_STATUS_SAVE = "1";
        public const string CONS_UC_APPLY_STATUS_CHECK = "2";
        public const string CONS_UC_APPLY_STATUS_SUBMIT = "3";
        /// <summary>
        /// The success code here is "100", while CONS_UC_CHECK_SUCCESS below is "0". The two are
        /// distinct strings, so a result compared against the wrong one never matches.
        /// </summary>
        public const string CONS_UC_WSSB_RETURN_STATUS_SUCCESS = "100";

        /// <summary>
        /// Five text labels for the title bar (guide, filling notes, import, manual filing, print).
        /// Each label has a hover image and a leave image below.
        /// </summary>
        public const string CONS_UC_APPLY_BARNAME_TAX_DIRECTION = "报税向导";
        public const string CONS_UC_APPLY_BARNAME_WRITE_DESC = "填写说明";
        public const string CONS_UC_APPLY_BARNAME_DATA_IMPORT = "数据导入";
        public const string CONS_UC_APPLY_BARNAME_SUBMIT_BYHAND = "手工申报";
        public const string CONS_UC_APPLY_BARNAME_REPORT_PRINT = "打印报表";
        /// <summary>
        /// For each of the five buttons, the hover image is the leave image with Invert inserted
        /// before .png; for example, iPrint.png and iPrintInvert.png. Adding a sixth button means
        /// supplying both files under /Images/iDataGrid/.
        /// </summary>
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_TAX_DIRECTION = "/Images/iDataGrid/iGuideMenuInvert.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_WRITE_DESC = "/Images/iDataGrid/iFillingExplanationInvert.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_DATA_IMPORT = "/Images/iDataGrid/iDataInputInvert.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_SUBMIT_BYHAND = "/Images/iDataGrid/iManualFilingInvert.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_REPORT_PRINT = "/Images/iDataGrid/iPrintInvert.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_TAX_DIRECTION = "/Images/iDataGrid/iGuideMenu.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_WRITE_DESC = "/Images/iDataGrid/iFillingExplanation.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_DATA_IMPORT = "/Images/iDataGrid/iDataInput.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_SUBMIT_BYHAND = "/Images/iDataGrid/iManualFiling.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_REPORT_PRINT = "/Images/iDataGrid/iPrint.png";


        //初始化模板类别
        public const string CONS_UC_MBLB_ANNUALINCOMEFZJGTAX = "AnnualIncomeFZJGTax"; //企业所得税年度纳税申报表
        /// <summary>
        /// Template-category identifiers, each with its Chinese meaning in a trailing comment.
        /// CONS_UC_MBLB_VATGENERALTAXPAYER holds the same text as CONS_UC_ZZS_MBLB and
        /// CONS_UC_VAT_YBNSR_MBLB further down.
        /// </summary>
        public const string CONS_UC_MBLB_ANNUALINCOMETAX = "AnnualIncomeTax"; //企业所得税年度纳税申报A类：预缴或年度
        public const string CONS_UC_MBLB_ZZSYJSKCOMETAX = "VATDeclareInAdvance"; //增值税预交税款
        public const string CONS_UC_MBLB_SMALL = "SmallVAT";   //增值税小规模纳税人
        public const string CONS_UC_MBLB_CONSUMPTIONTAX = "ConsumptionTax";  //消费税卷烟批发纳税申报表，消费税电池纳税申报表，消费税涂料纳税申报表
        public const string CONS_UC_MBLB_CULTURALUNDERTAKING = "CulturalUndertaking";  //文化事业建设费
        public const string CONS_UC_MBLB_DEPRECIATIONOFFIXEDASSETS = "DepreciationOfFixedAssets";  //固定资产加速折旧（扣除）预缴情况统计表
        public const string CONS_UC_MBLB_CWBB2005 = "FinancialStatement2005"; //会计报表2005
        public const string CONS_UC_MBLB_INCOMTAXREPORTA = "InComTaxReportA"; //企业所得税月季度纳税申报表（A类）
        public const string CONS_UC_MBLB_INCOMTAXREPORTB = "InComTaxReportB"; //企业所得税月申报纳税申报表（B类）
        public const string CONS_UC_MBLB_VATGENERALTAXPAYER = "VATGeneralTaxpayer";   //增值税一般纳税人
        /// <summary>
        /// This value differs from CONS_UC_SDSNB_GLB_MBLB ("YearConnection") further down, because
        /// one carries an extra suffix. An ordinal comparison between the two fails, so the two
        /// constants cannot stand in for each other.
        /// </summary>
        public const string CONS_UC_MBLB_YEARCONNECTIONBUSSINESS = "YearConnectionBussiness"; //年度关联业务往来报告表


       
        /// <summary>
        /// Each control name is written as a fully qualified type name and paired with a
        /// 32-character key. The name is plain text, so moving or renaming that type breaks any
        /// lookup built from this string, and the compiler raises no error.
        /// </summary>
        public const string CONS_UC_CONTROLNAME_FINANCAPPLY = "Mibeto.KJPT.Client.GeneralWindow.DeductionRequestAndInquire";
        /// <summary>
        /// The keys are opaque identifiers. They are compared as whole strings, so they must be
        /// copied exactly, character for character.
        /// </summary>
        public const string CONS_UC_CONTROLKEY_FINANCAPPLY = "F71AFE80700F1D68E040007F01003015";
        public const string CONS_UC_CONTROLNAME_SMOKEAPPLY = "Mibeto.KJPT.Client.UCSmokeApply";
        public const string CONS_UC_CONTROLKEY_SMOKEAPPLY = "DD3C3C8FE06D46D8897DD2A187DE8A0C";
        public const string CONS_UC_CONTROLHEADER_FINANCAPPLY = "缴款管理";
        /// <summary>
        /// In .NET custom date formats, 年, 月 and 日 are not format specifiers and are copied
        /// literally. yyyy gives a four-digit year, and MM and dd give a zero-padded month and day,
        /// so day 9 prints as 09日.
        /// </summary>
        public const string CONS_UC_FORMART_DATE_YMD = "yyyy年MM月dd日";
        /// <summary>
        /// Two-character codes with a leading zero. Kept as strings, "00" and "0" are different
        /// values, and parsing "01" to an integer gives 1, which loses the fixed width.
        /// </summary>
        public const string CONS_UC_APPLY_STATUS_CODE_SUBMIT = "00";
        public const string CONS_UC_APPLY_STATUS_CODE_NOTE_SUBMIT = "01";
        public const string CONS_UC_APPLY_STATUS_CODE_DELAY_SUBMIT = "02"; 
        /// <summary>
        /// This disabled-cell placeholder uses em dashes with a space between them.
        /// CONS_UC_ASSIGN_NULL further down uses full-width hyphens, so the two placeholders never
        /// compare equal.
        /// </summary>
        public const string CONS_UC_DISABLE_INPUT_VALUE = "— —";
        public const string CONS_UC_DOSERVICE_SID_XFS_SB = "XFS_SB";
        /// <summary>
        /// returnCode and returnMessage start with a lower-case letter. XML element names and the
        /// keys of a Dictionary with the default comparer are case-sensitive, so ReturnCode would
        /// not match.
        /// </summary>
        public const string CONS_UC_DOSERVICE_RETURN_CODE = "returnCode";
        public const string CONS_UC_DOSERVICE_RETURN_MESSAGE = "returnMessage";
        //正在使用
        public const string CONS_UC_TREE_APPLY_STATUS_NOT_SUBMIT = "已申报";
        /// <summary>
        /// The status text above holds 已申报, "declared". GuideTreeView is a plain control name, so
        /// it must match the control's name exactly.
        /// </summary>
        public const string CONS_UC_TRRE_APPLY_CONTROLNAME = "GuideTreeView";

        /// <summary>
        /// NSRSBH, NSRMC, SKSSQ and TBRQ are upper-case field keys for the report title area.
        /// Lookups with ordinal or case-sensitive comparers need this exact case.
        /// </summary>
        public const string CONS_UC_APPLY_TITLE_NSRSBH = "NSRSBH";
        public const string CONS_UC_APPLY_TITLE_NSRMC = "NSRMC";
        public const string CONS_UC_APPLY_TITLE_SKSSQ = "SKSSQ";
        public const string CONS_UC_APPLY_TITLE_TBRQ = "TBRQ";

        public const string CONS_UC_DOSERVICE_SID_ZZSHGWS_SB = "ZZSHGWS_SB";
        /// <summary>
        /// Style keys for the title-bar buttons in their normal and active states. Resource keys
        /// are compared exactly, so these texts have to match the keys defined in the resource
        /// dictionary.
        /// </summary>
        public const string CONS_UC_APPLY_BUTTONSTYLE_NORMAL = "DataGridTitleButtonNormal";
        public const string CONS_UC_APPLY_BUTTONSTYLE_ACTIVATE = "DataGridTitleButtonActivate";
        public const string CONS_UC_APPLY_SUCCESS_NOSAVE = "SuccessNoSave";
        /// <summary>
        /// Holds the same model name as CONS_UC_ZZS_HGWSPZDKQD_MODENAME,
        /// CONS_UC_VAT_YBNSR_REPORTNAME_HGWSPZDKQD and CONS_UC_HGWS_MODELNAME_MAIN. A rename has to
        /// be made in all four places to keep them equal.
        /// </summary>
        public const string CONS_UC_HGWS_TABLE_MODENAME = "VATTheCustomsDutyOn";

        /// <summary>
        /// This report path is a dotted name ending in .rdlc, not a file-system path. The static
        /// fields near the end instead build file paths from the application base directory, so the
        /// two forms are loaded differently.
        /// </summary>
        public const string CONS_UC_RDLC_HGWS_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportHgwspzdkqd.rdlc";
        public const string CONS_UC_RDLC_HGWS_NAME = "海关完税凭证抵扣清单";
        /// <summary>
        /// "0" here and "100" in CONS_UC_WSSB_RETURN_STATUS_SUCCESS both mean success in their own
        /// context. They are not interchangeable.
        /// </summary>
        public const string CONS_UC_CHECK_SUCCESS = "0";

        //消费税卷烟――TXT导入涉及模板系列
        public const string CONS_UC_XFS_TLFB1_MODENAME = "M_SB_XFS_TLFB1";
        /// <summary>
        /// The four TXT-import model names share the M_SB_XFS_ prefix and differ only in the
        /// suffix: TLFB1, TLFB2, TLZBMX1, TLZBMX2.
        /// </summary>
        public const string CONS_UC_XFS_TLFB2_MODENAME = "M_SB_XFS_TLFB2";
        public const string CONS_UC_XFS_TLZBMX1_MODENAME = "M_SB_XFS_TLZBMX1";
        public const string CONS_UC_XFS_TLZBMX2_MODENAME = "M_SB_XFS_TLZBMX2";
       
        //增值税一般纳税人和消费税系列表格确认税目参数
        public const string CONS_UC_XFS_PZZLDM = "293";
        /// <summary>
        /// The values are opaque codes kept as text. The cigarette code equals
        /// CONS_UC_XFS_JYPF_PZZLDM and the paint code equals CONS_UC_XFS_TL_PZZLDM, so the same
        /// value is stored twice and must be changed in both places together.
        /// </summary>
        public const string CONS_UC_XFS_YL_PZZLDM_JS = "BDA0610090";
        public const string CONS_UC_XFS_JL_PZZLDM_JS = "BDA0610744";
        public const string CONS_UC_XFS_CPY_PZZLDM_JS = "BDA0610738";
        public const string CONS_UC_XFS_XQC_PZZLDM_JS = "BDA0610091";
        public const string CONS_UC_XFS_DC_PZZLDM_JS = "BDA0610732";
        public const string CONS_UC_XFS_TL_PZZLDM_JS = "BDA0610735";
        public const string CONS_UC_XFS_JY_PZZLDM_JS = "BDA0610017";
        public const string CONS_UC_XFS_QT_PZZLDM_JS = "BDA0610109";
        //消费税涂料类
        public const string CONS_UC_XFS_TL_ZSPMDM = "101021700";

        //消费税电池类                 
        public const string CONS_UC_XFS_DCFQX_ZSPMDM = "101021601";
        /// <summary>
        /// Every ZSPMDM value in these groups is a nine-digit string. Kept as text, each compares
        /// only against the exact characters, not against a number. A nine-digit value also fits
        /// within int.MaxValue (2147483647), so it can be parsed to int without overflow.
        /// </summary>
        public const string CONS_UC_XFS_DCQX_ZSPMDM = "101021699";

        //消费税白酒类
        public const string CONS_UC_XFS_LJ_LSBJCJ_ZSPMDM = "101020201";
        /// <summary>
        /// Nine codes for the liquor group, compared as exact strings. The constant names are kept
        /// as they stand.
        /// </summary>
        public const string CONS_UC_XFS_LJ_LSBJCL_ZSPMDM = "101020202";
        public const string CONS_UC_XFS_LJ_SLBJCJ_ZSPMDM = "101020203";
        public const string CONS_UC_XFS_LJ_SLBJCL_ZSPMDM = "101020204";
        public const string CONS_UC_XFS_LJ_HJ_ZSPMDM = "101020205";
        public const string CONS_UC_XFS_LJ_PJD_ZSPMDM = "101020206";
        public const string CONS_UC_XFS_LJ_PJX_ZSPMDM = "101020207";
        public const string CONS_UC_XFS_LJ_QT_ZSPMDM = "101020299";
        public const string CONS_UC_XFS_LJ_JJ_ZSPMDM = "101020208";

        //消费税烟丝类
        public const string CONS_UC_XFS_YL_JYCJH70_ZSPMDM = "101020101";
        /// <summary>
        /// The tobacco group holds six codes, declared in ascending order.
        /// </summary>
        public const string CONS_UC_XFS_YL_JYCJ_ZSPMDM = "101020102";
        public const string CONS_UC_XFS_YL_JYCLH70_ZSPMDM = "101020104";
        public const string CONS_UC_XFS_YL_JY_ZSPMDM = "101020105";
        public const string CONS_UC_XFS_YL_XJ_ZSPMDM = "101020107";
        public const string CONS_UC_XFS_YL_YS_ZSPMDM = "101020108";

        //消费税其他类
        public const string CONS_UC_XFS_QT_CHFXQC_ZSPMDM = "101021900";
        /// <summary>
        /// The "other" group mixes many kinds of goods under one heading. Its values are declared
        /// in no single numeric order, which does not matter for lookups by exact value.
        /// </summary>
        public const string CONS_UC_XFS_QT_CHFCYC_ZSPMDM = "101021901";
        public const string CONS_UC_XFS_QT_CHFZQXSYQC_ZSPMDM = "101021902";
        public const string CONS_UC_XFS_QT_HZPNew_ZSPMDM = "101021800";//气缸容量2.0L及以下的摩托车
        public const string CONS_UC_XFS_QT_HZP_ZSPMDM = "101020300";
        public const string CONS_UC_XFS_QT_JYZS_ZSPMDM = "101020401";
        public const string CONS_UC_XFS_QT_JYSS_ZSPMDM = "101020499";
        public const string CONS_UC_XFS_QT_BPYH_ZSPMDM = "101020500";
        public const string CONS_UC_XFS_QT_ZWLT_ZSPMDM = "101020701";
        public const string CONS_UC_XFS_QT_XJT_ZSPMDM = "101020702";
        public const string CONS_UC_XFS_QT_NT_ZSPMDM = "101020703";
        public const string CONS_UC_XFS_QT_LT_ZSPMDM = "101020799";
        public const string CONS_UC_XFS_QT_MTCX_ZSPMDM = "101020801";
        public const string CONS_UC_XFS_QT_MTCD_ZSPMDM = "101020802";
        public const string CONS_UC_XFS_QT_QJ_ZSPMDM = "101021100";
        public const string CONS_UC_XFS_QT_SB_ZSPMDM = "101021200";
        public const string CONS_UC_XFS_QT_YT_ZSPMDM = "101021300";
        public const string CONS_UC_XFS_QT_KZ_ZSPMDM = "101021400";
        public const string CONS_UC_XFS_QT_SMDB_ZSPMDM = "101021500";

        //消费税小汽车类
        public const string CONS_UC_XFS_XQC_10_ZSPMDM = "101020901";
        /// <summary>
        /// Eight small-car codes. They are matched by exact value, so a lookup does not depend on
        /// the order they are declared in.
        /// </summary>
        public const string CONS_UC_XFS_XQC_15_ZSPMDM = "101020902";
        public const string CONS_UC_XFS_XQC_20_ZSPMDM = "101020903";
        public const string CONS_UC_XFS_XQC_25_ZSPMDM = "101020904";
        public const string CONS_UC_XFS_XQC_30_ZSPMDM = "101020905";
        public const string CONS_UC_XFS_XQC_40_ZSPMDM = "101020906";
        public const string CONS_UC_XFS_XQC_40S_ZSPMDM = "101020907";
        public const string CONS_UC_XFS_XQC_ZXKC_ZSPMDM = "101021000";

        //消费税成品油类
        public const string CONS_UC_XFS_CPY_QY_ZSPMDM = "101020609"; // 取暖油
        /// <summary>
        /// The refined-oil codes are declared out of numeric order; the trailing comments give each
        /// product's Chinese name. Lookup by exact value is unaffected by that order.
        /// </summary>
        public const string CONS_UC_XFS_CPY_SNY_ZSPMDM = "101020605"; // 石脑油
        public const string CONS_UC_XFS_CPY_HQQY_ZSPMDM = "101020601"; // 含铅汽油
        public const string CONS_UC_XFS_CPY_RLY_ZSPMDM = "101020608"; // 溶剂油
        public const string CONS_UC_XFS_CPY_CY_ZSPMDM = "101020603"; // 柴油
        public const string CONS_UC_XFS_CPY_RHY_ZSPMDM = "101020607"; // 燃料油
        public const string CONS_UC_XFS_CPY_RJY_ZSPMDM = "101020606"; // 润滑油
        public const string CONS_UC_XFS_CPY_WQQY_ZSPMDM = "101020602"; // 无铅汽油
        public const string CONS_UC_XFS_CPY_HKMY_ZSPMDM = "101020604"; // 航空煤油

        //消费税附加费用 --消费税涂料
        public const string CONS_UC_XFS_TL_SBLBDM = "008"; //申报类别代码
        //附表3
        public const string CONS_UC_XFS_JMSBMX_MODENAME = "XFSJMSBMX";
        
        //消费税卷烟批发
        //主表明细/附表1 明细
        public const string CONS_UC_XFS_JYPFFB1_MODENAME = "CigaretteFB1";
        /// <summary>
        /// These two main-table names carry a suffix that CONS_UC_XFS_JYPF_MODELNAME_MAIN_MX1 and
        /// _MX2 further down lack, while CigaretteFB1 is the same in both sets. The two sets
        /// therefore name different main tables.
        /// </summary>
        public const string CONS_UC_XFS_JYPFZBMX1_MODENAME = "CigaretteZBMX11506";
        public const string CONS_UC_XFS_JYPFZBMX2_MODENAME = "CigaretteZBMX21506";

        //附加税
        public const string CONS_UC_XFS_FZJG_MX1 = "QYSDSNB_FZJG_2014_01";
        /// <summary>
        /// Both values equal CONS_UC_SDSFZJG_FB1/FB2_MODENAME and
        /// CONS_UC_SDSNB_FZJG_MODELNAME_DOC_1_MX1/MX2 below, even though they sit under a separate
        /// heading.
        /// </summary>
        public const string CONS_UC_XFS_FZJG_MX2 = "QYSDSNB_FZJG_2014_02";

        //消费税卷烟批发
        public const string CONS_UC_XFS_JYPF_SBLBDM = "006"; //申报类别代码
       
        //企业所得税分支机构--月
        public const string CONS_UC_RDLC_SDSFJZG_ZB_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDSReports.2014SDSNBFZJG_A_Y.rdlc";
        /// <summary>
        /// The main-table name and the two allocation-table names are display titles. The FB and
        /// NDFZJG titles differ only by a leading national prefix on the FB one.
        /// </summary>
        public const string CONS_UC_RDLC_SDSFJZG_ZB_NAME = "企业所得税年度纳税申报表（A类，2014年版）";
        public const string CONS_UC_RDLC_SDSFJZG_FB_NAME = "中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2014年版)";
        public const string CONS_UC_RDLC_SDSFJZG_NDFZJG_NAME = "企业所得税汇总纳税分支机构所得税分配表(2014年版)";
        public const string CONS_UC_RDLC_SDSFJZG_FB_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDSReports.2014SDS_ZFJG_MX.rdlc";
        //企业所得税分支机构--年度
        public const string CONS_UC_SDSFZJG_ZB_MODENAME = "QYSDSNB_FZJG_2014_ZB";
        /// <summary>
        /// The ZB name here equals CONS_UC_SDSNB_FZJG_MODELNAME_MAIN further down, and the two
        /// detail names repeat the values just above.
        /// </summary>
        public const string CONS_UC_SDSFZJG_FB1_MODENAME = "QYSDSNB_FZJG_2014_01";
        public const string CONS_UC_SDSFZJG_FB2_MODENAME = "QYSDSNB_FZJG_2014_02";

        //打印报表名称
        //消费税涂料―打印
        public const string CONS_UC_RDLC_XFSTL_ZB_NAME = "涂料消费税纳税申报表";
        /// <summary>
        /// The three paint print titles equal CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_NAME, _FUBIAO_1_NAME
        /// and _FUBIAO_2_NAME further down, character for character.
        /// </summary>
        public const string CONS_UC_RDLC_XFSTL_FB1_NAME = "涂料附表1：本期减（免）税额计算表";
        public const string CONS_UC_RDLC_XFSTL_FB2_NAME = "涂料附表2：本期代收代缴税额计算表";

        //消费税及附加及文化事业建设费－－手工申报
        //需求说明136：消费税及附加年度纳税申报手工申报总局程序暂时不具备 手工申报文件总局没有统一格式
        // 需求说明84：文化事业建设费及附表为空时，手工申报文件中不用生成文件
        public const string CONS_UC_DOSERVICE_SID_SDSANDFZJG_SB = "SDSANDFZJG_SB";

        //主表用的模板名称打印企业所得税――月分支机构
        public const string CONS_UC_CONTROLNAME_SDSFZJGAPPLY = "Mibeto.KJPT.Client.SDSNB.UserControls.UCAnnualIncomeTaxFZJG";
        //更新打印
        public const string CONS_UC_USERCONTROL_TABLENAME_SDSFZJG_FBMX1 = "QYSDSNBFZJG201401";
        /// <summary>
        /// Each of the three table names is the matching FZJG model name with every underscore
        /// removed; for example, the 2014_01 model name becomes QYSDSNBFZJG201401. A lookup that
        /// uses one form does not match the other.
        /// </summary>
        public const string CONS_UC_USERCONTROL_TABLENAME_SDSFZJG_FBMX2 = "QYSDSNBFZJG201402";
        public const string CONS_UC_USERCONTROL_TABLENAME_SDSFZJG_ZB = "QYSDSNBFZJG2014ZB";

        //消费税卷烟批发
        public const string CONS_UC_CONTROLNAME_XFSJYPFAPPLY = "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCCigarette";
        //消费税卷烟批发月打印
        public const string CONS_UC_RDLC_XFSJYPF_ZB_PATH = "Mibeto.KJPT.Client.XFS.PrintWindow.RP_JY_XFSNSSBB.rdlc";
        /// <summary>
        /// Titles for the cigarette wholesale main table and schedule 1. The schedule's report path
        /// is one of the base-directory static fields near the end.
        /// </summary>
        public const string CONS_UC_RDLC_XFSJYPF_ZB_NAME = "卷烟消费税纳税申报表（商业批发）";
        public const string CONS_UC_RDLC_XFSJYPF_FB_NAME = "卷烟批发附表1:卷烟批发企业月份销售明细清单";

        //消费税涂料（年度及月度通用）
        //消费税涂料－－主表及附表的usercontrol名称
        public const string CONS_UC_CONTROLNAME_XFSTLAPPLY = "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCTL";

        //海关完税凭证抵扣清单的usercontrol名称
        public const string CONS_UC_CONTROLNAME_HGWSTLAPPLY = "Mibeto.KJPT.Client.CustomsDutyOn";
      
        //消费税及附加及文化事业建设费 公用方法
        public const string CONS_UC_DOSERVICE_SID_SDS_QuerysdssbmxA = "SDS_QuerysdssbmxA";
        /// <summary>
        /// The three values equal CONS_UC_QYSDS_A_YJB_REPORTNAME_ZB, _FZJG_MX1 and _FZJG_MX2
        /// further down.
        /// </summary>
        public const string CONS_UC_SDSAJB_ZB_MODENAME = "QuarterlyReportA2014";
        public const string CONS_UC_SDSAJB_FB1_MODENAME = "IncomeTaxAllocationTable2014MX1";
        public const string CONS_UC_SDSAJB_FB2_MODENAME = "IncomeTaxAllocationTable2014MX2";

        /// <summary>
        /// TableHeader is a dictionary key. Default Dictionary lookups are ordinal and
        /// case-sensitive, so it has to be written exactly this way.
        /// </summary>
        public const string CONS_UC_YSB_DIC_TABLEHEADER = "TableHeader"; //已申报表名
        public const string CONS_UC_DOSERVICE_SID_SDS_QuerysdssbmxB = "SDS_QuerysdssbmxB";


        //文化事业建设费
        public const string CONS_UC_DOSERVICE_SID_WHSY_Querysbmx = "WHSY_Querysbmx";
        /// <summary>
        /// The main-table and schedule model names are unrelated strings. Neither can be derived
        /// from the other.
        /// </summary>
        public const string CONS_UC_WFSSJSS_ZB_MODENAME = "WHSYJSFSBB"; //文化事业建设费主表
        public const string CONS_UC_WFSSJSS_FB_MODENAME = "YSFWJCXMQD"; //文化事业建设费附表
        //文化事业建设费对纳金登记变更表
        public const string CONS_UC_DOSERVICE_SID_SDS_WHSY_BGB_Querysbmx = "WHSY_BGB_Querysbmx";
        /// <summary>
        /// The model name here equals the last segment of its query service id, with the _Querysbmx
        /// ending removed and the WHSY prefix joined on.
        /// </summary>
        public const string CONS_UC_WHSYJSFDKDJBGB_MODENAME = "WHSYJSFDKDJBGB";
        //企业所得税 公用方法
        //月申报
        public const string CONS_UC_DOSERVICE_SID_SDSBND_SBMXCX = "SDSBND_SBMXCX";
        //季申报
        public const string CONS_UC_DOSERVICE_SID_SDSGDZC_SBMXCX = "SDSGDZC_SBMXCX";
        //消费税年度申报
        public const string CONS_UC_DOSERVICE_SID_XFS_Querysbmx = "XFS_Querysbmx";
        //企业所得税年度关联业务往来报告表
        //需求说明4：使用年度关联和文化事业建设费查询已申报明细时，服务提供方法
        public const string CONS_UC_DOSERVICE_SID_SDSNDGLYW_SBMXCX = "SDSNDGLYW_SBMXCX";
        //企业所得税年度申报查询已申报明细修改接口20150729
        public const string CONS_UC_DOSERVICE_SID_SDSANDFZJG_SBMXCX = "SDSANDFZJG_SBMXCX";

        //消费税酒类
        public const string CONS_UC_XFSJL_2014ZB_MODENAME = "LiquorZB2014B";
        /// <summary>
        /// The liquor group has two main-table names. One carries a 2014B-style suffix, as FB2 and
        /// FB3 do, while the FB1 detail names have none.
        /// </summary>
        public const string CONS_UC_XFSJL_ZB_MODENAME = "LiquorZB";
        public const string CONS_UC_XFSJL_FB1MX1_MODENAME = "LiquorFB1MX1";
        public const string CONS_UC_XFSJL_FB1MX2_MODENAME = "LiquorFB1MX2";
        public const string CONS_UC_XFSJL_FB1MX3_MODENAME = "LiquorFB1MX3";
        public const string CONS_UC_XFSJL_FB2_MODENAME = "LiquorFB22014B";
        public const string CONS_UC_XFSJL_FB3_MODENAME = "LiquorFB32014B";
        //消费税汽车
        public const string CONS_UC_XFSXQC_ZB_MODENAME = "SedanCarZB";
        /// <summary>
        /// The car, other, oil, tobacco and battery groups below all use a category prefix followed
        /// by ZB for the main table and FBn for the schedules.
        /// </summary>
        public const string CONS_UC_XFSXQC_FB1_MODENAME = "SedanCarFB1";
        public const string CONS_UC_XFSXQC_FB2_MODENAME = "SedanCarFB2";
        //消费税其他
        public const string CONS_UC_XFSQT_ZB_MODENAME = "QTZB";
        public const string CONS_UC_XFSQT_FB1_MODENAME = "QTFB1";
        public const string CONS_UC_XFSQT_FB2_MODENAME = "QTFB2";
        public const string CONS_UC_XFSQT_FB3_MODENAME = "QTFB3";
        public const string CONS_UC_XFSQT_FB4_MODENAME = "QTFB4";
        //消费税-成品油
        public const string CONS_UC_XFSCPY_ZB_MODENAME = "ProductOilZB";
        public const string CONS_UC_XFSCPY_FB1_MODENAME = "ProductOilFB1";
        public const string CONS_UC_XFSCPY_FB2_MODENAME = "ProductOilFB2";
        //消费税-烟
        public const string CONS_UC_XFSYL_ZB_MODENAME = "SedanSmokeZB";
        public const string CONS_UC_XFSYL_FB1_MODENAME = "SedanSmokeFB1";
        public const string CONS_UC_XFSYL_FB2_MODENAME = "SedanSmokeFB2";
        public const string CONS_UC_XFSYL_FB3_MODENAME = "SedanSmokeFB3";
        //消费税――电池
        public const string CONS_UC_XFSDC_ZB_MODENAME = "BatteryZB";
        public const string CONS_UC_XFSDC_FB1_MODENAME = "BatteryFB1";
        public const string CONS_UC_XFSDC_FB2_MODENAME = "BatteryFB2";
        //消费税商品相关信息查询文档标记
        public const string CONS_UC_XFS_ZSPMXX = "listZSPMXX";

        //消费税查询明细解析 卷烟等相关税种
        public const string CONS_UC_SDSNBA_TBBD = "listTBBD";

        //企业所得税年度申报查询已申报明细修改接口20150730
        public const string CONS_UC_DOSERVICE_SID_SDSAND_SBMXCX = "SDSAND_SBMXCX";
        //企业所得税年度报表
        public const string CONS_UC_SDSNBA_A100000_MODENAME = "M_SB_SDSNBA100000";
        /// <summary>
        /// Every annual-return model name from here to A109010 is M_SB_SDSNBA followed by the
        /// characters after the A in the constant's name; for example,
        /// CONS_UC_SDSNBA_A105080_MODENAME holds M_SB_SDSNBA105080. The detail names further down
        /// (A109010MX1, A105091MX1 and others) follow the same rule.
        /// </summary>
        public const string CONS_UC_SDSNBA_A000000MX1_MODENAME = "M_SB_SDSNBA000000MX1";
        public const string CONS_UC_SDSNBA_A000000MX2_MODENAME = "M_SB_SDSNBA000000MX2";
        public const string CONS_UC_SDSNBA_A101020_MODENAME = "M_SB_SDSNBA101020";
        public const string CONS_UC_SDSNBA_A102010_MODENAME = "M_SB_SDSNBA102010";
        public const string CONS_UC_SDSNBA_A102020_MODENAME = "M_SB_SDSNBA102020";
        public const string CONS_UC_SDSNBA_A103000_MODENAME = "M_SB_SDSNBA103000";
        public const string CONS_UC_SDSNBA_A104000_MODENAME = "M_SB_SDSNBA104000";
        public const string CONS_UC_SDSNBA_A105000_MODENAME = "M_SB_SDSNBA105000";
        public const string CONS_UC_SDSNBA_A105010_MODENAME = "M_SB_SDSNBA105010";
        public const string CONS_UC_SDSNBA_A105020_MODENAME = "M_SB_SDSNBA105020";
        public const string CONS_UC_SDSNBA_A105030_MODENAME = "M_SB_SDSNBA105030";
        public const string CONS_UC_SDSNBA_A105040_MODENAME = "M_SB_SDSNBA105040";
        public const string CONS_UC_SDSNBA_A105050_MODENAME = "M_SB_SDSNBA105050";
        public const string CONS_UC_SDSNBA_A105060_MODENAME = "M_SB_SDSNBA105060";
        public const string CONS_UC_SDSNBA_A105070_MODENAME = "M_SB_SDSNBA105070";
        public const string CONS_UC_SDSNBA_A105080_MODENAME = "M_SB_SDSNBA105080";
        public const string CONS_UC_SDSNBA_A105081_MODENAME = "M_SB_SDSNBA105081";
        public const string CONS_UC_SDSNBA_A105090_MODENAME = "M_SB_SDSNBA105090";
        public const string CONS_UC_SDSNBA_A105091_MODENAME = "M_SB_SDSNBA105091";
        public const string CONS_UC_SDSNBA_A105100_MODENAME = "M_SB_SDSNBA105100";
        public const string CONS_UC_SDSNBA_A105110_MODENAME = "M_SB_SDSNBA105110";
        public const string CONS_UC_SDSNBA_A105120_MODENAME = "M_SB_SDSNBA105120";
        public const string CONS_UC_SDSNBA_A106000_MODENAME = "M_SB_SDSNBA106000";
        public const string CONS_UC_SDSNBA_A107010_MODENAME = "M_SB_SDSNBA107010";
        public const string CONS_UC_SDSNBA_A107011_MODENAME = "M_SB_SDSNBA107011";
        public const string CONS_UC_SDSNBA_A107012_MODENAME = "M_SB_SDSNBA107012";
        public const string CONS_UC_SDSNBA_A107013_MODENAME = "M_SB_SDSNBA107013";
        public const string CONS_UC_SDSNBA_A107014_MODENAME = "M_SB_SDSNBA107014";
        public const string CONS_UC_SDSNBA_A107020_MODENAME = "M_SB_SDSNBA107020";
        public const string CONS_UC_SDSNBA_A107030_MODENAME = "M_SB_SDSNBA107030";
        public const string CONS_UC_SDSNBA_A107040_MODENAME = "M_SB_SDSNBA107040";
        public const string CONS_UC_SDSNBA_A107041_MODENAME = "M_SB_SDSNBA107041";
        public const string CONS_UC_SDSNBA_A107042_MODENAME = "M_SB_SDSNBA107042";
        public const string CONS_UC_SDSNBA_A107050_MODENAME = "M_SB_SDSNBA107050";
        public const string CONS_UC_SDSNBA_A108000_MODENAME = "M_SB_SDSNBA108000";
        public const string CONS_UC_SDSNBA_A108010_MODENAME = "M_SB_SDSNBA108010";
        public const string CONS_UC_SDSNBA_A108020_MODENAME = "M_SB_SDSNBA108020";
        public const string CONS_UC_SDSNBA_A108030_MODENAME = "M_SB_SDSNBA108030";
        public const string CONS_UC_SDSNBA_A109000_MODENAME = "M_SB_SDSNBA109000";
        public const string CONS_UC_SDSNBA_A109010_MODENAME = "M_SB_SDSNBA109010";
        //年度纳税申报 假破产企业专用登录账户申报
        public const string CONS_UC_SDSNBA_TZMXB_MODENAME = "M_SB_SDSNBA_CZ_TZMXB";
        /// <summary>
        /// In this group the segments of a constant's name do not always match its value; for
        /// example, the GQSQ constants hold GQSG values. Search by value rather than by name when
        /// tracing where a table is used.
        /// </summary>
        public const string CONS_UC_SDSNBA_HZSFGX_MODENAME = "M_SB_SDSNBA_CZ_ZCHZ_GX";
        public const string CONS_UC_SDSNBA_CZ_ZW_MODENAME = "M_SB_SDSNBA_CZ_ZWCZ_ZW";
        /// <summary>
        /// 以下两个名称是在续表用客户端软件简并企业所得税A类企业所得税纳税申报表的附件《自行纳税纳服务一户式未分配’利润情况表》中的名称，此处要求与《自行纳税纳服务一户式未分配’利润情况表》中的表名，字段名一致。
        /// </summary>
        public const string CONS_M_SB_SDSNBAHZNSYBAYHXXQD_BiaoTou_MODENAME = "M_SB_SDSNBAHZNSYBAYHXXQD_BiaoTou";
        /// <summary>
        /// The BiaoTou name is the body name with _BiaoTou appended. Header and body are kept as
        /// separate tables with this shared stem.
        /// </summary>
        public const string CONS_M_SB_SDSNBAHZNSYBAYHXXQD_MODENAME = "M_SB_SDSNBAHZNSYBAYHXXQD";
        public const string CONS_UC_SDSNBA_CZ_ZQ_MODENAME = "M_SB_SDSNBA_CZ_ZWCZ_ZQ";
        public const string CONS_UC_SDSNBA_CZ_ZWCZMX_MODENAME = "M_SB_SDSNBA_CZ_ZWCZ_MX";
        public const string CONS_UC_SDSNBA_CZ_GQSQ_ZE_MODENAME = "M_SB_SDSNBA_CZ_GQSG_ZR";
        public const string CONS_UC_SDSNBA_CZ_GQSQ_GQZC_MODENAME = "M_SB_SDSNBA_CZ_GQSG_GQZC";
        public const string CONS_UC_SDSNBA_CZ_GQSQ_GQSQF_MODENAME = "M_SB_SDSNBA_CZ_GQSG_GQSGF";
        public const string CONS_UC_SDSNBA_CZ_GQSQ_GQSQ_MODENAME = "M_SB_SDSNBA_CZ_GQSG_GQSG";
        public const string CONS_UC_SDSNBA_CZ_GQSG_XMMX_MODENAME = "M_SB_SDSNBA_CZ_GQSG_XMMX";
        public const string CONS_UC_SDSNBA_CZ_QYHB_QYXX_MODENAME = "M_SB_SDSNBA_CZ_QYHB_QYXX";
        public const string CONS_UC_SDSNBA_CZ_QYHB_GQZC_MODENAME = "M_SB_SDSNBA_CZ_QYHB_GQZC";
        public const string CONS_UC_SDSNBA_CZ_QYHB_GDXX_MODENAME = "M_SB_SDSNBA_CZ_QYHB_GDXX";
        public const string CONS_UC_SDSNBA_CZ_QYFL_QYXX_MODENAME = "M_SB_SDSNBA_CZ_QYFL_QYXX";
        public const string CONS_UC_SDSNBA_CZ_QYFL_GDXX_MODENAME = "M_SB_SDSNBA_CZ_QYFL_GDXX";
        public const string CONS_UC_SDSNBA_CZ_QYFL_FLXX_MODENAME = "M_SB_SDSNBA_CZ_QYFL_FLXX";
        public const string CONS_UC_SDSNBA_CZ_QYFL_BFL_MODENAME = "M_SB_SDSNBA_CZ_QYFL_BFL";
        public const string CONS_UC_SDSNBA_CZ_ZCSG_ZR_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_ZR";
        public const string CONS_UC_SDSNBA_CZ_ZCSG_XM_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_XM";
        public const string CONS_UC_SDSNBA_CZ_ZCSG_SR_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_SR";
        public const string CONS_UC_SDSNBA_CZ_ZCSG_MX_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_MX";
        public const string CONS_UC_SDSNBA_CZ_ZCSG_SRF_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_SRF";
        public const string CONS_UC_SDSNBA_HCF_MODENAME = "M_SB_SDSNBA_CZ_ZCHZ_HCF";
        public const string CONS_UC_SDSNBA_HRF_MODENAME = "M_SB_SDSNBA_CZ_ZCHZ_HRF";
        /// <summary>
        /// 跨地区缴纳资产收购企业所得税优惠
        /// </summary>
        public const string CONS_UC_SDSNBA_JMQYZCBT = "SDSNBJMQYZCBT";

        //企业所得税年度关联
        public const string CONS_UC_SDSNB_GLB_MBLB = "YearConnection";
        /// <summary>
        /// Every annual related-party table name is M_SB_NDGLYWWL followed by a three-digit table
        /// number and an optional MX, GFXX, HJ or QZ suffix.
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B1 = "M_SB_NDGLYWWL001";
        public const string CONS_UC_SDSNB_GLB_B2 = "M_SB_NDGLYWWL002MX";
        public const string CONS_UC_SDSNB_GLB_B3MX1 = "M_SB_NDGLYWWL003MX1";
        public const string CONS_UC_SDSNB_GLB_B3MX2 = "M_SB_NDGLYWWL003MX2";
        public const string CONS_UC_SDSNB_GLB_B3MX3 = "M_SB_NDGLYWWL003MX3";
        public const string CONS_UC_SDSNB_GLB_B3MX4 = "M_SB_NDGLYWWL003MX4";
        public const string CONS_UC_SDSNB_GLB_B3MX5 = "M_SB_NDGLYWWL003MX5";
        public const string CONS_UC_SDSNB_GLB_B3MX6 = "M_SB_NDGLYWWL003MX6";
        public const string CONS_UC_SDSNB_GLB_B4MX1 = "M_SB_NDGLYWWL004MX1";
        public const string CONS_UC_SDSNB_GLB_B4MX2 = "M_SB_NDGLYWWL004MX2";
        public const string CONS_UC_SDSNB_GLB_B4MX3 = "M_SB_NDGLYWWL004MX3";
        public const string CONS_UC_SDSNB_GLB_B4MX4 = "M_SB_NDGLYWWL004MX4";
        public const string CONS_UC_SDSNB_GLB_B4MX5 = "M_SB_NDGLYWWL004MX5";
        public const string CONS_UC_SDSNB_GLB_B5 = "M_SB_NDGLYWWL005";
        public const string CONS_UC_SDSNB_GLB_B6 = "M_SB_NDGLYWWL006";
        public const string CONS_UC_SDSNB_GLB_B7MX1 = "M_SB_NDGLYWWL007MX1";
        public const string CONS_UC_SDSNB_GLB_B7MX2 = "M_SB_NDGLYWWL007MX2";
        public const string CONS_UC_SDSNB_GLB_B7MX3 = "M_SB_NDGLYWWL007MX3";
        public const string CONS_UC_SDSNB_GLB_B7MX4 = "M_SB_NDGLYWWL007MX4";
        public const string CONS_UC_SDSNB_GLB_B8GFXX = "M_SB_NDGLYWWL008GFXX";
        /// <summary>
        /// ZZSYJSKBT is declared among the related-party names but has no M_SB_NDGLYWWL prefix. The
        /// position of a const declaration has no effect on its value.
        /// </summary>
        public const string CONS_UC_ZZS_YBNSR_ZZSYJSKBT = "ZZSYJSKBT";
        public const string CONS_UC_SDSNB_GLB_B8MX1 = "M_SB_NDGLYWWL008MX1";
        public const string CONS_UC_SDSNB_GLB_B8MX2 = "M_SB_NDGLYWWL008MX2";
        public const string CONS_UC_SDSNB_GLB_B8MX3 = "M_SB_NDGLYWWL008MX3";
        public const string CONS_UC_SDSNB_GLB_B8MX4 = "M_SB_NDGLYWWL008MX4";
        public const string CONS_UC_SDSNB_GLB_B9 = "M_SB_NDGLYWWL009";
        public const string CONS_UC_SDSNB_GLB_B9HJ = "M_SB_NDGLYWWL009HJ";
        public const string CONS_UC_SDSNB_GLB_B9QZ = "M_SB_NDGLYWWL009QZ";


        /// <summary>
        /// JCXXBBT and JCXXBBT_1 differ only by the _1 suffix, so an ordinal comparison tells them
        /// apart. A prefix or StartsWith check on the shorter one would also match the longer one.
        /// </summary>
        public const string CONS_UC_SDSNBA_JCXXBBT = "JCXXBBT";

        public const string CONS_UC_SDSNBA_JCXXBBT_1 = "JCXXBBT_1";

        public const string CONS_UC_SDSNBA_YFXMKJKCYJKFFYQKGJB_MODENAME = "M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB";
        public const string CONS_UC_SDSNBA_YFXMKJKCYJKFFYQKGJB2_MODENAME = "M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2";
        public const string CONS_UC_SDSNBA_A109010MX1_MODENAME = "M_SB_SDSNBA109010MX1";
        public const string CONS_UC_SDSNBA_A109010MX2_MODENAME = "M_SB_SDSNBA109010MX2";
        /// <summary>
        /// The trailing comment describes this as a related-party reporting flag. It is a plain key
        /// with no M_SB_ prefix, unlike the table names around it.
        /// </summary>
        public const string CONS_UC_SDSNBA_BZ = "SDSNBA_BZ";//添加 关联关系报送标识
        /// <summary>
        /// 表A105091界面申报附表，在附表中有界面但在国地税局没有查询接口，取不到数据
        /// </summary>
        public const string CONS_UC_SDSNBA_A105091MX1_MODENAME = "M_SB_SDSNBA105091MX1";
        /// <summary>
        /// The five A105091 detail names run MX1 to MX5. The print section further down adds a
        /// sixth data table for the same form.
        /// </summary>
        public const string CONS_UC_SDSNBA_A105091MX2_MODENAME = "M_SB_SDSNBA105091MX2";
        public const string CONS_UC_SDSNBA_A105091MX3_MODENAME = "M_SB_SDSNBA105091MX3";
        public const string CONS_UC_SDSNBA_A105091MX4_MODENAME = "M_SB_SDSNBA105091MX4";
        public const string CONS_UC_SDSNBA_A105091MX5_MODENAME = "M_SB_SDSNBA105091MX5";
        public const string CONS_UC_SDSNBA_A105070MX_MODENAME = "M_SB_SDSNBA105070MX";

        //财务报表
        //小企业资产负债表
        public const string CONS_UC_JRQY_XQY_ZCFZB_MODENAME = "SmallEnterprisesZCFZB";
        /// <summary>
        /// The financial-statement model names are a category prefix (SmallEnterprises, Notions,
        /// GeneralCorporate and others) followed by a statement abbreviation. The small-enterprise
        /// profit and cash-flow names also end with YB.
        /// </summary>
        public const string CONS_UC_JRQY_XQY_LRB_MODENAME = "SmallEnterprisesLRBYB";
        public const string CONS_UC_JRQY_XQY_XJLLB_MODENAME = "SmallEnterprisesXJLLBYB";
        public const string CONS_UC_JRQY_XQYFZ_CHPL_MODENAME = "NotionsCHPL";
        public const string CONS_UC_JRQY_XQYFZ_DQTZDPL_MODENAME = "NotionsDQTZDPL";
        public const string CONS_UC_JRQY_XQYFZ_LRFPB_MODENAME = "NotionsLRFPB";
        public const string CONS_UC_JRQY_XQYFZ_YFZGXCMXB_MODENAME = "NotionsYFZGXCMXB";
        public const string CONS_UC_JRQY_XQYFZ_YJSFMXB_MODENAME = "NotionsYJSFMXB";
        public const string CONS_UC_JRQY_XQYFZ_YSZKAZLJGPL_MODENAME = "NotionsYSZKAZLJGPL";
        public const string CONS_UC_JRQY_XQYFZ_GDZCPL_MODENAME = "NotionsGDZCPL";
        //一般企业  通用
        public const string CONS_UC_JRQY_YBQY_LRB_MODENAME = "GeneralCorporateLRB";
        /// <summary>
        /// The general-enterprise set uses the same four statement abbreviations that the security,
        /// insurance and bank sets below reuse with their own prefixes.
        /// </summary>
        public const string CONS_UC_JRQY_YBQY_SYZQYBDB_MODENAME = "GeneralCorporateSYZQYBDB";
        public const string CONS_UC_JRQY_YBQY_XJLLB_MODENAME = "GeneralCorporateXJLLB";
        public const string CONS_UC_JRQY_YBQY_ZCFZB_MODENAME = "GeneralCorporateZCFZB";
        //企业会计准则附注
        public const string CONS_UC_JRQY_2005CWBB_ZCFZB_MODENAME = "FinancialStatement2005ZCFZB";
        /// <summary>
        /// The 2005 set has three statements, one of them named SYB instead of LRB.
        /// </summary>
        public const string CONS_UC_JRQY_2005CWBB_XJLLB_MODENAME = "FinancialStatement2005XJLLB";
        public const string CONS_UC_JRQY_2005CWBB_SYB_MODENAME = "FinancialStatement2005SYB";
        //担保表
        public const string CONS_UC_JRQY_DBL_SYZQYZJBDB_MODENAME = "GuaranteeSYZQYZJBDB";
        /// <summary>
        /// The guarantee set uses SYZQYZJBDB and LRJLRFPB instead of the SYZQYBDB and LRB
        /// abbreviations used by the security, insurance and bank sets.
        /// </summary>
        public const string CONS_UC_JRQY_DBL_LRJLRFPB_MODENAME = "GuaranteeLRJLRFPB";
        public const string CONS_UC_JRQY_DBL_ZCFZB_MODENAME = "GuaranteeZCFZB";
        //证券表
        public const string CONS_UC_JRQY_ZJL_XJLLB_MODENAME = "SecurityXJLLB";
        public const string CONS_UC_JRQY_ZJL_SYZQYBDB_MODENAME = "SecuritySYZQYBDB";
        public const string CONS_UC_JRQY_ZJL_LRB_MODENAME = "SecurityLRB";
        public const string CONS_UC_JRQY_ZJL_ZCFZB_MODENAME = "SecurityZCFZB";
        //保险表
        public const string CONS_UC_JRQY_BXL_XJLLB_MODENAME = "InsuranceXJLLB";
        public const string CONS_UC_JRQY_BXL_SYZQYBDB_MODENAME = "InsuranceSYZQYBDB";
        public const string CONS_UC_JRQY_BXL_LRB_MODENAME = "InsuranceLRB";
        public const string CONS_UC_JRQY_BXL_ZCFZB_MODENAME = "InsuranceZCFZB";
        //银行表
        public const string CONS_UC_JRQY_YHL_SYZQYBDB_MODENAME = "BankSYZQYBDB";
        public const string CONS_UC_JRQY_YHL_LRB_MODENAME = "BankLRB";
        public const string CONS_UC_JRQY_YHL_XJLLB_MODENAME = "BankXJLLB";
        public const string CONS_UC_JRQY_YHL_ZCFZB_MODENAME = "BankZCFZB";

        /// <summary>
        /// Three query service ids for filed financial statements. They are matched as exact text,
        /// and the case of each letter counts.
        /// </summary>
        public const string CONS_UC_DOSERVICE_SID_CW_query_2005CWBBsbmx = "CW_query_2005CWBBsbmx";
        public const string CONS_UC_DOSERVICE_SID_CW_Queryjrqysbmx = "CW_Queryjrqysbmx";
        public const string CONS_UC_DOSERVICE_SID_CW_queryCWBBXQYYBQYXQYFZsbmx = "CW_queryCWBBXQYYBQYXQYFZsbmx";

        /// <summary>
        /// The VAT general-taxpayer names. CONS_UC_ZZS_MBLB repeats the category value of
        /// CONS_UC_MBLB_VATGENERALTAXPAYER, and VATYJSKB sits between the schedule-2 detail names.
        /// </summary>
        public const string CONS_UC_JRQY_MBLB = "FinancialEnterprises";
        public const string CONS_UC_ZZS_MBLB = "VATGeneralTaxpayer";   //增值税一般纳税人
        public const string CONS_UC_ZZS_ZB_MODENAME = "VATScheduleMaster";
        /// <summary>
        /// The first schedule's model name carries a suffix. CONS_UC_VAT_YBNSR_REPORTNAME_FB1
        /// further down is plain VATSchedule1, while every other schedule name in the two sets is
        /// identical.
        /// </summary>
        public const string CONS_UC_ZZS_FB1_MODENAME = "VATSchedule1_20141001";
        public const string CONS_UC_ZZS_FB2MX1_MODENAME = "VATSchedule2_MX1";
        public const string CONS_UC_ZZS_VATYJSKB_MODENAME = "VATYJSKB";
        public const string CONS_UC_ZZS_FB2MX2_MODENAME = "VATSchedule2_MX2";
        public const string CONS_UC_ZZS_FB2MX3_MODENAME = "VATSchedule2_MX3";
        public const string CONS_UC_ZZS_FB2MX4_MODENAME = "VATSchedule2_MX4";
        public const string CONS_UC_ZZS_FB3_MODENAME = "VATSchedule3";
        public const string CONS_UC_ZZS_FB4_MODENAME = "VATSchedule4";
        public const string CONS_UC_ZZS_GDZCB_MODENAME = "VATFixedAssets";
        public const string CONS_UC_ZZS_YSFPDKQYD_MODENAME = "VATTransportInvoiceDeduction";
        public const string CONS_UC_ZZS_HGWSPZDKQD_MODENAME = "VATTheCustomsDutyOn";
        public const string CONS_UC_ZZS_CPYGXCQGMXB_MODENAME = "VATRefinedOilSalesToSave";
        public const string CONS_UC_ZZS_YNSEDKQDMX1_MODENAME = "VATTaxableDeduction_MX1";
        public const string CONS_UC_ZZS_YNSEDKQDMX2_MODENAME = "VATTaxableDeduction_MX2";
        public const string CONS_UC_ZZS_YNSEDKQDMX3_MODENAME = "VATTaxableDeduction_MX3";
        public const string CONS_UC_ZZS_BFCPXSTJB_MODENAME = "VATProductSalesStatistics";

        //确认税目参数
        public const string CONS_UC_ZZS_PZZLDM = "BDA0610606";
        /// <summary>
        /// Code values in this family have lengths of 3, 4, 6 and 10 characters (for example "120",
        /// CONS_UC_HGWS_PZZLDM, CONS_UC_XFS_YL_PZZLDM and the BDA-style codes). Any length check on
        /// a code has to allow all of these lengths.
        /// </summary>
        public const string CONS_UC_ZZS_YSXMDM = "BDA0666666";//一般纳税人增值税申报征收项目代码
        public const string CONS_UC_XGMZZS_PZZLDM = "BDA0610611";
        public const string CONS_UC_ZZSBCSB_PZZLDM = "120";
        public const string CONS_UC_SDSAJB_PZZLDM = "BDA0610756";
        public const string CONS_UC_SDSBJB_PZZLDM = "BDA0610764";
        public const string CONS_UC_WFSYJSF_PZZLDM = "396";
        public const string CONS_UC_WFSYDKDJ_PZZLDM = "397";
        public const string CONS_UC_SDSNBGLB_PZZLDM = "BDA0610922";
        public const string CONS_UC_SDSNBA_PZZLDM = "BDA0610688";
        public const string CONS_UC_SDSNBB_PZZLDM = "BDA0610779";
        public const string CONS_UC_SDSNBFZJG_PZZLDM = "BDA0610570";
        public const string CONS_UC_GDZCJSZJKCYJQKTJB_PZZLDM = "405";


        //给树的节点地址赋值（以后维护）
        public const string CONS_UC_GNGL_ICON_OPENTB = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif";
        /// <summary>
        /// These are WPF pack paths of the form /Assembly;component/..., which resolve to a
        /// resource inside the named assembly rather than to a file on disk. The image has to be
        /// compiled into that assembly as a resource.
        /// </summary>
        public const string CONS_UC_GNGL_ICON_CLOSETB = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif";
        public const string CONS_UC_GNGL_ICON_TWOTB = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_two_tb.gif";

        /// <summary>
        /// Same text as CONS_UC_USE_Dictionary_VALUE and CONS_UC_USE_Dictionary_KEY near the top.
        /// </summary>
        public const string CONS_UC_DICTIONARY_VALUE = "Value";
        public const string CONS_UC_DICTIONARY_KEY = "Key";

        /// <summary>
        /// A ballot box with a check mark and an empty square. Read together, they show a true or
        /// false value as a single character in text output.
        /// </summary>
        public const string CONS_UC_CHECKBOX_ISCHECKED_TRUE = "☑";
        public const string CONS_UC_CHECKBOX_ISCHECKED_FALSE = "□";

        /// <summary>
        /// The text 至 reads "to". Placed between two dates it forms a range, start 至 end.
        /// </summary>
        public const string CONS_UC_ASSIGN_DATE = "至";

        /// <summary>
        /// In .NET custom formats, '-' is copied literally, but '/' is replaced by the current
        /// culture's date separator. yyyy/MM/dd therefore prints slashes only under a culture whose
        /// separator is '/', and a culture that uses '.' prints dots; yyyy-MM-dd does not vary this
        /// way.
        /// </summary>
        public const string CONS_UC_FORMART_DATE_YMD_1 = "yyyy-MM-dd";
        public const string CONS_UC_FORMART_DATE_YMD_2 = "yyyy/MM/dd";

        /// <summary>
        /// x2 formats one byte as two lowercase hexadecimal digits, so 10 gives 0a and 255 gives
        /// ff. Applied to each of the 16 bytes of an MD5 hash, it produces a 32-character lowercase
        /// string. X2 would give uppercase, and an ordinal comparison between the two forms fails.
        /// </summary>
        public const string CONS_UC_MD5 = "x2";     //用于WEB服务的MD5加密

        /// <summary>
        /// Version= is the key that comes before the four-part number in an assembly display name.
        /// The comparison is ordinal, so the capital V and the equals sign must both be present.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_CLIENT_VERSION = "Version=";
        /// <summary>
        /// The text 合计 reads "total" and is used as a summary label.
        /// </summary>
        public const string CONS_UC_SUMMARY_CONTENT = "合计";

        //消费税非烟类产品UC-烟
        public const string CONS_UC_XFS_YL_PZZLDM = "293001";
        /// <summary>
        /// These model names equal the CONS_UC_XFSYL_ constants above. The control names below put
        /// "rg" in front of each model name, while the cigarette, paint, branch and customs control
        /// names later put "rdg" in front.
        /// </summary>
        public const string CONS_UC_XFS_YL_MODELNAME_MAIN = "SedanSmokeZB";
        public const string CONS_UC_XFS_YL_MODELNAME_DOC_1 = "SedanSmokeFB1";
        public const string CONS_UC_XFS_YL_MODELNAME_DOC_2 = "SedanSmokeFB2";
        public const string CONS_UC_XFS_YL_MODELNAME_DOC_3 = "SedanSmokeFB3";
        public const string CONS_UC_XFS_YL_CONTROLNAME_MAIN = "rgSedanSmokeZB";
        public const string CONS_UC_XFS_YL_CONTROLNAME_DOC_1 = "rgSedanSmokeFB1";
        public const string CONS_UC_XFS_YL_CONTROLNAME_DOC_2 = "rgSedanSmokeFB2";
        public const string CONS_UC_XFS_YL_CONTROLNAME_DOC_3 = "rgSedanSmokeFB3";

        //登录
        public const string MSG_WAR_UC_LOGIN_USERNAMEISNULL = "用户名不能为空！";
        /// <summary>
        /// The login checks come in two texts, one for an empty user name and one for an empty
        /// password. Each can be shown on its own.
        /// </summary>
        public const string MSG_WAR_UC_LOGIN_PASSWORDISNULL = "密码不能为空！";

        //异常信息
        public const string MSG_ERR_UC_System_ServiceModel_ActionNotSupportedException = "当与所调用操作相关的动作和服务器中的任何操作动作都不匹配时，通常会在客户端上引发此异常。";
        /// <summary>
        /// Each exception message name is MSG_ERR_UC_ followed by the exception's full type name
        /// with the dots replaced by underscores; for example, System.TimeoutException becomes
        /// MSG_ERR_UC_System_TimeoutException. The texts are Chinese descriptions of those .NET
        /// exception types.
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_AddressAccessDeniedException = "对地址的访问遭到拒绝时引发的异常。";
        public const string MSG_ERR_UC_System_ServiceModel_AddressAlreadyInUseException = "因地址已被使用而不可用时引发的异常。";
        public const string MSG_ERR_UC_System_ServiceModel_ChannelTerminatedException = "此异常通常在通道由于服务器关闭了所关联的连接而终止时在客户端上引发。";
        public const string MSG_ERR_UC_System_ServiceModel_CommunicationException = "表示服务或客户端应用程序中的通信错误。";
        public const string MSG_ERR_UC_System_ServiceModel_CommunicationObjectAbortedException = "调用已经中止的 ICommunicationObject 对象时引发的异常。";
        public const string MSG_ERR_UC_System_ServiceModel_CommunicationObjectFaultedException = "调用出错通信对象时引发的异常。";
        public const string MSG_ERR_UC_System_ServiceModel_EndpointNotFoundException = "无法找到或访问远程终结点时引发的异常。";
        public const string MSG_ERR_UC_System_ServiceModel_FaultException = "表示 SOAP 错误。";
        public const string MSG_ERR_UC_System_ServiceModel_InvalidMessageContractException = "表示无效的消息协定。";
        public const string MSG_ERR_UC_System_ServiceModel_MessageHeaderException = "在处理消息时，如果不能满足与 SOAP 消息头有关的期望，则引发该异常。";
        public const string MSG_ERR_UC_System_ServiceModel_MsmqException = "由消息队列 (MSMQ) 返回的包装错误。此异常由消息队列传输和消息队列集成通道引发。";
        public const string MSG_ERR_UC_System_ServiceModel_MsmqPoisonMessageException = "包装当通道检测到消息为病毒消息时所引发的异常。";
        public const string MSG_ERR_UC_System_ServiceModel_PoisonMessageException = "当认为消息是病毒消息时引发的一个异常。如果多次尝试发送某个消息都失败，则说明该消息已中毒。";
        public const string MSG_ERR_UC_System_ServiceModel_ProtocolException = "当由于数据传输协议不匹配而导致无法与远程方进行通信时，将在客户端引发此异常。";
        public const string MSG_ERR_UC_System_ServiceModel_QuotaExceededException = "当超过消息配额时引发的一个异常。";
        public const string MSG_ERR_UC_System_ServiceModel_ServerTooBusyException = "服务器太忙而无法接受消息时引发的异常。";
        public const string MSG_ERR_UC_System_ServiceModel_ServiceActivationException = "无法激活服务时引发的异常。";
        public const string MSG_ERR_UC_System_AccessViolationException = "在尝试读写受保护内存时引发的异常。";
        public const string MSG_ERR_UC_System_AggregateException = "表示在应用程序执行期间发生的一个或多个错误。";
        public const string MSG_ERR_UC_System_AppDomainUnloadedException = "在尝试访问已卸载的应用程序域时引发的异常。";
        public const string MSG_ERR_UC_System_ApplicationException = "发生非致命应用程序错误时引发的异常。";
        public const string MSG_ERR_UC_System_ArgumentException = "在向方法提供的其中一个参数无效时引发的异常。";
        public const string MSG_ERR_UC_System_ArgumentNullException = "当将空引用（在 Visual Basic 中为 Nothing）传递给不接受它作为有效参数的方法时引发的异常。";
        public const string MSG_ERR_UC_System_ArgumentOutOfRangeException = "当参数值超出调用的方法所定义的允许取值范围时引发的异常。";
        public const string MSG_ERR_UC_System_ArithmeticException = "因算术运算、类型转换或转换操作中的错误而引发的异常。";
        public const string MSG_ERR_UC_System_ArrayTypeMismatchException = "当尝试在数组中存储类型不正确的元素时引发的异常。";
        public const string MSG_ERR_UC_System_BadImageFormatException = "当动态链接库 (DLL) 或可执行程序的文件映像无效时引发的异常。";
        public const string MSG_ERR_UC_System_CannotUnloadAppDomainException = "卸载应用程序域的尝试失败时引发的异常。";
        public const string MSG_ERR_UC_System_ContextMarshalException = "在尝试将对象封送过上下文边界失败时引发的异常。";
        public const string MSG_ERR_UC_System_DataMisalignedException = "在从不是数据大小倍数的地址读取数据单元或将数据单元写入此类地址时引发的异常。";
        public const string MSG_ERR_UC_System_DivideByZeroException = "尝试用零除整数值或十进制数值时引发的异常。";
        public const string MSG_ERR_UC_System_DllNotFoundException = "当无法找到 DLL 导入中指定的 DLL 时引发的异常。";
        public const string MSG_ERR_UC_System_DuplicateWaitObjectException = "当对象在同步对象数组中不止一次出现时引发的异常。";
        public const string MSG_ERR_UC_System_EntryPointNotFoundException = "当加载类的尝试由于缺少入口方法而失败时引发的异常。";
        /// <summary>
        /// Unlike the entries around it, this text describes the base exception type in general
        /// terms rather than one specific failure.
        /// </summary>
        public const string MSG_ERR_UC_System_Exception = "表示在应用程序执行过程中发生的错误。";
        public const string MSG_ERR_UC_System_ExecutionEngineException = "当公共语言运行时的执行引擎中存在内部错误时引发的异常。";
        public const string MSG_ERR_UC_System_FieldAccessException = "当尝试非法访问类中的私有字段或受保护字段时引发的异常。";
        public const string MSG_ERR_UC_System_FormatException = "当参数格式不符合调用的方法的参数规范时引发的异常。";
        public const string MSG_ERR_UC_System_IndexOutOfRangeException = "尝试访问索引超出数组界限的数组元素时引发的异常。";
        public const string MSG_ERR_UC_System_InsufficientExecutionStackException = "执行堆栈不足，大多数方法无法执行时所引发的异常。";
        public const string MSG_ERR_UC_System_InsufficientMemoryException = "当检测到没有足够的可用内存时引发的异常。";
        public const string MSG_ERR_UC_System_InvalidCastException = "因无效类型转换或显式转换引发的异常。";
        public const string MSG_ERR_UC_System_InvalidOperationException = "当方法调用对于对象的当前状态无效时引发的异常。";
        public const string MSG_ERR_UC_System_InvalidProgramException = "当程序包含无效 Microsoft 中间语言 (MSIL) 或元数据时将引发的异常。 这通常表示生成程序的编译器中有 bug。";
        public const string MSG_ERR_UC_System_InvalidTimeZoneException = "时区信息无效时引发的异常。";
        public const string MSG_ERR_UC_System_MemberAccessException = "访问类成员的尝试失败时引发的异常。";
        public const string MSG_ERR_UC_System_MethodAccessException = "存在想要访问某个方法（如访问部分可信代码中的私有方法）的无效尝试时，所引发的异常。";
        public const string MSG_ERR_UC_System_MissingFieldException = "尝试动态访问不存在的字段时引发的异常。";
        public const string MSG_ERR_UC_System_MissingMemberException = "尝试动态访问不存在的类成员时引发的异常。";
        public const string MSG_ERR_UC_System_MissingMethodException = "尝试动态访问不存在的方法时引发的异常。";
        public const string MSG_ERR_UC_System_MulticastNotSupportedException = "尝试组合两个基于 Delegate 类型而非 MulticastDelegate 类型的委托时引发的异常。";
        public const string MSG_ERR_UC_System_NotFiniteNumberException = "当浮点值为正无穷大、负无穷大或非数字 (NaN) 时引发的异常。";
        public const string MSG_ERR_UC_System_NotImplementedException = "当请求的方法或操作未实现时引发的异常。";
        public const string MSG_ERR_UC_System_NotSupportedException = "当调用的方法不受支持，或尝试读取、查找或写入不支持调用功能的流时引发的异常。";
        public const string MSG_ERR_UC_System_NullReferenceException = "尝试取消引用空对象引用时引发的异常。";
        public const string MSG_ERR_UC_System_ObjectDisposedException = "对已释放的对象执行操作时所引发的异常。";
        public const string MSG_ERR_UC_System_OperationCanceledException = "取消线程正在执行的操作时在线程中引发的异常。";
        public const string MSG_ERR_UC_System_OutOfMemoryException = "没有足够的内存继续执行程序时引发的异常。";
        public const string MSG_ERR_UC_System_OverflowException = "在选中的上下文中所进行的算术运算、类型转换或转换操作导致溢出时引发的异常。";
        public const string MSG_ERR_UC_System_PlatformNotSupportedException = "当功能未在特定平台上运行时所引发的异常。";
        public const string MSG_ERR_UC_System_RankException = "将维数错误的数组传递给方法时引发的异常。";
        public const string MSG_ERR_UC_System_StackOverflowException = "因包含的嵌套方法调用过多而导致执行堆栈溢出时引发的异常。";
        public const string MSG_ERR_UC_System_TimeoutException = "给进程或操作分配的时间过期时引发的异常。";
        public const string MSG_ERR_UC_System_TimeZoneNotFoundException = "找不到时区时引发的异常。";
        public const string MSG_ERR_UC_System_TypeAccessException = "当方法尝试使用它无权访问的类型时引发的异常。";
        public const string MSG_ERR_UC_System_TypeInitializationException = "作为类初始值设定项引发的异常的包装而引发的异常。";
        public const string MSG_ERR_UC_System_TypeUnloadedException = "尝试访问已卸载的类时引发的异常。";
        public const string MSG_ERR_UC_System_UnauthorizedAccessException = "当操作系统因 I/O 错误或指定类型的安全错误而拒绝访问时所引发的异常。";
        public const string MSG_ERR_UC_System_UriFormatException = "当检测到无效的统一资源标识符 (URI) 时引发的异常。";
        public const string MSG_ERR_UC_System_UriTemplateMatchException = "表示将 Uri 与 UriTemplateTable 匹配时发生的错误。";

        //增值税一般纳税人
        public const string MSG_INFO_UC_VAT_YBNSR_IMPORTDATA_PATH = "请选择需要导入的“增值税运输发票抵扣清单”或“增值税海关完税凭证抵扣清单”文件路径。";
        /// <summary>
        /// The import and manual-filing prompts ask for a path. The next texts report the result of
        /// the XML import or an error for it.
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_MANUALFILINGFILE_PATH = "请选择申报文件保存路径。";
        public const string MSG_INFO_UC_VAT_YBNSR_NOT_RECEIPT = "没有获取到对应的回执单模板。";
        public const string MSG_INFO_UC_VAT_YBNSR_MANUALFILINGFILE_SUCCEED = "生成手工申报文件成功。";
        /// <summary>
        /// These import texts are fragments. Count texts such as IMPORTDATA_COUNT begin with 条, so
        /// a number goes directly in front of them: 5 followed by 条数据 reads "5 records".
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSYSFPDKQD_IMPORTDATA = "“增值税运输发票抵扣清单”共导入。";
        public const string MSG_INFO_UC_VAT_YBNSR_IMPORTDATA_COUNT = "条数据";
        public const string MSG_INFO_UC_VAT_YBNSR_IMPORTDATA_SUCCEED = "导入完成。";
        /// <summary>
        /// This fragment and the next also start with 条, so each needs a count in front. This one
        /// adds that only one railway row is allowed, so the extra rows were skipped.
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSYSFPDKQD_IMPORTDATA_TLYS_ONLYONE = "条数据。由于只能有一条“铁路运输”数据，故智能忽略了。";
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSYSFPDKQD_IMPORTDATA_TLYS_COUNT = "条与“铁路运输”相关的数据。";
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSYSFPDKQD_IMPORTDATA_EMPTY = "您所选择的“增值税运输发票抵扣清单”XML文件中没有数据。";
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSHGWSPZDKQD_IMPORTDATA = "“增值税海关完税凭证抵扣清单”共导入。";
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSHGWSPZDKQD_IMPORTDATA_EMPTY = "您所选择的“增值税海关完税凭证抵扣清单”XML文件中没有数据。";
        /// <summary>
        /// Cross-table checks between the main table (主表) and the schedules. The text states each
        /// rule in rows (行) and columns (列) of the printed forms.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_12R_3C = "《主表》12行1列+《主表》12行3列=《附表二》12行税额列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_13R_1C = "《主表》14行1列+《主表》14行3列=《附表二》13行";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_16R_1C = "《主表》16行1列≤《附表一》1行8列+《附表一》2行8列+《附表一》3行8列+《附表一》4行8列+《附表一》5行8列+《附表二》19行";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_1R_4C = "《附表四》1行4列≤《主表》19行1列+《主表》21行1列+《主表》19行3列+《主表》21行3列";
        /// <summary>
        /// Example: with main-table row 19 column 1 at 500 and row 21 column 1 at 300, row 23
        /// column 1 may be at most 800. The column-3 message on the next line applies the same rule
        /// to column 3.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_23R_1C = "《主表》23行1列≤《主表》19行1列+《主表》21行1列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_23R_3C = "《主表》23行3列≤《主表》19行3列+《主表》21行3列";
        /// <summary>
        /// Row 23 columns 1 and 3 together must equal the current deduction cell of the deduction
        /// list, and the FB4_1R_4C_1 message requires the same sum to equal schedule 4 row 1 column
        /// 4.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_BQSBDJSE = "《主表》23行1列+《主表》23行3列=《增值税应纳税额抵减清单》“本期申报抵减税额”单元格数据";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_1R_4C_1 = "《主表》23行1列+《主表》23行3列=《附表四》1行4列";
        /// <summary>
        /// Row 33 columns 1 and 3 of the main table must not be negative. Zero is allowed.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_33R_1C = "《主表》33行1列的数据不能为负数。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_33R_3C = "《主表》33行3列的数据不能为负数。";
        /// <summary>
        /// The schedule-1 prefix and the two row messages below are fragments, with the row number
        /// going between them. Row 3 gives 《附表一》3行5列数据不能小于零。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1 = "《附表一》";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_XR_5C = "行5列数据不能小于零。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_XR_6C = "行6列数据不能小于零。";
        /// <summary>
        /// Schedule 1 column 12 must equal schedule 3 column 5 row by row. Schedule 1 rows 2, 4, 5,
        /// 12, 17 and 19 pair in that order with schedule 3 rows 1 to 6.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_2R_12C_1 = "《附表一》2行12列 = 《附表三》1行5列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_4R_12C_1 = "《附表一》4行12列 = 《附表三》2行5列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_5R_12C_1 = "《附表一》5行12列 = 《附表三》3行5列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_12R_12C_1 = "《附表一》12行12列 = 《附表三》4行5列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_17R_12C = "《附表一》17行12列 = 《附表三》5行5列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_19R_12C = "《附表一》19行12列 = 《附表三》6行5列";
        /// <summary>
        /// When column 12 of the row is 0 or empty, column 10 must equal column 14 for schedule-1
        /// rows 2, 4, 5, 7, 12 and 15.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_2R_12C_2 = "《附表一》当2行12列的值为0或未填时，2行10列必须等于2行14列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_4R_12C_2 = "《附表一》当4行12列的值为0或未填时，4行10列必须等于4行14列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_5R_12C_2 = "《附表一》当5行12列的值为0或未填时，5行10列必须等于5行14列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_7R_12C = "《附表一》当7行12列的值为0或未填时，7行10列必须等于7行14列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_12R_12C_2 = "《附表一》当12行12列的值为0或未填时，12行10列必须等于12行14列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_15R_12C = "《附表一》当15行12列的值为0或未填时，15行10列必须等于15行14列";
        /// <summary>
        /// The audited count and amount end with a full-width colon. 份。 and 元。 follow the number,
        /// so an audited count of 12 reads …稽核份数为：12份。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_5R_1C = "《附表二》5行1列不能大于稽核对比相符的份数。稽核份数为：";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_FS = "份。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_5R_3C = "《附表二》5行3列不能大于稽核对比相符的税额。稽核税额为：";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_YUAN = "元。";
        /// <summary>
        /// Schedule 2 row 8 column 2 must be at least the total allowed freight from the transport
        /// invoice list, so equality passes.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_8R_2C = "《附表二》8行2列≥《增值税运输发票抵扣清单》允许计算抵扣的运费金额合计";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2 = "《附表二》";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_XR_1C = "行1列数据不能小于零。";
        /// <summary>
        /// The rule applies only when both amount and tax are non-zero. Amount 100 with tax 100
        /// fails, tax 17 passes, and a zero in either cell skips the check.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_35R = "《附表二》当35行的【金额】与【税额】都不为零时，【税额】数据不能大于等于【金额】数据。";
        /// <summary>
        /// For schedule 3 rows 1 to 6, column 5 must not exceed the smaller of column 1 and column
        /// 4. With column 1 at 200 and column 4 at 150, column 5 may be at most 150.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_1R_5C = "《附表三》1行5列≤《附表三》1行1列 且 1行5列 ≤ 1行4列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_2R_5C = "《附表三》2行5列≤《附表三》2行1列 且 2行5列 ≤ 2行4列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_3R_5C = "《附表三》3行5列≤《附表三》3行1列 且 3行5列 ≤ 3行4列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_4R_5C = "《附表三》4行5列≤《附表三》4行1列 且 4行5列 ≤ 4行4列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_5R_5C = "《附表三》5行5列≤《附表三》5行1列 且 5行5列 ≤ 5行4列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_6R_5C = "《附表三》6行5列≤《附表三》6行1列 且 6行5列 ≤ 6行4列";
        /// <summary>
        /// States the same rule as MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_1R_4C, with shorter row
        /// references.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_1R_4C_2 = "《附表四》1行4列≤《主表》19行1列+21行1列+19行3列+21行3列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_1R_3C = "《附表四》1行4列≤《附表四》1行3列";
        /// <summary>
        /// For schedule 4, column 4 of each of rows 1 to 5 must not exceed column 3 of the same
        /// row.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_2R_4C = "《附表四》2行4列≤《附表四》2行3列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_3R_4C = "《附表四》3行4列≤《附表四》3行3列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_4R_4C = "《附表四》4行4列≤《附表四》4行3列";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_5R_4C = "《附表四》5行4列≤《附表四》5行3列";
        /// <summary>
        /// The deduction-list prefix ends with 第, and the row messages below begin with 行, so the
        /// row number goes between them: 第4行….
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD = "《增值税应纳税额抵减清单》第";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_DJPZLB = "行“抵减凭证类别”不能为空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_RQ_NOT_NULL = "行的“日期”不能为空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_RQ = "行的“日期”不能超过报表所属时期。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_DJPZLB_NOT_NULL = "行填写了“价税合计金额”则“抵减凭证类别”不能为空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPDM_NOT_NULL = "行填写了“价税合计金额”则“发票代码”不能为空。";
        /// <summary>
        /// A special VAT invoice needs a 10-character invoice code, and any other document type
        /// allows 10 or 12 characters. A 12-character code is therefore rejected only for the
        /// special invoice.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPDM_LENGTH_10 = "行的抵减凭证类别为“增值税专用发票”则“发票代码”长度必须等于10位。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPDM_LENGTH_10_12 = "行的抵减凭证类别为非“增值税专用发票”则“发票代码”长度必须等于10位或12位。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPHM_NOT_NULL = "行填写了“价税合计金额”则“发票号码”不能为空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPHM_LENGTH_100 = "行的“发票号码”长度必须小于100位。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_XMNR_NOT_NULL = "行填写了“价税合计金额”则“项目内容”不能为空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_JSHJJE_NOT_NULL = "行“价税合计金额”不能为空。";
        /// <summary>
        /// Each of the three document types named in CONS_UC_VAT_YBNSR_ZZSZYFP, _PTTYSGFP and
        /// _PTFPDZFP may appear on at most one row of the deduction list.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_ZZSZYFP_ONLYONE = "《增值税应纳税额抵减清单》中只能有一条“增值税专用发票”数据行。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_PTTYSGFP_ONLYONE = "《增值税应纳税额抵减清单》中只能有一条“普通通用手工发票”数据行。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_PTFPDZFP_ONLYONE = "《增值税应纳税额抵减清单》中只能有一条“普通发票定额发票”数据行。";
        /// <summary>
        /// The current deduction has to lie between 0 and the deductible subtotal, both ends
        /// included. With a subtotal of 500, −1 fails, 500 passes and 501 fails.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_BQSBDJSE = "《增值税应纳税额抵减清单》“本期申报抵减税额”不能为负数。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_KDJSEXJ = "《增值税应纳税额抵减清单》“本期申报抵减税额”不能大于“可抵减税额小计”。";
        /// <summary>
        /// The transport-list prefix ends with 第, and the row messages below start with 行,
        /// following the same row-number pattern.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD = "《增值税运输发票抵扣清单》第";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_PFZL_NOT_NULL = "行的“发票种类”不能为空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_YFJE_NOT_NULL = "行的“运费金额”列必须非空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_YXJSDKDYFJE = "行的“允许计算抵扣的运费金额”不能大于“运费金额”。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_YXJSDKDYFJE_NOT_NULL = "行的“允许计算抵扣的运费金额”列必须非空。";
        /// <summary>
        /// The computed input tax may differ from 7% of the allowed freight by at most 1 yuan. With
        /// an allowed freight of 1000, 7% is 70, so 70.9 and exactly 71 pass, and 71.2 fails.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_JSDKDJXSE = "行的“计算抵扣的进项税额”与“允许计算抵扣的运费金额”*7%的差值不得超过1元。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_JSDKDJXSE_NOT_NULL = "行的“允许计算抵扣的运费金额”与“计算抵扣的进项税额”列必须非空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD = "《海关完税凭证抵扣清单》第";
        /// <summary>
        /// The bracket characters in these rules are the full-width （ and ）, which are different
        /// code points from ASCII ( and ). A number typed with ASCII brackets fails these rules, as
        /// the text warns.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_19_1 = "行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_19_6 = "行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_19_16 = "行的“专用缴款书号码”列的第16位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_19_17 = "行的“专用缴款书号码”列的第17位字符必须为大写字母“L”（注意字母大小写）。";
        /// <summary>
        /// The 22-character form has no brackets. It needs the digit 1 at position 9, a -, / or *
        /// at position 19 and an uppercase L at position 20.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_22_9 = "行的“专用缴款书号码”列的第9位字符必须为数字“1”。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_22_19 = "行的“专用缴款书号码”列的第19位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_22_20 = "行的“专用缴款书号码”列的第20位字符必须为大写字母“L”（注意字母大小写）。";
        /// <summary>
        /// The 28-character form needs brackets at positions 1 and 6, the digit 1 at 15, a
        /// separator at 25 and L at 26. It shares its bracket positions with the 19-character form.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_1 = "行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_6 = "行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_15 = "行的“专用缴款书号码”列的第15位字符必须为数字“1”。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_25 = "行的“专用缴款书号码”列的第25位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_26 = "行的“专用缴款书号码”列的第26位字符必须为大写字母“L”（注意字母大小写）。";
        /// <summary>
        /// Only lengths 19, 22 and 28 are accepted; any other length fails this message before any
        /// position rule applies. The 19-character form has brackets at 1 and 6, a separator at 16
        /// and L at 17.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_LENGTH = "行的“专用缴款书号码”列的长度必须为19位或22位或28位。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_NOT_NULL = "行的“专用缴款书号码”列必须非空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_ONLYNOE = "行的“专用缴款书号码”列的数据发生了重复。";
        /// <summary>
        /// Positions in these texts count from 1, whereas C# Substring counts from 0. Positions 2
        /// to 5 are Substring(1, 4) and positions 1 to 4 are Substring(0, 4). With port code 1234,
        /// a 22-character number must begin with 1234.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_19_2TO5 = "行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_22_1TO4 = "行的“专用缴款书号码”中第1位到第4位必须与“进口口岸代码”相匹配。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_28_2TO5 = "行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_LENGTH = "行的“进口口岸代码”的长度必须为4位且必须为纯数字。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_NOT_NULL = "行的“进口口岸代码”列必须非空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKAMC_NOT_NULL = "行的“进口口岸名称”列必须非空。";
        /// <summary>
        /// The fill-date message contains a fixed cut-off date and a filing deadline.
        /// MSG_WAR_UC_HGWS_TFRQ_1 repeats the same sentence, so both have to change together.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_TFRQ_OVERDUE_2004_05 = "行的“填发日期”列不能小于2004年2月1日。2004年2月1日以前开具的海关完税凭证必须在2004年5月申报期前抵扣，逾期不再予以抵扣。";
        /// <summary>
        /// The deadline is the end of the first filing period after 180 days from the issue date.
        /// It is therefore not the 180th day itself but the end of the filing period that follows
        /// it.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_TFRQ_OVERDUE_180 = "行的“填发日期”列已超过发票抵扣期限！必须在自发票开具日180天后的第一个纳税人申报期结束以前申报抵扣。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_TFRQ_OVERNOW = "行的“填发日期”列不能大于报表所属时期。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_TFRQ_NOT_NULL = "行的“填发日期”列必须非空。";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_SKJE_NOT_NULL = "行的“税款金额”列必须非空。";
        /// <summary>
        /// The oil list prefix ends with 第, and the oil-model message starts with 行, so the row
        /// number goes between them.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_CPYGXCQKMXB = "《成品油购销存情况明细表》第";
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_CPYGXCQKMXB_YPXH_NOT_NULL = "行的“油品型号”不能为空。";
        /// <summary>
        /// Rows whose item content is machine-printed general invoices or fixed-asset disposal
        /// block online filing. The text directs the user to the manual-filing file instead.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_SUBMIT_NOT_WSSB = "您填写《增值税应纳税额抵减清单》表的【项目内容】列中有选中“通用机打发票”或“固定资产处置”，不能进行网上申报。请单击下拉菜单中的“手工申报”按钮生成本地申报文件，然后将该文件考本到税务大厅进行申报。";
        /// <summary>
        /// Only one transport-invoice row may have railway as its invoice type. This matches the
        /// rule stated in the import fragment about skipped railway rows.
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_ZZSYSFPDKQD_FPZL_CHANGE = "《增值税运输发票抵扣清单》中只能有一行的“发票种类”选择为“铁路运输”。";
        /// <summary>
        /// The not-valid and not-exist texts below are the same as
        /// MSG_WAR_UC_XFS_JYPF_IMPOERXML_DATAWERROR, _NULL and the HGWSXML equivalents. Each is its
        /// own constant.
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_NOT_ZZSYSFPDKQD_ZZSHGWSPZDKQD = "您所选择的XML文件内容不是有效的“增值税运输发票抵扣清单”或“增值税海关完税凭证抵扣清单”报表数据文件，请重新选择。";
        public const string MSG_INFO_UC_VAT_YBNSR_NOT_XML = "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。";
        public const string MSG_INFO_UC_VAT_YBNSR_XMLFILE_NOTEXIST = "您所选择的XML文件不存在，请重新选择。";
        /// <summary>
        /// The label is followed by the two row-34 fragments, each ending in a colon before its
        /// value. Column 1 and column 3 are reported separately.
        /// </summary>
        public const string MSG_CONF_UC_VAT_YBNSR_SUBMIT_ZB_BQYBTSE = "《主表》本期应补(退)税额";
        public const string MSG_CONF_UC_VAT_YBNSR_SUBMIT_ZB_34R_1C = "34栏1列值为：";
        public const string MSG_CONF_UC_VAT_YBNSR_SUBMIT_ZB_34R_3C = "34栏3列值为：";
        /// <summary>
        /// These three texts are the document-type names. The one-row-only messages quote them, so
        /// a selected value must match them exactly for those checks.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_ZZSZYFP = "增值税专用发票";
        public const string CONS_UC_VAT_YBNSR_PTTYSGFP = "普通通用手工发票";
        public const string CONS_UC_VAT_YBNSR_PTFPDZFP = "普通发票定额发票";
        public const string CONS_UC_VAT_YBNSR_MBLB = "VATGeneralTaxpayer";
        public const string CONS_UC_VAT_YBNSR_BSXD = "VATReport";
        /// <summary>
        /// The escaped \\ in a regular C# literal becomes a single backslash at run time. The path
        /// has no drive or root, so it is relative.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_TXSM = "FillingExplanation\\VATReport\\一般纳税人填表说明.doc";
        /// <summary>
        /// The submission service id is matched exactly. It is unrelated to the SID constants that
        /// end in _SB.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_SB_SID = "SetSBSJTJZZSYbnsr";
        /// <summary>
        /// The report names below equal the ZZS model names further up, except for schedule 1,
        /// which lacks the suffix carried by CONS_UC_ZZS_FB1_MODENAME.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_ZB = "VATScheduleMaster";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB1 = "VATSchedule1";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB2_MX1 = "VATSchedule2_MX1";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB2_MX2 = "VATSchedule2_MX2";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB2_MX3 = "VATSchedule2_MX3";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB2_MX4 = "VATSchedule2_MX4";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB3 = "VATSchedule3";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB4 = "VATSchedule4";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_GDZCJXSEDKQKB = "VATFixedAssets";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_ZZSYNSEDJQD_MX1 = "VATTaxableDeduction_MX1";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_ZZSYNSEDJQD_MX2 = "VATTaxableDeduction_MX2";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_ZZSYNSEDJQD_MX3 = "VATTaxableDeduction_MX3";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_YSFPDKQD = "VATTransportInvoiceDeduction";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_HGWSPZDKQD = "VATTheCustomsDutyOn";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_CPYGXCQKMXB = "VATRefinedOilSalesToSave";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_BFCPXSTJB = "VATProductSalesStatistics";
        /// <summary>
        /// The form's control is named as a fully qualified type name. It is plain text, so the
        /// compiler does not catch a renamed type.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_FULLYQUALIFIED_NAME = "Mibeto.KJPT.Client.VATReportForGeneralTaxpayer";

        //企业所得税A类月季报
        public const string MSG_INFO_UC_QYSDS_A_YJB_OPEN_ZJDYH = "尊敬的用户：";
        public const string MSG_INFO_UC_QYSDS_A_YJB_OPEN_XWQY = "\u3000\u3000如您无法准确判定自己能否享受小型微利企业所得税优惠政策，对累计应纳税所得额或累计实际利润额低于30万元的，我们已为您贴心打造了系统自动计算处理模式，系统将自动引导您完成相关操作。祝您申报愉快！谢谢合作！";
        /// <summary>
        /// For branches that shift tax across regions, this text says the table is not filled in by
        /// hand: rows 32, 34 and 35 take their values from the allocation schedule.
        /// </summary>
        public const string MSG_INFO_UC_QYSDS_A_YJB_ONLYFJZG_CLICK_ZB = "\u3000\u3000您属于分支机构跨地区税收转移企业，本表不允许手动填写，本表的32行本期金额等于附表“分支机构分摊所得税额（罚款额）”、34行本期金额等于附表“分配比例”、35行本期金额等于分配表“分配所得税额”，如与您实际情况不相符，请联系税务机关进行处理。";
        public const string CONS_UC_QYSDS_A_YJB_REPORTNAME_ZB = "QuarterlyReportA2014";
        public const string CONS_UC_QYSDS_A_YJB_REPORTNAME_FZJG_MX1 = "IncomeTaxAllocationTable2014MX1";
        public const string CONS_UC_QYSDS_A_YJB_REPORTNAME_FZJG_MX2 = "IncomeTaxAllocationTable2014MX2";
        public const string MSG_INFO_UC_QYSDS_A_YJB_SAVE_14R_2C = "        本表第14行累计金额只能填写0!我们已经为您将该数自动填写为0，请您确认!";
        /// <summary>
        /// The text says row 14's cumulative amount is moved into row 13 when the small low-profit
        /// relief is chosen.
        /// </summary>
        public const string MSG_INFO_UC_QYSDS_A_YJB_SAVE_14R_13R_2C = "\u3000\u3000贵公司享受小型微利企业减免更为优惠。请选择执行小型微利企业所得税优惠。我们将会把您14行的累计数自动填写到13行累计数上，请您确认!";
        /// <summary>
        /// Row 13 cumulative must not exceed row 12 cumulative or go below zero, and row 14's
        /// current amount must not exceed row 13's. Example: row 12 at 1000 allows row 13 from 0 to
        /// 1000.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_13R_2C = "《所得税A月季类报表》13行“累计金额”≤《所得税A月季类报表》12行“累计金额”";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_13R_2C_MIN_ZERO = "《所得税A月季类报表》13行“累计金额”不能小于零。";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_14R_1C = "《所得税A月季类报表》14行“本期金额”≤《所得税A月季类报表》13行“本期金额”";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_14R_2C = "《所得税A月季类报表》14行“累计金额”≤《所得税A月季类报表》14行“累计金额”通过公式计算出来的值：";
        /// <summary>
        /// The prefix ends with an opening bracket, and
        /// MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_18R_2C_YUAN closes it, so an amount of 5000 gives
        /// …多缴税额（5000元）”。
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_18R_2C = "《所得税A月季类报表》18行“累计金额”≤《所得税A月季类报表》“以前年度多缴税额（";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_18R_2C_YUAN = "元）”。";
        /// <summary>
        /// The ratio is stored as a fraction: 100% means 1, so 0.35 means 35%. The value 1 itself
        /// is allowed.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_34R = "《所得税A月季类报表》34行“分配比例”不能大于100%（即是不能大于1）。";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_ZJGMC_NOT_NULL = "《分支机构所得税分配表》表头中的“总机构名称”不能为空。";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_ZJGNSRSBH_NOT_NULL = "《分支机构所得税分配表》表中的“总机构纳税人识别号”不能为空。";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FZJGFTSDSE_NOT_NULL = "《分支机构所得税分配表》表中的“分支机构分摊所得税额”不能为空。";
        /// <summary>
        /// The allocation-table prefix ends with 第“, and the row messages below begin with ”行, so
        /// the row number goes between the quotation marks.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG = "《分支机构所得税分配表》中第“";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FPBL = "”行的“分配比例”数据不能大于一。";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FZJGNSRSBH = "”行的“分支机构纳税人识别号”数据不能为空。";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FZJGMC = "”行的“分支机构名称”数据不能为空。";
        /// <summary>
        /// Each branch's ratio may be at most 1, and so may their sum. The ratios 0.4, 0.35 and 0.3
        /// each pass alone but sum to 1.05, which fails.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FPBL_HJ = "《分支机构所得税分配表》中的“分配比例”合计数据不能大于一。";
        /// <summary>
        /// The greeting, the relief amount, the tax due and the currency unit are separate pieces.
        /// SFBC closes the sequence with the Yes-to-save, No-to-edit choice.
        /// </summary>
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_ZJDNSR = "尊敬的纳税人：";
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_XXWLQYJMSDSE = "您本期可享受符合条件的小型微利企业减免所得税额：";
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_BQYBTSDSE = "本期应补（退）所得税额：";
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_YUAN = "元";
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_SFBC = "请核对是否正确?点击“是”进行信息保存，点击“否”返回报表填写界面进行数据修改，不进行保存!";
        /// <summary>
        /// The text gives two sets of conditions: up to 100 staff with assets up to 30 million
        /// yuan, or up to 80 staff with up to 10 million. A company with 90 staff and 20 million in
        /// assets meets only the first set.
        /// </summary>
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_TJ = "您公司如同时符合以下条件，可享受小型微利企业所得税优惠：";
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_100R = "1、从业人数≤100人";
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_3000WY = "2、资产总额≤3000万元";
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_SFFH = "请确认是否符合小型微利企业条件？";
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_80R = "1、从业人数≤80人";
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_1000WY = "2、资产总额≤1000万元";
        /// <summary>
        /// The backslashes are escaped, so the run-time value has single separators. The path
        /// points into the financial-enterprise explanation folder.
        /// </summary>
        public const string CONS_UC_QYSDS_A_YJB_TXSM = "FillingExplanation\\FinancialEnterpriseReport\\2013财务报表填写说明.doc";

        //固定资产加速折旧（扣除）预缴情况统计表
        public const string MSG_WAR_UC_GDZCJSZJKCYJQKTJB = "《固定资产加速折旧（扣除）预缴情况统计表》中“第";
        /// <summary>
        /// The prefix ends with 第, and this fragment starts with 列, so the column number goes
        /// between them. For each column it requires row 11 to be at most row 10, with equality
        /// allowed.
        /// </summary>
        public const string MSG_WAR_UC_GDZCJSZJKCYJQKTJB_11R_10R = "列”第11行的数据必须小于等于第10行的数据。";

        //消费税卷烟批发
        public const string MSG_INFO_UC_XFS_JYPF_IMPOERXML_SUCCESS = "导入完成";
        public const string MSG_WAR_UC_XFS_JYPF_ZB_XSE = "行“销售额”必填";
        /// <summary>
        /// Deduction plus relief must not exceed the total tax payable, and relief must be above 0
        /// and at most payable minus deduction. With 1000 payable and 300 deductible, relief may be
        /// up to 700; 701 breaks both rules.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_ZB_BQZYKCSE = "《卷烟消费税纳税申报表（商业批发）》“本期准予扣除税额”+“本期减免税额”的值不能大于“应纳税额”合计";
        public const string MSG_WAR_UC_XFS_JYPF_ZB_BQJMSE_1 = "《卷烟消费税纳税申报表（商业批发）》“本期减免税额”大于0小于等于“应纳税额”合计";
        public const string MSG_WAR_UC_XFS_JYPF_ZB_BQJMSE_2 = "《卷烟消费税纳税申报表（商业批发）》“本期减免税额”小于等于（“应纳税额”合计-“本期准予扣除税额”）";
        /// <summary>
        /// The prepaid amount must be strictly greater than 0, so 0 fails.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_ZB_BQYJSE = "《卷烟消费税纳税申报表（商业批发）》“本期预缴税额”应大于0";
        public const string MSG_WAR_UC_XFS_JYPF_FB_JYLX = "行“卷烟类型”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_JYTBZSPTM = "行“卷烟条包装商品条码”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_JYPHGG = "行“卷烟牌号规格”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_JYLB = "行“卷烟类别”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_XSJG = "行“销售价格”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_XGSL = "行“销售数量”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_XSE = "行“销售额”必填！";
        /// <summary>
        /// The two table prefixes end with 第, and the row messages begin with 行, so the row number
        /// goes between them. A sales-amount message exists in both the main and schedule forms.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_ZB = "《卷烟消费税纳税申报表(商业批发)》的第";
        public const string MSG_WAR_UC_XFS_JYPF_FB = "《卷烟批发企业月份销售明细清单》的第";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_CONTENT = "您所选择的XML文件内容不是有效的“卷烟批发企业月份销售明细清单”报表数据文件，请重新选择。";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_FAULT = "导入失败";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_JYPF_FB1 = "“卷烟批发附表1:卷烟批发企业月份销售明细清单”共导入";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_JYPF_DATANUM = "条数据。";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_DATAWERROR = "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_NULL = "您所选择的XML文件不存在，请重新选择。";
        /// <summary>
        /// The schedule must contain at least one row, so an empty list fails.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_FB1DYYH = "《卷烟批发企业月份销售明细清单》不能少于一行";
        /// <summary>
        /// Equals CONS_UC_XFS_JY_PZZLDM_JS above.
        /// </summary>
        public const string CONS_UC_XFS_JYPF_PZZLDM = "BDA0610017";
        /// <summary>
        /// Each control name below is "rdg" followed by the model name it displays; for example,
        /// rdgCigaretteFB1 shows CigaretteFB1.
        /// </summary>
        public const string CONS_UC_XFS_JYPF_MODELNAME_MAIN_MX1 = "CigaretteZBMX1";
        public const string CONS_UC_XFS_JYPF_MODELNAME_MAIN_MX2 = "CigaretteZBMX2";
        public const string CONS_UC_XFS_JYPF_MODELNAME_DOC_1 = "CigaretteFB1";
        public const string CONS_UC_XFS_JYPF_CONTROLNAME_MAIN_MX1 = "rdgCigaretteZBMX1";
        public const string CONS_UC_XFS_JYPF_CONTROLNAME_MAIN_MX2 = "rdgCigaretteZBMX2";
        public const string CONS_UC_XFS_JYPF_CONTROLNAME_DOC_1 = "rdgCigaretteFB1";
        /// <summary>
        /// The tree-node key is an opaque 32-character string. It is compared as written, and
        /// letter case counts.
        /// </summary>
        public const string CONS_UC_XFS_JYPF_SETTREENODE_ZJ = "EBCC12D8FFED401C90B5DCC8F7SFSF55";

        //企业所得税年度分支机构
        public const string MSG_INFO_UC_SDSNB_FZJG_ZJGWSB = "总机构未申报，请先申报总机构！";
        public const string MSG_INFO_UC_SDSNB_FZJG_ZNTFB = "       您属于分支机构跨地区税收转移企业，本表不允许手动填写，本表的32行本期金额等于附表“分支机构分摊所得税额（罚款额）”、34行本期金额等于附表“分配比例”、35行本期金额等于分配表“分配所得税额”，如与您实际情况不相符，请联系税务机关进行处理。";
        /// <summary>
        /// Both the single ratio and the total are capped at 1, the same limits as the A-class
        /// allocation messages, worded separately.
        /// </summary>
        public const string MSG_WAR_UC_SDSNB_FZJG_FB_FPBL = "《分支机构所得税分配表》中的“分配比例”数据不能大于1。";
        public const string MSG_WAR_UC_SDSNB_FZJG_FB_FPBLHJ = "《分支机构所得税分配表》中的“分配比例”合计数据不能大于1。";
        /// <summary>
        /// Equals CONS_UC_SDSNBFZJG_PZZLDM. The model names below repeat the FZJG names declared
        /// earlier.
        /// </summary>
        public const string CONS_UC_SDSNB_FZJG_PZZLDM = "BDA0610570";
        public const string CONS_UC_SDSNB_FZJG_MODELNAME_MAIN = "QYSDSNB_FZJG_2014_ZB";
        public const string CONS_UC_SDSNB_FZJG_MODELNAME_DOC_1_MX1 = "QYSDSNB_FZJG_2014_01";
        public const string CONS_UC_SDSNB_FZJG_MODELNAME_DOC_1_MX2 = "QYSDSNB_FZJG_2014_02";
        /// <summary>
        /// Each control name is "rdg" in front of the matching model name, so renaming a model
        /// means renaming its control text as well.
        /// </summary>
        public const string CONS_UC_SDSNB_FZJG_CONTROLNAME_MAIN = "rdgQYSDSNB_FZJG_2014_ZB";
        public const string CONS_UC_SDSNB_FZJG_CONTROLNAME_DOC_1_MX1 = "rdgQYSDSNB_FZJG_2014_01";
        public const string CONS_UC_SDSNB_FZJG_CONTROLNAME_DOC_1_MX2 = "rdgQYSDSNB_FZJG_2014_02";
        /// <summary>
        /// A relative path to the filling-explanation document. The backslashes are escaped in the
        /// literal.
        /// </summary>
        public const string CONS_UC_SDSNB_FZJG_TBSM = "FillingExplanation\\AnnualIncomeTax\\综合征管软件跨地区经营企业所得税年度纳税申报业务需求说明.doc";
        public const string CONS_UC_SDSNB_FZJG_SETTREENODE_ZJ = "EBCC12D8FFED402C90B5DCC12543HJwH";

        //消费税-涂料
        public const string MSG_WAR_UC_XFS_TL_ZB_BQJMSE_1 = "《涂料消费税纳税申报表》“本期减（免）税额”不能为负。";
        /// <summary>
        /// Relief must not be negative and must not exceed tax payable minus deduction. With 800
        /// payable and 200 deducted, relief can be 0 to 600. The two prefixes differ only in the
        /// table title they quote.
        /// </summary>
        public const string MSG_WAR_UC_XFS_TL_ZB_BQJMSE_2 = "《涂料消费税纳税申报表》“本期减（免）税额”";
        public const string MSG_WAR_UC_XFS_TL_ZB_BQJMSE_3 = "《消费税纳税申报表》“本期减（免）税额”";
        public const string MSG_WAR_UC_XFS_TL_ZB_YNSE_BQZYKCSE = "元必须小于等于《消费税纳税申报表》“应纳税额”-“本期准予扣除税额”的值";
        public const string MSG_WAR_UC_XFS_TL_ZB_YUAN = "元。";
        /// <summary>
        /// The tree-node key is opaque and compared exactly, including letter case.
        /// </summary>
        public const string CONS_UC_XFS_TL_SETTREENODE_ZJ = "EBCC12D8FFED401C12B5DCC8F7SFSF87";
        public const string CONS_UC_XFS_TL_PZZLDM = "BDA0610735";
        /// <summary>
        /// Control names are "rdg" in front of these model names. The schedules carry trailing
        /// comments numbering them one and two.
        /// </summary>
        public const string CONS_UC_XFS_TL_MODELNAME_MAIN_MX1 = "M_SB_TLZBMX1";
        public const string CONS_UC_XFS_TL_MODELNAME_MAIN_MX2 = "M_SB_TLZBMX2";
        public const string CONS_UC_XFS_TL_MODELNAME_DOC_1 = "M_SB_TLFB1"; //附表一
        public const string CONS_UC_XFS_TL_MODELNAME_DOC_2 = "M_SB_TLFB2"; //附表二
        public const string CONS_UC_XFS_TL_CONTROLNAME_MAIN_MX1 = "rdgM_SB_TLZBMX1";
        public const string CONS_UC_XFS_TL_CONTROLNAME_MAIN_MX2 = "rdgM_SB_TLZBMX2";
        public const string CONS_UC_XFS_TL_CONTROLNAME_DOC_1 = "rdgM_SB_TLFB1";
        public const string CONS_UC_XFS_TL_CONTROLNAME_DOC_2 = "rdgM_SB_TLFB2";
        public const string CONS_UC_XFS_TL_TBSM = "FillingExplanation\\ConsumptionTax\\涂料消费税纳税申报表.doc";//填报说明word文档路径

        //海关完税凭证抵扣清单
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_1WEI = "行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）";
        /// <summary>
        /// These HGWS texts repeat the MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_* rules, mostly
        /// without the final full stop. The two sets are edited separately.
        /// </summary>
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_6WEI = "行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_16WEI = "行的“专用缴款书号码”列的第16位字符必须为“-”或“/”或“*”（注意输入法中英文切换）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_17WEI = "行的“专用缴款书号码”列的第17位字符必须为大写字母“L”（注意字母大小写）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_9WEI = "行的“专用缴款书号码”列的第9位字符必须为数字“1”";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_19WEI = "行的“专用缴款书号码”列的第19位字符必须为“-”或“/”或“*”（注意输入法中英文切换）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_20WEI = "行的“专用缴款书号码”列的第20位字符必须为大写字母“L”（注意字母大小写）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_15WEI = "行的“专用缴款书号码”列的第15位字符必须为数字“1”";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_25WEI = "行的“专用缴款书号码”列的第25位字符必须为“-”或“/”或“*”（注意输入法中英文切换）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_26WEI = "行的“专用缴款书号码”列的第26位字符必须为大写字母“L”（注意字母大小写）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_LEN = "行的“专用缴款书号码”列的长度必须为19位或22位或28位";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_NOTNULL = "行的“专用缴款书号码”列必须非空";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_REPART = "行的“专用缴款书号码”列的数据发生了重复";
        public const string MSG_WAR_UC_HGWS_JKKADM_2WEI_5WEI = "行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配";
        public const string MSG_WAR_UC_HGWS_JKKADM_1WEI_4WEI = "行的“专用缴款书号码”中第1位到第4位必须与“进口口岸代码”相匹配";
        public const string MSG_WAR_UC_HGWS_JKKADM_LEN_ALLNUM = "行的“进口口岸代码”的长度必须为4位且必须为纯数字";
        public const string MSG_WAR_UC_HGWS_JKKADM_DM = "行的“进口口岸代码”列必须非空";
        public const string MSG_WAR_UC_HGWS_JKKADM_MC = "行的“进口口岸名称”列必须非空";
        public const string MSG_WAR_UC_HGWS_TFRQ_1 = "行的“填发日期”列不能小于2004年2月1日。2004年2月1日以前开具的海关完税凭证必须在2004年5月申报期前抵扣，逾期不再予以抵扣。";
        public const string MSG_WAR_UC_HGWS_TFRQ_2 = "行的“填发日期”列必须非空";
        public const string MSG_WAR_UC_HGWS_SSJE = "行的“税款金额”列必须非空";
        /// <summary>
        /// The prefix ends with 第. MSG_WAR_UC_HGWS_ZYJKSHM_HYH, which reads 行与第, joins two row
        /// numbers, so a duplicate number can be reported as 第3行与第7行… followed by the repeat
        /// message.
        /// </summary>
        public const string MSG_WAR_UC_HGWSPZDKQD = "《海关完税凭证抵扣清单》第";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_HYH = "行与第";
         /// <summary>
         /// The import fragments work as prefix, then count, then DATANUM, then SUCCESS. A count of
         /// 12 gives …共导入12条数据。导入完成.
         /// </summary>
         public const string MSG_WAR_UC_HGWSXML_IMPORT = "增值税海关完税凭证抵扣清单”共导入";
        public const string MSG_WAR_UC_HGWSXML_DATANUM = "条数据。";
        public const string MSG_WAR_UC_HGWSXML_SUCCESS = "导入完成";
        public const string MSG_WAR_UC_HGWSXML_NODATA = "您所选择的“增值税海关完税凭证抵扣清单”XML文件中没有数据。";
        public const string MSG_WAR_UC_HGWSXML_NOCONTENT = "您所选择的XML文件内容不是有效的“增值税海关完税凭证抵扣清单”报表数据文件，请重新选择。";
        public const string MSG_WAR_UC_HGWSXML_NULL = "您所选择的XML文件不存在，请重新选择。";
        public const string MSG_WAR_UC_HGWSXML_IMPORTFAULT = "导入失败";
        /// <summary>
        /// A four-character code, compared as text.
        /// </summary>
        public const string CONS_UC_HGWS_PZZLDM = "1122";
        public const string CONS_UC_HGWS_MODELNAME_MAIN = "VATTheCustomsDutyOn";
        public const string CONS_UC_HGWS_CONTROLNAME_MAIN = "rdgVATTheCustomsDutyOn";

        //已申报财务报表
        public const string MSG_INFO_UC_YSBCWBB_QUERY = "没有符合的信息！";

        /// <summary>
        /// The front-end data error text here is the same as MSG_INFO_UC_TWICE_KK_SELECT without
        /// its exclamation mark.
        /// </summary>
        public const string MSG_INFO_UC_YSBCWBB_QYSH_CHECK = "获取前台数据异常";
        public const string MSG_INFO_UC_YSBCWBB_MXCX_FALUAT = "没有符合的详细信息！";
        public const string MSG_ERR_UC_YSBCWBB_PRINT = "传入数据为空，无法进入打印预览！";

        /// <summary>
        /// The detail-view label has the same text as MSG_ERR_UC_YSB_DETAIL_QUERY further down.
        /// </summary>
        public const string MSG_ERR_UC_YSBCWBB_DETAIL_QUERY = "查看申报明细";
        public const string MSG_ERR_UC_YSBCWBB_SUMMARY_QUERY = "查看申报概要";

        public const string CONS_UC_HBCWBB_LBDM = "ZL1001045";
        //正在使用
        public const string CONS_UC_CWBB_YBQY_LBDM_N = "NZL1001001";//一般企业--历史数据
        /// <summary>
        /// Each of the seven historical codes is the matching current code below with N in front;
        /// for example, ZL1001036 becomes NZL1001036. A StartsWith("ZL") check does not match the
        /// historical ones.
        /// </summary>
        public const string CONS_UC_CWBB_2005_LBDM_N = "NZL1001002";//企业会计制度2005--历史数据
        public const string CONS_UC_CWBB_XQY_LBDM_N = "NZL1001003";//小企业--历史数据
        public const string CONS_UC_CWBB_YHL_LBDM_N = "NZL1001036";//银行类--历史数据
        public const string CONS_UC_CWBB_ZQL_LBDM_N = "NZL1001037";//证券类--历史数据
        public const string CONS_UC_CWBB_BXL_LBDM_N = "NZL1001038";//保险类--历史数据
        public const string CONS_UC_CWBB_DBL_LBDM_N = "NZL1001039";//担保类--历史数据
        //正在使用
        public const string CONS_UC_CWBB_YBQY_LBDM = "ZL1001001";//一般企业
        /// <summary>
        /// Current category codes. The four 2007 attachment codes sit among them, and their
        /// trailing comments name what each covers.
        /// </summary>
        public const string CONS_UC_CWBB_2005_LBDM = "ZL1001002";//企业会计制度2005
        public const string CONS_UC_CWBB_QYKJZZSYYH_LBDM = "ZL1001018";//附件五收益与维向-2007
        public const string CONS_UC_CWBB_XQY_LBDM = "ZL1001003";//小企业
        public const string CONS_UC_CWBB_YHL_LBDM = "ZL1001036";//银行类
        public const string CONS_UC_CWBB_ZQL_LBDM = "ZL1001037";//证券类
        public const string CONS_UC_CWBB_BXL_LBDM = "ZL1001038";//保险类
        public const string CONS_UC_CWBB_DBL_LBDM = "ZL1001039";//担保类
        public const string CONS_UC_CWBB_QYKJZZZQGS_LBDM = "ZL1001019";//附件六资产-2007
        public const string CONS_UC_CWBB_QYKJZZBXZJGS_LBDM = "ZL1001017";//附件四国债保险资金-2007
        public const string CONS_UC_CWBB_QYKJZZDBGS_LBDM = "ZL1001022";//附件九担保公司-2007
        public const string CONS_UC_CWBB_QYKJZZDDQY_LBDM = "ZL1001021";//附件八典当企业-2007
        //企业信息
        public const string MSG_INFO_UC_QYXX_UPDATE = "没有选中修改对象";
        /// <summary>
        /// The enterprise-info texts mix full-width exclamation marks with none, and SAVE is a
        /// question, not a result.
        /// </summary>
        public const string MSG_INFO_UC_QYXX_QUERY = "没有符合的数据";
        public const string MSG_INFO_UC_QYXX_UPDATE_FUALT = "修改失败！";
        public const string MSG_INFO_UC_QYXX_QYSH_NULL = "选中项无税号！";
        public const string MSG_INFO_UC_QYXX_SAVE = "是否确认修改？";
        public const string MSG_INFO_UC_QYXX_SAVE_SUCESSFUL = "保存成功！";
        public const string MSG_INFO_UC_QYXX_SAVE_FUALT = "保存失败！";

        //网上认证
        public const string MSG_INFO_UC_WSRZ_LXXZ = "请选择您需要认证的发票类型！";
        public const string MSG_INFO_UC_WSRZ_REGCODE_EXPIRED = "您没有开通网上认证使用功能或网上认证注册码已过期！如有疑问请联系服务热线4000123456进行咨询。";

        //企业角色管理
        public const string MSG_INFO_UC_QYJBXX_QUERY_FALUAT = "企业信息不存在！";
        /// <summary>
        /// The query failures tell apart a missing enterprise, no rows, a missing code and validity
        /// range, a missing role link and faulty enterprise data.
        /// </summary>
        public const string MSG_INFO_UC_QYJBXX_QUERY_NULL = "没有符合的数据！";
        public const string MSG_INFO_UC_QYJBXX_QUERY_RZMANDYXQ_NOTEXITE = "“认证码”,“企业有效期起止”不存在！";
        public const string MSG_INFO_UC_QYJBXX_QUERY_JSGX_NOTEXITE = "没有对应的企业角色关系！";
        public const string MSG_INFO_UC_QYJBXX_QUERY_YHGL_NOTEXITE = "企业信息存在错误！";
        /// <summary>
        /// Ends with a full-width colon, so the tax number goes straight after it.
        /// </summary>
        public const string MSG_INFO_UC_QYJBXX_QUERY_QYSH = "企业税号：";

        //企业信息数据导入
        public const string MSG_INFO_UC_DATA_IMPORT_SUCCEFUL = "导入数据并生成帐号成功。";
        /// <summary>
        /// The partial-success text says everything except the following tax numbers was imported.
        /// The list of failed numbers comes after it, each of which DATA_GET_SH can label.
        /// </summary>
        public const string MSG_INFO_UC_DATA_IMPORT_FAULAT = "除以下税号外导入成功！";
        public const string MSG_INFO_UC_DATA_IMPORT_ERROR = "数据导入失败！";
        /// <summary>
        /// The text offers three numbered choices: 1 saves locally, 2 saves on the server, 3 saves
        /// to both.
        /// </summary>
        public const string MSG_INFO_UC_DATA_SAVE_PLACE = "（请选择以下条件  1:只保存到本地Access数据库中，2：只保存到服务端Oracle数据库中，3：同时保存到本地Access数据库与服务端0racle数据库中）";
        public const string MSG_INFO_UC_DATA_GET_SH = "税号：";
        public const string MSG_INFO_UC_DATA_GET_QYXX_FAIL = "没有获取到对应的企业信息！";
        public const string MSG_WAIT_UC_DATA_IMPORT = "数据导入中…";
        //需求说明（企业基本信息变更 强制修改用户绑定角色及建立账号提示MSG信息汇总 ） 说明：强制建立账号提示MSG
        public const string MSG_CONF_UC_DATA_IMPORT_WITHPOWER = "强制建立账号，如果已经存在的账号将被删除！请确认是否继续执行。";

       

        /// <summary>
        /// The export and print prompts give the order of steps: confirm through query first, then
        /// download the monthly details.
        /// </summary>
        public const string MSG_INFO_UC_HGWS_NOTICE_EXPORT_NOTCONFIRM = "请先点击查询按钮进行通知书确认！";
        public const string MSG_INFO_UC_HGWS_NOTICE_PRINT_NOTCONFIRM = "请先点击查询按钮进行通知书确认！";
        public const string MSG_INFO_UC_HGWS_NOTICE_EXPORT_NOTDOWNLOAD = "请先点击通知书月统计进行通知书明细下载！";
        public const string MSG_INFO_UC_HGWS_NOTICE_PRINT_NOTDOWNLOAD = "请先点击通知书月统计进行通知书明细下载！";
        public const string MSG_INFO_UC_HGWS_NOTICE_TIME = "请选择查询年月！";
        public const string MSG_INFO_UC_HGWS_NOTICE_DOWNLOAD = "请先进行通知书明细下载！";
        /// <summary>
        /// Both texts report that no notice record exists, for download and for confirmation. They
        /// differ only in wording.
        /// </summary>
        public const string MSG_ERR_UC_HGWS_NOTICE_DOWNLOAD_FAULT = "目前不存在该纳税人的稽核结果通知书记录！";
        public const string MSG_ERR_UC_HGWS_NOTICE_CONGFIRM_FAULT = "该纳税人无记录！";
        public const string MSG_ERR_UC_HGWS_NOTICE_EXPORT = "文档导出失败！";
        public const string MSG_ERR_UC_HGWS_NOTICE_PRINT = "通知书打印失败：目前不存在该纳税人的稽核结果通知书记录！";
        public const string MSG_WAR_UC_HGWS_NOTICE_PRINT_NOTDOWNLOAD = "通知书导出失败：目前不存在该纳税人的稽核结果通知书记录！";

        //稽核结果通知书确认弹出窗口
        public const string MSG_INFO_UC_HGWS_NOTICE_ISCONFIRM = "稽核结果通知书每月只能确认下载一次，是否确认操作？";


        //模板路径
        public const string CONS_UC_HGWS_NOTICE_MODE = "ReceiptTemplate\\VATReceiptTemplate\\海关进口通知书模板.doc";
        //模板税种主键
        public const string CONS_UC_HGWS_NOTICE_MBGL_ZJ = "19DFF9CBACD14343966915E4D625F100";

        //已申报文件主表查询
        public const string MSG_INFO_UC_YSB_QUERY = "对不起，没有查询到相关记录";

        /// <summary>
        /// The summary and detail labels here match the YSBCWBB labels earlier in meaning, but they
        /// are separate constants.
        /// </summary>
        public const string MSG_INFO_UC_YSB_GDZCJSZJ_DETAIL_ERROR = "获取《固定资产加速折旧（扣除）预缴情况统计表》明细信息错误！";
        public const string MSG_ERR_UC_YSB_PRINT = "传入数据为空，无法进入打印预览！";
        public const string MSG_ERR_UC_YSB_SUMMARY_QUERY = "已申报概要信息查询";
        public const string MSG_ERR_UC_YSB_DETAIL_QUERY = "查看申报明细";
        public const string MSG_ERR_UC_YSB_SUMMARY_LOAD_ERROR = "已申报概要窗体加载";
        public const string MSG_ERR_UC_YSB_YGZYQWFCK = "营改增以前数据目前无法查看！";
        /// <summary>
        /// The failure text covers a tax number that could not be read at all.
        /// </summary>
        public const string MSG_WAR_UC_YSB_QYSH_FAILURE = "您的企业税号获取失败！";
        //需求说明79申报过程中企业税号必录 Begin
        public const string MSG_WAR_UC_YSB_QYSH_ERROR = "企业税号的最小长度为6位，请检查后重新输入";
        //需求说明79申报过程中企业税号必录 End
        public const string MSG_WAR_UC_YSB_ZSXM_NULL = "请选择征收项目名称！";
        /// <summary>
        /// The earlier tax-number rule requires at least 6 characters, so a 5-character entry fails
        /// and 6 passes.
        /// </summary>
        public const string MSG_WAR_UC_YSB_SDSAJB_ZB = "所得税A季报主表明细解析错误！";
        public const string MSG_WAIT_UC_YSB_QUERY = "信息查询中……";
        /// <summary>
        /// The key is an opaque 32-character string and is compared exactly.
        /// </summary>
        public const string CONS_UC_YSB_CSGLZJ = "283SFFS9272353415039532839248403";
        /// <summary>
        /// Four tax-type names, used as exact display text.
        /// </summary>
        public const string CONS_UC_YSB_ZZS = "增值税";
        public const string CONS_UC_YSB_QYSDSS = "企业所得税";
        public const string CONS_UC_YSB_WHSYJSF = "文化事业建设费";
        public const string CONS_UC_YSB_XFS = "消费税";

        //企业信息数据删除
        public const string MSG_INFO_UC_DATA_DEL_SUCCEFUL = "数据删除成功。";
        /// <summary>
        /// The delete texts mirror the import set: a success text, a partial-success text followed
        /// by the failed tax numbers, an error, a wait text and a confirmation.
        /// </summary>
        public const string MSG_INFO_UC_DATA_DEL_FAULAT = "除以下税号外删除成功！";
        public const string MSG_INFO_UC_DATA_DEL_ERROR = "数据删除失败！";
        public const string MSG_WAIT_UC_DATA_DEL = "数据删除中…";
        public const string MSG_CONF_UC_DATA_DEL = "数据删除！请确认是否继续执行。";
        //用户功能管理

        //用户功能管理－》角色功能添加查询时账号为空时提示
        public const string MSG_INFO_UC_YHGNGL_IMPORT_DLID = "对不起，查询条件不能为空，请完整输入需要查询的登录账号！";

        //用户功能管理－》角色功能添加时账号不存在时提示
        public const string MSG_INFO_UC_YHGNGL_QUERY_DLID = "对不起，该账号不存在，请先添加该用户！";

        //用户角色功能关系查询响应时间较长－》取消绑定角色功能成功时提示
        public const string MSG_INFO_UC_YHGNGL_CANCEL_SUCCESS = "用户功能关系绑定取消成功！";

        //用户角色功能关系查询响应时间较长－》保存绑定角色功能成功时提示
        public const string MSG_INFO_UC_YHGNGL_SAVE_SUCCESS = "用户功能关系绑定成功！";

        //用户功能管理－》角色功能添加时绑定账号与企业信息--》询问是否需要则绑定账号与企业信息
        public const string MSG_CONF_UC_YHGNGL_QYYH_QUERY = "该账号存在，但尚未绑定企业信息，是否需要为此绑定企业信息？";

        //用户功能管理－》角色功能添加时绑定账号与企业信息--》询问是否需要则绑定账号与企业信息
        public const string MSG_CONF_UC_YHGNGL_FQYYH_QUERY = "该账号存在，但尚未分配角色功能，是否需要为此分配角色功能？";

        //功能管理－》删除节点时询问是否删除该节点
        public const string MSG_CONF_UC_GNGL_DELETE = "是否要删除该节点及其以下的所有子节点？";

        //功能管理－》用来隐藏右边树结构节点的两个按钮的图片地址
        public const string CONS_UC_GNGL_GRIDSPLITTER_ICON_Right = "/Images/MainWindow/arrowRight.png";
        /// <summary>
        /// Right and left arrow images for the splitter. These paths name no assembly, unlike the
        /// tree icons that use the component form.
        /// </summary>
        public const string CONS_UC_GNGL_GRIDSPLITTER_ICON_Left = "/Images/MainWindow/arrowLeft.png";

        //企业角色管理
        public const string MSG_INFO_UC_QYJSGL_TIME = "输入开始或终止时间有误，请检查重新输入！";
        /// <summary>
        /// The password text rejects a password that already exists in the database.
        /// </summary>
        public const string MSG_INFO_UC_QYJSGL_RZMM = "该认证密码在数据库中已存在，请重新输入！";
        public const string MSG_INFO_UC_QYJSGL_BTX = "必填项不能为空！";
        /// <summary>
        /// The text rejects a validity period that overlaps one already stored. Two periods sharing
        /// even one day count as overlapping, whether the end date is included depends on the check
        /// using it.
        /// </summary>
        public const string MSG_INFO_UC_QYJSGL_YXSJ = "对不起！您当前键入的有效时间段与数据库中重叠！请检查重新输入！";
        public const string MSG_INFO_UC_QYJSGL_QYSH = "请输入完整税号查询！";

        //用户账户管理
        public const string MSG_INFO_UC_YHZHGL_UPDATE_SUCCESS = "密码修改成功！";
        /// <summary>
        /// The password-mismatch text here matches MSG_INFO_UC_UPDATE_PASSWORD_DIHHER in meaning
        /// with different wording.
        /// </summary>
        public const string MSG_INFO_UC_YHZHGL_IMPORT_PAW = "两次密码输入不一致，检查后重新输入！";
        public const string MSG_INFO_UC_YHZHGL_QYXX = "该登陆账户未绑定企业信息！";
        public const string MSG_ERR_UC_YHZHGL_UPDATE_FAULT = "密码修改失败！";

        //年度纳税申报表打印窗口共用常量定义
        // 打印预览中的封面、表单、A000000、A100000共用一份dataset中的数据
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_FENGMIAN_NAME = "封面";
        /// <summary>
        /// Each print entry has a NAME, a DATA table name and a resource PATH. The cover and form
        /// entries use Chinese titles; for the numbered tables, PATH ends with Rp_ plus the table
        /// number plus .rdlc.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_FENGMIAN_DATA = "FengMianDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_FENGMIAN_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_FengMian.rdlc";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_BIAODAN_NAME = "表单";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_BIAODAN_DATA = "BiaoDanDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_BIAODAN_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_BiaoDan.rdlc";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_NAME = "企业基础信息表";
        /// <summary>
        /// A000000 uses four data tables. The last two put MX3 and MX4 after DataTable, while the
        /// first two put MX1 and MX2 before it.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_DATA_1 = "A000000MX1DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_DATA_2 = "A000000MX2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_DATA_3 = "A000000DataTableMX3";//企业集团行业2014新增字段
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_DATA_4 = "A000000DataTableMX4";//关联关系字段
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A000000.rdlc";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A100000_NAME = "A100000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A100000_DATA = "A100000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A100000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A100000.rdlc";

        //企业所得税年度纳税申报表打印窗口  真正持表－－－单独表-单独表头
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101010_NAME = "A101010";
        /// <summary>
        /// From here each numbered table's NAME is its number, a single-table DATA is that number
        /// plus DataTable, and PATH ends with Rp_ plus the number.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101010_DATA = "A101010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A101010.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101020_NAME = "A101020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101020_DATA = "A101020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A101020.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102010_NAME = "A102010";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102010_DATA = "A102010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A102010.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102020_NAME = "A102020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102020_DATA = "A102020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A102020.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A103000_NAME = "A103000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A103000_DATA = "A103000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A103000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A103000.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A104000_NAME = "A104000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A104000_DATA = "A104000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A104000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A104000.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105000_NAME = "A105000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105000_DATA = "A105000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105000.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105010_NAME = "A105010";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105010_DATA = "A105010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105010.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105020_NAME = "A105020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105020_DATA = "A105020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105020.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105030_NAME = "A105030";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105030_DATA = "A105030DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105030_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105030.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105040_NAME = "A105040";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105040_DATA = "A105040DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105040_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105040.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105050_NAME = "A105050";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105050_DATA = "A105050DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105050_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105050.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105060_NAME = "A105060";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105060_DATA = "A105060DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105060_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105060.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105070_NAME = "A105070";
        /// <summary>
        /// A105070 has two data tables, the main one and an MX detail one, both feeding the same
        /// report path.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105070_DATA_1 = "A105070DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105070_DATA_2 = "A105070MXDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105070_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105070.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105080_NAME = "A105080";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105080_DATA = "A105080DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105080_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105080.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105081_NAME = "A105081";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105081_DATA = "A105081DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105081_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105081.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105090_NAME = "A105090";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105090_DATA = "A105090DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105090_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105090.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_NAME = "A105091";
        /// <summary>
        /// A105091 has six data tables: MX1 to MX5 and an _XJ table. This matches the five detail
        /// model names declared earlier plus one more.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_1 = "A105091MX1DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_2 = "A105091MX2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_3 = "A105091MX3DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_4 = "A105091MX4DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_5 = "A105091MX5DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_6 = "A105091_XJDataTable";//现金流量表净栏位
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105091.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105100_NAME = "A105100";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105100_DATA = "A105100DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105100_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105100.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105110_NAME = "A105110";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105110_DATA = "A105110DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105110_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105110.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105120_NAME = "A105120";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105120_DATA = "A105120DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105120_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105120.rdlc";



        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A106000_NAME = "A106000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A106000_DATA = "A106000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A106000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A106000.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107010_NAME = "A107010";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107010_DATA = "A107010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107010.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107011_NAME = "A107011";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107011_DATA = "A107011DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107011_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107011.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107012_NAME = "A107012";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107012_DATA = "A107012DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107012_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107012.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107013_NAME = "A107013";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107013_DATA = "A107013DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107013_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107013.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107014_NAME = "A107014";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107014_DATA = "A107014DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107014_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107014.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107020_NAME = "A107020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107020_DATA = "A107020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107020.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107030_NAME = "A107030";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107030_DATA = "A107030DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107030_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107030.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107040_NAME = "A107040";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107040_DATA = "A107040DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107040_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107040.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107041_NAME = "A107041";
        /// <summary>
        /// A107041 uses a main table plus an MX table; A107042 below uses MX1 to MX3 and no plain
        /// table.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107041_DATA_1 = "A107041DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107041_DATA_2 = "A107041MXDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107041_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107041.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_NAME = "A107042";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_DATA_1 = "A107042MX1DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_DATA_2 = "A107042MX2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_DATA_3 = "A107042MX3DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107042.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_NAME = "A107050";
        /// <summary>
        /// A107050 uses a main table and two total tables, HJ and HJ2.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_DATA_1 = "A107050DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_DATA_2 = "A107050HJDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_DATA_3 = "A107050HJ2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107050.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108000_NAME = "A108000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108000_DATA = "A108000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108000.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108010_NAME = "A108010";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108010_DATA = "A108010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108010.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108020_NAME = "A108020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108020_DATA = "A108020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108020.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108030_NAME = "A108030";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108030_DATA = "A108030DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108030_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108030.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109000_NAME = "A109000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109000_DATA = "A109000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A109000.rdlc";

        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_NAME = "A109010";
        /// <summary>
        /// A109010 uses two detail tables and one total table, matching the two detail model names
        /// earlier.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_DATA_1 = "A109010MX1DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_DATA_2 = "A109010MX2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_DATA_3 = "A109010HJDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A109010.rdlc";

       
        //年度关联对象列表及常数
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_FENGMIAN_NAME = "封面";
        /// <summary>
        /// The cover of the annual related-party print uses ZhuBiaoDataTable. Its path is a static
        /// field built from the base directory, not a dotted resource name.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_FENGMIAN_DATA = "ZhuBiaoDataTable";
        /// <summary>
        /// AppDomain.CurrentDomain.BaseDirectory is read when the type initializes, and the
        /// relative part is joined by plain concatenation, which adds no separator. The result is a
        /// full path only when the base directory ends in a separator. The field is not readonly,
        /// so an assignment replaces it for the rest of the process.
        /// </summary>
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_FENGMIAN_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_ZhuBiao.rdlc";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_1_NAME = "关联关系表(表一)";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_1_DATA = "List_1DataTable";
        /// <summary>
        /// For lists 1 to 9, each path ends in Rp_FuBiao_ followed by the list number, under
        /// PrintWindow\YearConnection.
        /// </summary>
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_1_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_1.rdlc";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_2_NAME = "关联交易汇总表(表二)";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_2_DATA_1 = "List_2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_2_DATA_2 = "List_2MXDataTable";
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_2_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_2.rdlc";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_NAME = "购销表(表三)";
        /// <summary>
        /// List 3 uses six detail tables, MX1 to MX6, fed to one report.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_1 = "List_3MX1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_2 = "List_3MX2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_3 = "List_3MX3DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_4 = "List_3MX4DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_5 = "List_3MX5DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_6 = "List_3MX6DataTable";
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_3.rdlc";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_NAME = "劳务表(表四)";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_1 = "List_4MX1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_2 = "List_4MX2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_3 = "List_4MX3DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_4 = "List_4MX4DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_5 = "List_4MX5DataTable";
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_4.rdlc";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_NAME = "无形资产表(表五)";
        /// <summary>
        /// List 5 uses seven tables, named by kind (SYQ, SQZ, YYQ, YQZ), by row (14H, 7H) and a
        /// total (HJ).
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_1 = "List_5_SYQDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_2 = "List_5_SQZDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_3 = "List_5_YYQDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_4 = "List_5_YQZDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_5 = "List_5_14HDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_6 = "List_5HJDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_7 = "List_5_7HDataTable";
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_5.rdlc";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_NAME = "固定资产表(表六)";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_DATA_1 = "List_6DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_DATA_2 = "List_6HJDataTable";
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_6.rdlc";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_NAME = "融通资金表(表七)";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_1 = "List_7MX1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_2 = "List_7MX2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_3 = "List_7MX3DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_4 = "List_7MX4DataTable";
        /// <summary>
        /// List 7 numbers its tables MX1 to MX4 and then MX2_1 and MX4_1 as DATA_5 and DATA_6, so
        /// the DATA index does not follow the MX number.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_5 = "List_7MX2_1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_6 = "List_7MX4_1DataTable";
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_7.rdlc";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_NAME = "对外投资情况表(表八)";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_1 = "List_8GFXXDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_2 = "List_8MX1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_3 = "List_8MX2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_4 = "List_8MX3DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_5 = "List_8MX4DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_6 = "List_8XXDataTable";
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_8.rdlc";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_NAME = "对外支付款项情况表(表九)";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_DATA_1 = "List_9DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_DATA_2 = "List_9QZDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_DATA_3 = "List_9HJDataTable";
        public static string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_9.rdlc";

        /// <summary>
        /// The empty-value placeholder uses two full-width hyphens, which differs from
        /// CONS_UC_DISABLE_INPUT_VALUE earlier.
        /// </summary>
        public const string CONS_UC_ASSIGN_NULL = "－－";
        //需求说明137：修改【表五】无形资产表取数规则
        public const string CONS_UC_ASSIGN_LIST_5_BBXMMC_1 = "使用权";
        /// <summary>
        /// The two texts 使用权 and 所有权 (right of use, ownership) are matched exactly against item
        /// names in list 5.
        /// </summary>
        public const string CONS_UC_ASSIGN_LIST_5_BBXMMC_2 = "所有权";
        /// <summary>
        /// 是 and 否 are yes and no, compared as exact single characters.
        /// </summary>
        public const string CONS_UC_ASSIGN_YES = "是";
        public const string CONS_UC_ASSIGN_NO = "否";

        //打印预览消费税申明表

        //消费税电池报表第一张
        public const string CONS_UC_PRINT_XFS_BATTERY_ZHUBIAO_NAME = "电池消费税纳税申报表";
        /// <summary>
        /// The battery main table uses DCTL_XFS_JBXX_2 for its header data, while both schedules
        /// use DCTL_XFS_JBXX_1.
        /// </summary>
        public const string CONS_UC_PRINT_XFS_BATTERY_ZHUBIAO_DATA_1 = "DC_XFSNSSBB";
        public const string CONS_UC_PRINT_XFS_BATTERY_ZHUBIAO_DATA_2 = "DCTL_XFS_JBXX_2";
        /// <summary>
        /// Built from the base directory like the related-party paths. A file moved out of
        /// PrintWindow\XFS_DC changes nothing here until this string is edited.
        /// </summary>
        public static string CONS_UC_PRINT_XFS_BATTERY_ZHUBIAO_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_DC\\RP_DC_XFSNSSBB.rdlc";

        //消费税电池报表第二张
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_1_NAME = "电池附表1:本期减（免）税额计算表";
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_1_DATA_1 = "DC_BQJMSEJSB";
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_1_DATA_2 = "DCTL_XFS_JBXX_1";
        public static string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_1_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_DC\\RP_DC_BQJMSEJSB.rdlc";

        //消费税电池报表第三张
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_2_NAME = "电池附表2:本期代收代缴税额计算表";
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_2_DATA_1 = "DC_BQDSDJSE";
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_2_DATA_2 = "DCTL_XFS_JBXX_1";
        /// <summary>
        /// This file name starts with PR_, not RP_ like its siblings, so it has to match the file
        /// on disk as written.
        /// </summary>
        public static string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_2_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_DC\\PR_DC_BQDSDJSE.rdlc";

        //消费税涂料报表第一张
        public const string CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_NAME = "涂料消费税纳税申报表";
        /// <summary>
        /// The paint print paths here are dotted resource names. CONS_UC_RDLC_XFSTL_*_PATH further
        /// down point to files under the base directory with the same three file names.
        /// </summary>
        public const string CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_DATA_1 = "TL_XFSNSSBB";
        public const string CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_DATA_2 = "DCTL_XFS_JBXX_2";
        public const string CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_PATH = "Mibeto.KJPT.Client.XFS.PrintWindow.RP_TL_XFSNSSBB.rdlc";

        //消费税涂料报表第二张
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_NAME = "涂料附表1：本期减（免）税额计算表";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_DATA_1 = "TL_BQJMSEJSB";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_DATA_2 = "DCTL_XFS_JBXX_1";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_PATH = "Mibeto.KJPT.Client.XFS.PrintWindow.RP_TL_BQJMSEJSB.rdlc";

        //消费税涂料报表第三张

        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_2_NAME = "涂料附表2：本期代收代缴税额计算表";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_2_DATA_1 = "TL_BQDSDJSE";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_2_DATA_2 = "DCTL_XFS_JBXX_1";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_2_PATH = "Mibeto.KJPT.Client.XFS.PrintWindow.PR_TL_BQDSDJSE.rdlc";

        //海关汇总稽核结果模板
        public static string CONS_UC_PRINT_HGWSJHJG_XFMX_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\HGWSreports\\Rp_XFMX.rdlc";
        /// <summary>
        /// Four audit-result kinds (matched, abnormal, held, duplicate) each have a report file, a
        /// Chinese label and a data table. The enterprise-info table is shared.
        /// </summary>
        public static string CONS_UC_PRINT_HGWSJHJG_YCMX_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\HGWSreports\\Rp_YCMX.rdlc";
        public static string CONS_UC_PRINT_HGWSJHJG_ZLMX_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\HGWSreports\\Rp_ZLMX.rdlc";
        public static string CONS_UC_PRINT_HGWSJHJG_CHMX_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\HGWSreports\\Rp_CHMX.rdlc";

        //海关稽核结果查询
        public const string MSG_INFO_UC_HGWSJHJG_QUERYTIME = "稽核结果查询时间不能为空！";
        public const string MSG_INFO_UC_HGWSJHJG_QUERYRESULT = "对不起，未查询到相关记录！";
        public const string MSG_INFO_UC_HGWSJHJG_PRINT = "当前查询数据为空，无法进入打印预览！";
        /// <summary>
        /// yyyyMM gives six digits, the year followed by a zero-padded month, so month 3 prints as
        /// 03 after the year.
        /// </summary>
        public const string CONS_UC_HGWSJHJG_QUERY_TIME = "yyyyMM";
        public const string CONS_UC_HGWSJHJG_SJLX_XFSJ = "相符明细数据";
        public const string CONS_UC_HGWSJHJG_SJLX_YCSJ = "异常明细数据";
        public const string CONS_UC_HGWSJHJG_SJLX_ZLSJ = "滞留明细数据";
        public const string CONS_UC_HGWSJHJG_SJLX_CHSJ = "重号明细数据";
        /// <summary>
        /// DataTable_QYXX carries the enterprise header. Its name sits under the YCMX prefix, but
        /// it is the only enterprise table among the four kinds.
        /// </summary>
        public const string CONS_UC_PRINT_HGWSJHJG_YCMX_DATA_QYXX = "DataTable_QYXX";
        public const string CONS_UC_PRINT_HGWSJHJG_XFMX_DATA = "DataTable_XFMXSJ";
        public const string CONS_UC_PRINT_HGWSJHJG_YCMX_DATA = "DataTable_YCMXSJ";
        public const string CONS_UC_PRINT_HGWSJHJG_ZLMX_DATA = "DataTable_ZLMXSJ";
        public const string CONS_UC_PRINT_HGWSJHJG_CHMX_DATA = "DataTable_CHMXSJ";

        //消费税涂料纳税申报模板

        public static string CONS_UC_RDLC_XFSTL_ZB_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_TL\\RP_TL_XFSNSSBB.rdlc";
        /// <summary>
        /// The same three file names as the paint resource names earlier, but read from disk under
        /// PrintWindow\XFS_TL.
        /// </summary>
        public static string CONS_UC_RDLC_XFSTL_FB1_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_TL\\RP_TL_BQJMSEJSB.rdlc";
        public static string CONS_UC_RDLC_XFSTL_FB2_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_TL\\PR_TL_BQDSDJSE.rdlc";

        //消费税卷烟模板
        public static string CONS_UC_RDLC_XFSJYPF_FB_PATH = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_JY\\RP_JY_PFQYYFMXQD.rdlc";

        //企业所得税B类申报
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_NAME = "企业所得税月年度纳税申报表（B类，2014年版）";
        /// <summary>
        /// The B-class print uses three data tables, SDS2014B and its _1 and _2 variants, with one
        /// report resource.
        /// </summary>
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_DATA_1 = "SDS2014B";
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_DATA_2 = "SDS2014B_1";
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_DATA_3 = "SDS2014B_2";
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_SDSSB_B.rdlc";


        //修改密码
        public const string MSG_INFO_UC_UPDATE_PASSWORD_YSMM = "请输入原始密码。";
        /// <summary>
        /// The password texts follow the form's steps in order: old password, new password, repeat,
        /// mismatch, wrong old password, final confirmation.
        /// </summary>
        public const string MSG_INFO_UC_UPDATE_PASSWORD_NEWMM_1 = "请输入新的密码。";
        public const string MSG_INFO_UC_UPDATE_PASSWORD_NEWMM_2 = "请再次输入新的密码。";
        public const string MSG_INFO_UC_UPDATE_PASSWORD_DIHHER = "两次输入的新密码不一致，请重新输入。";
        public const string MSG_INFO_UC_UPDATE_PASSWORD_ERROR = "原始密码录入错误。";
        public const string MSG_CONF_UC_UPDATE_PASSWORD = "请确认是否要修改密码？";


        //二次缴款
        public const string MSG_INFO_UC_TWICE_KK_SUCCESS = "缴款成功！";
        /// <summary>
        /// The second-payment texts give success, a front-end data error and a confirmation before
        /// applying.
        /// </summary>
        public const string MSG_INFO_UC_TWICE_KK_SELECT = "获取前台数据异常！";
        public const string MSG_CONF_UC_TWICE_KK_SQ = "确认申请缴款？";

        //采集管理
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSMC_CD_NOT_MORE50 = "常数名称长度不能大于五十";
        /// <summary>
        /// Names, remarks and data are limited to 50 characters and codes to 30. C# string Length
        /// counts UTF-16 units, so a 50-character Chinese name passes a 50 limit even though it
        /// takes 150 bytes in UTF-8.
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSMB_CD_NOT_MORE30 = "常数编码长度不能大于三十";
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSBZ_CD_NOT_MORE50 = "常数备注长度不能大于五十";
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSBYSJ_CD_NOT_MORE50 = "常数备用数据长度不能大于五十";
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSSJ_CD_NOT_MORE50 = "常数数据长度不能大于五十";
        public const string MSG_INFO_UC_INSERT_CSGL_QYBZ_DELETE = "该常数未启用标志";
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CHOOSECSLX = "你所选择的类型不允许有列表";
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CHOOSECSLX_QYBZ = "你所选择的类型未启用标志";
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSBM_NOT_NULL = "常数编码不能为空";
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSMC_NOT_NULL = "常数名称不能为空";

        /// <summary>
        /// The type description is also limited to 50, and the code and name must not be empty, the
        /// same rules as the constant fields above.
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSLXGLMS_NOT_MORE_50 = "常数类型描述长度不大于五十";
        public const string MSG_INFO_UC_INSERT_CSLXGLQYBZ_NOT = "该常数数据类型未启用标志";
        public const string MSG_INFO_UC_INSERT_CSLXGLBM_NOT_NULL = "常数类型编码不能为空";
        public const string MSG_INFO_UC_INSERT_CSLXGLMC_NOT_NULL = "常数类型名称不能为空";

        //跨地区财务附表
        public const string CONS_UC_PRINT_SKWGQYYSB_DATA_1 = "M_CYSKWGQYDZGJMGDCGXX";//财源跨地区迁移附表
        /// <summary>
        /// Two table names for the cross-region financial schedules, each described by its trailing
        /// comment.
        /// </summary>
        public const string CONS_UC_PRINT_SKWGQYYSB_DATA_2 = "M_SKWGLRFP";//对总机构来往款项在机构之间分配情况表
    }
}
