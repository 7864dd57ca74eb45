/*
 * Gathers the client's shared text into one static class made only of public const string members.
 * It holds Chinese prompts grouped by prefix (MSG_INFO, MSG_CONF, MSG_WAR, MSG_ERR, MSG_WAIT) and
 * CONS_ values: module and table names, control names and keys, service IDs, report resource
 * names, image paths and format patterns. Nothing here executes. C# copies each const value into
 * every assembly that references it, so an edit reaches those assemblies only after they are
 * rebuilt. Many messages are sentence pieces that start with 行 or end with 第 or a colon, so a row
 * number, amount or name goes between them. Several values appear under more than one name, and
 * each copy changes independently.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.Ossp.Exceptions
{
    /// <summary>
    ///  公共异常信息类
    /// </summary>
    public static class CommonInfowithChina
    {
        /// <summary>
        /// 检查软件版本是否有更新
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_CLIENT_VERSION = "Version=";

        #region 系统提示信息 Message
        /// <summary>
        /// 删除信息返回
        /// </summary>
        public const string MSG_INFO_UC_DELETE_SUCCCESFUL = "删除成功";
        /// <summary>
        ///  删除失败！
        /// </summary>
        public const string MSG_INFO_UC_DELETE_fail = "删除失败";

        /// <summary>
        /// 保存成功
        /// </summary>
        public const string MSG_INFO_UC_SAVEDATA_SUCCESS = "保存成功。";
        /// <summary>
        /// 校验通过后提示
        /// </summary>
        public const string MSG_INFO_UC_CHECK_SUCCESS = "校验通过，请单击提交按钮将报表提交到国税局。";
        /// <summary>
        /// 申报成功
        /// </summary>
        public const string MSG_INFO_UC_SUBMIT_SUCCESS = "申报成功。";
        /// <summary>
        /// 导入常数，没有选择Sheet的时候
        /// </summary>
        public const string MSG_INFO_UC_EXCEL_SHEET_CHOICE = "请选择企业税号所在Excel的Sheet名称";
        /// <summary>
        /// 导入常数，没有选择列的时候
        /// </summary>
        public const string MSG_INFO_UC_SHEET_COLUMN_CHOICE = "请输入企业税号所在Sheet的列号，从1开始";
        /// <summary>
        /// 删除失败
        /// </summary>
        public const string MSG_INFO_UC_DELETE_FAULT = "删除失败。";
        /// <summary>
        /// 删除成功
        /// </summary>
        public const string MSG_INFO_UC_DELETE_SUCCESS = "删除成功。";
        /// <summary>
        /// 消息提示输入内容过长
        /// </summary>
        public const string MSG_INFO_UC_TEXTBOX_IMPORT = "输入内容过长，请重新输入！";

        /// <summary>
        /// 查询申报明细上部窗体（UCDataQuerySummary）:查询返回信息为空时的提示信息
        /// </summary>
        public const string MSG_INFO_UC_QUERY_RETURNDATA = "对不起，无相关数据记录！";
        /// <summary>
        /// 请选中XX项
        /// </summary>
        public const string MSG_INFO_UC_CHOOSE_DATA = "对不起，未获取到选中项！";
        /// <summary>
        /// 原始密码错误
        /// </summary>
        public const string MSG_INFO_UC_PASSWORD_ERROR = "用户密码错误，请重新录入！";
        /// <summary>
        /// 用户名不存在
        /// </summary>
        public const string MSG_INFO_UC_DLID_ERROR = "用户名不正确，请重新录入！";
        /// <summary>
        /// 添加附表前没有填写小企业财务报表。
        /// </summary>
        public const string MSG_INFO_UC_JRQY_ZCFZB_BCZ = "请补报上一季度的资产负债表再使用本申报系统！";
        #endregion
        #region 系统提示常数管理

        /// <summary>
        /// 在进行删除操作的时候，未选中复选框，提示
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSGL_SELSECT_CSGL = "没有相关数据";
        /// <summary>
        /// 在进行添加操作的时候未获取选中项提示
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_SELECTCSGL = "未获取到选中项";
        /// <summary>
        /// 在添加的时候对查询索引和常数名称的最大长度判断
        /// </summary>
        public const string MSG_INFO_UC_SRNR_CSGL_NOT_MORE_NULL = "输入内容过长，请重新输入";
        #endregion
        #region 申报小助手的提示

        #region 软件版本检查
        /// <summary>
        /// 版本检查MessageBox提示信息
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_ISLSV = "已是最新版本！";
        /// <summary>
        /// Label ending in a full-width colon, so the newer version text goes right after it. With
        /// 是否更新？ from the next line it reads as one question, e.g. 检查到最新版本：&lt;version&gt;是否更新？.
        /// The Version= constant at the top of the class is a separate ASCII key-and-equals prefix
        /// and carries no colon.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_HAS_NV = "检查到最新版本：";
        /// <summary>
        /// Closing question for the version prompt. It has no lead-in of its own, so on its own it
        /// only makes sense after the label above and the version text.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_ISUPDATE = "是否更新？";
        /// <summary>
        /// A short title rather than a sentence, like 更新提示 further down. It fits a dialog caption,
        /// while the longer texts above and below form the body.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB = "版本检查";

        /// <summary>
        /// Asks whether to update now and warns that data not yet saved will be lost after the
        /// update. Because it is a yes/no question, it pairs with a confirmation dialog, and 更新提示
        /// on the next line reads as that dialog's title.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_NOWUPDATE = "未保存数据更新后将丢失,请确认是否现在更新？";
        /// <summary>
        /// Title text for the update confirmation above. It is kept apart from 版本检查 so the
        /// version-check prompt and the update-now prompt can carry different captions.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_INFO = "更新提示";
        /// <summary>
        /// A bare executable file name with no directory part. File APIs resolve a relative name
        /// against the process's current directory, so code that checks for or starts this file
        /// finds it only when that directory holds it or the name is first combined with a base
        /// path.
        /// </summary>
        public const string MSG_INFO_UC_CHECK_RJBB_UPDATECLIENT = "Mibeto.KJPT.UpdateClient.exe";
        #endregion

        #region 一般纳税人增值税报表
        #region 信息提示

        #region 报表提交前的确认
        /// <summary>
        /// 报表提交前的确认窗口内容
        /// </summary>
        public const string MSG_CONF_UC_SUBMIT_1 = "贵公司本期应缴纳税款为：";
        /// <summary>
        /// Second half of the pre-submit confirmation. MSG_CONF_UC_SUBMIT_1 ends with a colon and
        /// this part begins with 元, so the amount goes between them. For example, 1234.56 gives
        /// 贵公司本期应缴纳税款为：1234.56元，请确认…. The text names the 是 and 否 buttons, so it expects a yes/no
        /// dialog.
        /// </summary>
        public const string MSG_CONF_UC_SUBMIT_2 = "元，请确认本期申报表是否已填写完整，点击“是”，提交本次申报；点击“否”，返回报表填写界面继续填写。";


        #endregion

        #region 报表提交成功后的信息提示
        /// <summary>
        /// 申报成功提示窗口内容（增值税申报）
        /// </summary>
        public const string MSG_INFO_UC_VAT_SUBMIT_SUCCESS_1 = "贵公司本期已申报成功，请您在开票系统完成抄报税、清卡、扣款操作后，回到本系统【扣款管理】模块查询扣款结果。";
        /// <summary>
        /// The four VAT variants differ on two points. First, whether the taxpayer must finish
        /// steps in the invoicing system: 1 and 2 say so, 3 and 4 do not. Second, whether a
        /// deduction follows: 1 and 3 send the user to 【扣款管理】, while 2 and 4 say a tax due of at
        /// most 1 yuan creates no deduction record. Picking one needs both facts; for example, tax
        /// due of 0.80 with no invoicing step matches variant 4.
        /// </summary>
        public const string MSG_INFO_UC_VAT_SUBMIT_SUCCESS_2 = "贵公司本期已申报成功，请您在开票系统进行抄报税、清卡操作。根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生扣款信息。";
        /// <summary>
        /// Character for character the same text as MSG_INFO_UC_OTHER_SUBMIT_SUCCESS_1 further
        /// down. The two constants are separate, so editing one leaves the other unchanged.
        /// </summary>
        public const string MSG_INFO_UC_VAT_SUBMIT_SUCCESS_3 = "贵公司本期已申报成功，请在【扣款管理】模块发起扣款并查询扣款结果。";
        /// <summary>
        /// Same text as MSG_INFO_UC_OTHER_SUBMIT_SUCCESS_2. It covers the case where tax due of at
        /// most 1 yuan produces no deduction and no invoicing-system step is mentioned.
        /// </summary>
        public const string MSG_INFO_UC_VAT_SUBMIT_SUCCESS_4 = "贵公司本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生扣款信息。";

        /// <summary>
        /// 申报成功窗口提示内容（其他类型报表申报）
        /// </summary>
        public const string MSG_INFO_UC_OTHER_SUBMIT_SUCCESS_1 = "贵公司本期已申报成功，请在【扣款管理】模块发起扣款并查询扣款结果。";
        /// <summary>
        /// Identical to MSG_INFO_UC_VAT_SUBMIT_SUCCESS_4 but defined under its own name for other
        /// report types. If only one of the two is edited, VAT and non-VAT success texts will no
        /// longer match.
        /// </summary>
        public const string MSG_INFO_UC_OTHER_SUBMIT_SUCCESS_2 = "贵公司本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生扣款信息。";


        /// <summary>
        /// 卷烟批发月报表特殊提示
        /// </summary>
        public const string MSG_INFO_UC_XFS_JYPF = "尊敬的纳税人：因国家税务总局对《卷烟批发消费税申报表》进行升级调整。本月请到税务大厅进行申报！";



        #endregion

        #region 其他的功能
        #region 保存及提交
        /// <summary>
        /// 报表提交失败的原因:在做数据校验过程中保存失败，有数据出错
        /// </summary>
        public const string MSG_INFO_UC_CHECK_ERROR = "保存失败，请确认报表数据完整性并更正数值。";
        /// <summary>
        /// 保存失败后的提示
        /// </summary>
        public const string MSG_ERR_UC_SAVEDATA_FAULT = "保存失败。";
        /// <summary>
        /// 申报过程中保存失败。
        /// </summary>
        public const string MSG_ERR_UC_SAVEFAULT_APPLY = "申报过程中保存失败。";
        /// <summary>
        /// 校验过程中保存失败。
        /// </summary>
        public const string MSG_ERR_UC_SAVEFAULT_CHECK = "校验过程中保存失败。";
        #endregion
        #region  软件的校验错误
        /// <summary>
        /// 软件的校验错误提示
        /// </summary>
        public const string MSG_WAR_UC_CHECK_ERROR = "校验错误";
        /// <summary>
        /// Prefix ending in a full-width colon, followed by the text of the rule that failed. For
        /// example, combined with one of the VAT rule messages further down it reads
        /// 不符合规则：《主表》23行1列≤《主表》19行1列+《主表》21行1列.
        /// </summary>
        public const string MSG_WAR_UC_APPLY_CHECK_BFHGZ = "不符合规则：";
        #endregion
        #endregion

        #endregion
        #endregion

        #region 关于添加常数管理报表类型的时候已经存在的数据
        /// <summary>
        /// 添加改条记录已存在
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSGLSJ = "你已经重复了数据";

        #endregion

        #region 运行状态显示（正在处理……）
        /// <summary>
        /// 申报向导（一般纳税人资产负债表申报）
        /// 提交申请时显示提示信息。
        /// </summary>
        public const string MSG_WAIT_UC_SUBMIT_APPLICATION = "请稍候，正在将您的数据报送至国税系统……";
        /// <summary>
        /// 申报向导（一般纳税人资产负债表申报）
        /// 获取国税系统的基础数据
        /// </summary>
        public const string MSG_WAIT_UC_GETCTAIS_BASEDATA = "正在提取您在国税系统的基础数据，请稍候……";

        /// <summary>
        /// 报表保存前等待的提示：正在保存报表，请稍候……
        /// 报表错误提示保存为出错报表时：正在保存出错报表。
        /// </summary>
        public const string MSG_WAIT_UC_REPORTDATA_SAVING = "正在保存报表，请稍候….";
        #endregion

        #region 报表提交前的二次确认
        /// <summary>
        /// 报表提交前的二次确认
        /// </summary>
        public const string MSG_CONF_UC_ISSUBMIT = "是否要提交本表单？";

        /// <summary>
        /// Warns that resetting empties every value already filled into the report and asks whether
        /// to go ahead. Unlike MSG_CONF_UC_ISSUBMIT just above, it describes data being discarded
        /// rather than sent.
        /// </summary>
        public const string MSG_CONF_UC_RESET_REPORT = "重置报表会清空已填写的报表数据，是否确认重置报表？";
        #endregion

        #region 关闭界面确认

        /// <summary>
        /// Ends with a full-width question mark. MSG_CONF_UC_ISSUBMIT_Close further down holds 确认关闭
        /// without one, so the two texts are not equal wherever exact text is compared.
        /// </summary>
        public const string MSG_CONF_UC_CLOSE = "确认关闭？";
        #endregion

        #region 删除、新增、修改常数信息前的二次确认
        /// <summary>
        /// 删除常数信息前的二次确认
        /// </summary>
        public const string MSG_CONF_UC_DELETE = "请确认是否要删除该条数据？";
        /// <summary>
        /// 新增常数信息前的二次确认
        /// </summary>
        public const string MSG_CONF_UC_INSERT = "请确认是否要新增该条数据？";
        /// <summary>
        /// 修改常数信息前的二次确认
        /// </summary>
        public const string MSG_CONF_UC_UPDATE = "请确认是否要保存修改记录？";

        /// <summary>
        /// 删除报表信息前的二次确认
        /// </summary>
        public const string MSG_CONF_UC_ISSUBMIT_DELETE = "请确认是否要删除该信息";
        /// <summary>
        /// 新增报表信息前的二次确认
        /// </summary>
        public const string MSG_CONF_UC_ISSUBMIT_ADD = "请确认是否要新增该条信息";
        /// <summary>
        /// 修改报表信息前的二次确认
        /// </summary>
        public const string MSG_CONF_UC_ISSUBMIT_UPDATE = "请确认是否要保存修改记录";
        /// <summary>
        /// 关闭界面前的二次确认
        /// </summary>
        public const string MSG_CONF_UC_ISSUBMIT_Close = "确认关闭";
        #endregion

        #region 所有控件用到的文字性字符串
        /// <summary>
        /// Dictionary
        /// </summary>
        public const string CONS_UC_USE_Dictionary_VALUE = "Value";
        /// <summary>
        /// Key and Value are the property names of KeyValuePair&lt;TKey,TValue&gt;, the element
        /// type a Dictionary enumerates. They can therefore serve as member-path strings when a
        /// dictionary is bound to a list control. CONS_UC_DICTIONARY_VALUE and
        /// CONS_UC_DICTIONARY_KEY further down hold the same two values.
        /// </summary>
        public const string CONS_UC_USE_Dictionary_KEY = "Key";

        /// <summary>
        /// 长度
        /// </summary>
        public const string CONS_UC_USE_YZ_LENGTH_50 = "50";
        /// <summary>
        /// Lengths held as strings, not numbers, so comparing them with a text's Length needs a
        /// parse first: int.Parse("30") gives 30. The constants-management messages near the end
        /// state the same limits in words (五十, 三十), and nothing ties the two together, so changing
        /// a limit here leaves those texts unchanged.
        /// </summary>
        public const string CONS_UC_USE_YZ_LENGTH_30 = "30";
        /// <summary>
        /// promptInfo="全部",data="0";
        /// </summary>
        public const string CONS_UC_USE_NEW_ALL = "全部";
        /// <summary>
        /// Upper-case identifiers kept exactly as written. 全部 on the line above is display text for
        /// an all option, while these two are names, not text shown to the user.
        /// </summary>
        public const string CONS_UC_USE_SELECT_LXMC = "LXMC";
        public const string CONS_UC_USE_SELECT_ZJ = "ZJ";
        #endregion

        #region 申报工具主用到的常数：按钮图片

        #region 申报状态
        /// <summary>
        /// 申报状态，在未填写报表之前点击了替换报表功能
        /// </summary>
        public const string CONS_UC_APPLY_STATUS_START = "0";
        /// <summary>
        /// 申报状态，在本地填写了报表数据
        /// </summary>
        public const string CONS_UC_APPLY_STATUS_SAVE = "1";
        /// <summary>
        /// 申报状态，填写的报表数据已提交到国税局校验
        /// </summary>
        public const string CONS_UC_APPLY_STATUS_CHECK = "2";
        /// <summary>
        /// 申报状态，填写的报表数据已提交到国税局
        /// </summary>
        public const string CONS_UC_APPLY_STATUS_SUBMIT = "3";
        #endregion

        #region 报文返回时返回码（100：正常）
        /// <summary>
        /// The success code is held as the three-character string 100, not an integer. A string
        /// comparison is exact: 100 matches, while 0100 or 100 with a trailing space does not.
        /// </summary>
        public const string CONS_UC_WSSB_RETURN_STATUS_SUCCESS = "100";
        #endregion

        #region 界面顶部按钮图片名称及对应的鼠标动作
        /// <summary>
        /// 申报工具界面的顶部操作图片名称。
        /// </summary>
        public const string CONS_UC_APPLY_BARNAME_TAX_DIRECTION = "报税向导";
        /// <summary>
        /// The five top-bar labels pair by suffix (TAX_DIRECTION, WRITE_DESC, DATA_IMPORT,
        /// SUBMIT_BYHAND, REPORT_PRINT) with one hover image and one leave image below. Adding a
        /// button means adding all three constants with the same suffix.
        /// </summary>
        public const string CONS_UC_APPLY_BARNAME_WRITE_DESC = "填写说明";
        public const string CONS_UC_APPLY_BARNAME_DATA_IMPORT = "数据导入";
        public const string CONS_UC_APPLY_BARNAME_SUBMIT_BYHAND = "手工申报";
        public const string CONS_UC_APPLY_BARNAME_REPORT_PRINT = "打印报表";

        /// <summary>
        /// bar鼠标移动到图标和图标名称上时相应的动作变化
        /// </summary>
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_TAX_DIRECTION = "/Images/iDataGrid/iGuideMenuInvert.png";
        /// <summary>
        /// Each hover image's file name is its leave image's name with Invert inserted before .png;
        /// for example, iPrint.png becomes iPrintInvert.png for REPORT_PRINT. The paths start with
        /// a slash and name no assembly, so they resolve against whatever base the consuming code
        /// supplies.
        /// </summary>
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_WRITE_DESC = "/Images/iDataGrid/iFillingExplanationInvert.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_DATA_IMPORT = "/Images/iDataGrid/iDataInputInvert.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_SUBMIT_BYHAND = "/Images/iDataGrid/iManualFilingInvert.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSEMOVE_REPORT_PRINT = "/Images/iDataGrid/iPrintInvert.png";

        /// <summary>
        /// bar鼠标离开图标和图标名称时相应的动作变化
        /// </summary>
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_TAX_DIRECTION = "/Images/iDataGrid/iGuideMenu.png";
        /// <summary>
        /// Leave images are the plain icons. Swapping between each one and its Invert twin above
        /// changes the picture back and forth, and each leave path must point at the same folder as
        /// its hover path.
        /// </summary>
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_WRITE_DESC = "/Images/iDataGrid/iFillingExplanation.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_DATA_IMPORT = "/Images/iDataGrid/iDataInput.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_SUBMIT_BYHAND = "/Images/iDataGrid/iManualFiling.png";
        public const string CONS_UC_APPLY_BARNAME_MOUSELEAVE_REPORT_PRINT = "/Images/iDataGrid/iPrint.png";
        #endregion
        #endregion

        #region 申报工具界面调用的一般性常数信息
        /// <summary>
        /// 报表类型名称
        /// </summary>
        public const string CONS_UC_MBLB_ANNUALINCOMETAX = "AnnualIncomeTax";
        /// <summary>
        /// Report type names written as ASCII identifiers. Each is a distinct string, and equality
        /// is exact, so AnnualIncomeTax and AnnualIncomeFZJGTax on the next line never match each
        /// other.
        /// </summary>
        public const string CONS_UC_MBLB_ANNUALINCOMEFZJGTAX = "AnnualIncomeFZJGTax";
        public const string CONS_UC_MBLB_ZZSYJSKCOMETAX = "VATDeclareInAdvance";
        public const string CONS_UC_MBLB_CONSUMPTIONTAX = "ConsumptionTax";
        public const string CONS_UC_MBLB_CULTURALUNDERTAKING = "CulturalUndertaking";
        public const string CONS_UC_MBLB_DEPRECIATIONOFFIXEDASSETS = "DepreciationOfFixedAssets";
        /// <summary>
        /// 2005年财务报表
        /// </summary>
        public const string CONS_UC_MBLB_CWBB2005 = "FinancialStatement2005";
        /// <summary>
        /// YearConnectionBussiness is a different string from CONS_UC_SDSNB_GLB_MBLB
        /// (YearConnection) further down, so a lookup keyed on one will not match the other.
        /// </summary>
        public const string CONS_UC_MBLB_YEARCONNECTIONBUSSINESS = "YearConnectionBussiness";
        public const string CONS_UC_MBLB_INCOMTAXREPORTA = "InComTaxReportA";
        public const string CONS_UC_MBLB_INCOMTAXREPORTB = "InComTaxReportB";
        /// <summary>
        /// VATGeneralTaxpayer also appears as CONS_UC_ZZS_MBLB and CONS_UC_VAT_YBNSR_MBLB further
        /// down. These are three independent constants with one value, so changing one copy does
        /// not change the others.
        /// </summary>
        public const string CONS_UC_MBLB_VATGENERALTAXPAYER = "VATGeneralTaxpayer";

        /// <summary>
        /// 控件名称：用于获取指定控件
        /// </summary>
        public const string CONS_UC_CONTROLNAME_FINANCAPPLY = "Mibeto.KJPT.Client.GeneralWindow.DeductionRequestAndInquire";
        /// <summary>
        /// Namespace-qualified class names held as plain text. If code turns such a string into a
        /// type by reflection, the compiler cannot catch a rename or a namespace move of the class,
        /// and the lookup fails only when it runs.
        /// </summary>
        public const string CONS_UC_CONTROLNAME_SMOKEAPPLY = "Mibeto.KJPT.Client.UCSmokeApply";

        /// <summary>
        /// 控件名称：用于更新右侧主界面上最前面呈现的控件界面
        /// </summary>
        public const string CONS_UC_CONTROLKEY_FINANCAPPLY = "F71AFE80700F1D68E040007F01003015";
        /// <summary>
        /// Keys of 32 characters with no structure shown in this class. Copy them exactly: changing
        /// any character makes a lookup by that key miss.
        /// </summary>
        public const string CONS_UC_CONTROLKEY_SMOKEAPPLY = "DD3C3C8FE06D46D8897DD2A187DE8A0C";

        /// <summary>
        /// Controlname：用于在左侧树结构展示上修改控件的title
        /// </summary>
        public const string CONS_UC_CONTROLHEADER_FINANCAPPLY = "扣款管理";

        /// <summary>
        /// 表示YYYY年MM月dd日格式
        /// </summary>
        public const string CONS_UC_FORMART_DATE_YMD = "yyyy年MM月dd日";

        /// <summary>
        /// 申报方式：全部申报
        /// </summary>
        public const string CONS_UC_APPLY_STATUS_CODE_SUBMIT = "00";
        /// <summary>
        /// 申报方式：说明性申报
        /// </summary>
        public const string CONS_UC_APPLY_STATUS_CODE_NOTE_SUBMIT = "01";
        /// <summary>
        /// 申报方式：延期申报
        /// </summary>
        public const string CONS_UC_APPLY_STATUS_CODE_DELAY_SUBMIT = "02";
        /// <summary>
        /// ComboBox有时不可用展示的内容
        /// </summary>
        public const string CONS_UC_DISABLE_INPUT_VALUE = "— —";

        /// <summary>
        /// 申报请求对应的服务端服务ID
        /// </summary>
        public const string CONS_UC_DOSERVICE_SID_XFS_SB = "XFS_SB";

        /// <summary>
        /// Camel-case key names. A Dictionary&lt;string, T&gt; built with the default comparer is
        /// case-sensitive, so returnCode and ReturnCode would be different keys.
        /// </summary>
        public const string CONS_UC_DOSERVICE_RETURN_CODE = "returnCode";
        /// <summary>
        /// Companion to returnCode above. Keep both spellings in step with whatever data uses them,
        /// because a key that differs only in case does not match under ordinal comparison.
        /// </summary>
        public const string CONS_UC_DOSERVICE_RETURN_MESSAGE = "returnMessage";
        #endregion

        /// <summary>
        /// Display text 已申报, meaning already declared. The constant's name does not change what the
        /// text says, so choose where to show it by the text.
        /// </summary>
        public const string CONS_UC_TREE_APPLY_STATUS_NOT_SUBMIT = "已申报";
        public const string CONS_UC_TRRE_APPLY_CONTROLNAME = "GuideTreeView";
        /// <summary>
        /// Four upper-case field keys grouped under APPLY_TITLE. As plain strings they bind to
        /// nothing by themselves, so a typo here surfaces only at run time, when a lookup by the
        /// key fails.
        /// </summary>
        public const string CONS_UC_APPLY_TITLE_NSRSBH = "NSRSBH";
        public const string CONS_UC_APPLY_TITLE_NSRMC = "NSRMC";
        public const string CONS_UC_APPLY_TITLE_SKSSQ = "SKSSQ";
        public const string CONS_UC_APPLY_TITLE_TBRQ = "TBRQ";

        #region 增值税申报相关的常量：应由增值税申报层使用
        /// <summary>
        /// Service ID in the same upper-case-with-underscore style as XFS_SB and SDSANDFZJG_SB,
        /// spelled exactly as any exchange that uses it expects.
        /// </summary>
        public const string CONS_UC_DOSERVICE_SID_ZZSHGWS_SB = "ZZSHGWS_SB";
        #endregion

        #region 顶部按钮失效问题

        /// <summary>
        /// 申报过程中抛出了异常
        /// 按钮样式该回为正常
        /// </summary>
        public const string CONS_UC_APPLY_BUTTONSTYLE_NORMAL = "DataGridTitleButtonNormal";
        /// <summary>
        /// A pair of style keys, Normal and Activate. If they are used as WPF resource keys,
        /// FindResource throws when a key is absent while TryFindResource returns null, so a
        /// renamed style is noticed only at run time.
        /// </summary>
        public const string CONS_UC_APPLY_BUTTONSTYLE_ACTIVATE = "DataGridTitleButtonActivate";
        /// <summary>
        /// 申报成功但数据尚未保存至本地
        /// 不允许点击替换报表按钮
        /// </summary>
        public const string CONS_UC_APPLY_SUCCESS_NOSAVE = "SuccessNoSave";
        #endregion
        #endregion

        #region 海关完税凭证抵扣清单

        /// <summary>
        /// VATTheCustomsDutyOn also appears as CONS_UC_ZZS_HGWSPZDKQD_MODENAME,
        /// CONS_UC_VAT_YBNSR_REPORTNAME_HGWSPZDKQD and CONS_UC_HGWS_MODELNAME_MAIN. There are four
        /// names for one string.
        /// </summary>
        public const string CONS_UC_HGWS_TABLE_MODENAME = "VATTheCustomsDutyOn";
        /// <summary>
        /// Report definition named in dotted form ending in .rdlc, the form .NET gives an embedded
        /// resource (default namespace, folders, file name). Such a name changes if the file moves
        /// to another folder, and GetManifestResourceStream returns null for a name that does not
        /// exist.
        /// </summary>
        public const string CONS_UC_RDLC_HGWS_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportHgwspzdkqd.rdlc";
        public const string CONS_UC_RDLC_HGWS_NAME = "海关完税凭证抵扣清单";
        /// <summary>
        /// Check-success code 0 as a one-character string. It differs from the 100 return code
        /// above, so the two success codes are not interchangeable.
        /// </summary>
        public const string CONS_UC_CHECK_SUCCESS = "0";
        #endregion

        #region 消费税申报相关常量

        #region 消费税：报表常量
        /// <summary>
        /// XFS_TL module names. The paint-tax screen constants near the end use different values
        /// for similar tables (M_SB_TLZBMX1, M_SB_TLFB1), so the two sets are not equal.
        /// </summary>
        public const string CONS_UC_XFS_TLFB1_MODENAME = "M_SB_XFS_TLFB1";
        public const string CONS_UC_XFS_TLFB2_MODENAME = "M_SB_XFS_TLFB2";
        public const string CONS_UC_XFS_TLZBMX1_MODENAME = "M_SB_XFS_TLZBMX1";
        public const string CONS_UC_XFS_TLZBMX2_MODENAME = "M_SB_XFS_TLZBMX2";


        /// <summary>
        /// Codes that share the PZZLDM suffix in this class come in several widths: 293 here,
        /// ten-character BDA values below, 120, 396, 397, 405 and 1122 elsewhere, and 293001
        /// further down. Code handling them must not assume a fixed length.
        /// </summary>
        public const string CONS_UC_XFS_PZZLDM = "293";
        public const string CONS_UC_XFS_YL_PZZLDM_JS = "BDA0610090";
        public const string CONS_UC_XFS_JL_PZZLDM_JS = "BDA0610744";
        public const string CONS_UC_XFS_CPY_PZZLDM_JS = "BDA0610738";
        public const string CONS_UC_XFS_XQC_PZZLDM_JS = "BDA0610091";
        public const string CONS_UC_XFS_DC_PZZLDM_JS = "BDA0610732";
        /// <summary>
        /// Same value as CONS_UC_XFS_TL_PZZLDM further down. The two constants are independent.
        /// </summary>
        public const string CONS_UC_XFS_TL_PZZLDM_JS = "BDA0610735";
        /// <summary>
        /// Same value as CONS_UC_XFS_JYPF_PZZLDM in the cigarette screen section. If one of them is
        /// edited, the other keeps the old code.
        /// </summary>
        public const string CONS_UC_XFS_JY_PZZLDM_JS = "BDA0610017";
        public const string CONS_UC_XFS_QT_PZZLDM_JS = "BDA0610109";

        /// <summary>
        /// Nine-digit codes kept as strings, so digits and length compare exactly. Every ZSPMDM
        /// value here is nine digits long. For equal-length digit strings, ordinal order matches
        /// numeric order, so 101021601 sorts before 101021699 either way.
        /// </summary>
        public const string CONS_UC_XFS_TL_ZSPMDM = "101021700";
        public const string CONS_UC_XFS_DCFQX_ZSPMDM = "101021601";
        public const string CONS_UC_XFS_DCQX_ZSPMDM = "101021699";

        /// <summary>
        /// A group of nine codes. They are listed in this order rather than sorted, so 101020299
        /// comes before 101020208 here. Any code that needs them ordered must sort them itself.
        /// </summary>
        public const string CONS_UC_XFS_LJ_LSBJCJ_ZSPMDM = "101020201";
        public const string CONS_UC_XFS_LJ_LSBJCL_ZSPMDM = "101020202";
        public const string CONS_UC_XFS_LJ_SLBJCJ_ZSPMDM = "101020203";
        public const string CONS_UC_XFS_LJ_SLBJCL_ZSPMDM = "101020204";
        public const string CONS_UC_XFS_LJ_HJ_ZSPMDM = "101020205";
        public const string CONS_UC_XFS_LJ_PJD_ZSPMDM = "101020206";
        public const string CONS_UC_XFS_LJ_PJX_ZSPMDM = "101020207";
        public const string CONS_UC_XFS_LJ_QT_ZSPMDM = "101020299";
        public const string CONS_UC_XFS_LJ_JJ_ZSPMDM = "101020208";

        /// <summary>
        /// Six codes in this group. Each is a separate string, so adding a code means adding a
        /// constant rather than extending a range.
        /// </summary>
        public const string CONS_UC_XFS_YL_JYCJH70_ZSPMDM = "101020101";
        public const string CONS_UC_XFS_YL_JYCJ_ZSPMDM = "101020102";
        public const string CONS_UC_XFS_YL_JYCLH70_ZSPMDM = "101020104";
        public const string CONS_UC_XFS_YL_JY_ZSPMDM = "101020105";
        public const string CONS_UC_XFS_YL_XJ_ZSPMDM = "101020107";
        public const string CONS_UC_XFS_YL_YS_ZSPMDM = "101020108";

        /// <summary>
        /// Fifteen codes in the QT group. Their names follow the constant names as they stand and
        /// are not expanded here.
        /// </summary>
        public const string CONS_UC_XFS_QT_HZP_ZSPMDM = "101020300";
        public const string CONS_UC_XFS_QT_JYZS_ZSPMDM = "101020401";
        public const string CONS_UC_XFS_QT_JYSS_ZSPMDM = "101020499";
        public const string CONS_UC_XFS_QT_BPYH_ZSPMDM = "101020500";
        public const string CONS_UC_XFS_QT_ZWLT_ZSPMDM = "101020701";
        public const string CONS_UC_XFS_QT_XJT_ZSPMDM = "101020702";
        public const string CONS_UC_XFS_QT_NT_ZSPMDM = "101020703";
        public const string CONS_UC_XFS_QT_LT_ZSPMDM = "101020799";
        public const string CONS_UC_XFS_QT_MTCD_ZSPMDM = "101020802";
        public const string CONS_UC_XFS_QT_MTCX_ZSPMDM = "101020801";
        public const string CONS_UC_XFS_QT_QJ_ZSPMDM = "101021100";
        public const string CONS_UC_XFS_QT_SB_ZSPMDM = "101021200";
        public const string CONS_UC_XFS_QT_YT_ZSPMDM = "101021300";
        public const string CONS_UC_XFS_QT_KZ_ZSPMDM = "101021400";
        public const string CONS_UC_XFS_QT_SMDB_ZSPMDM = "101021500";

        /// <summary>
        /// Eight codes in the XQC group, from 101020901 to 101020907 plus 101021000, each matched
        /// as an exact string.
        /// </summary>
        public const string CONS_UC_XFS_XQC_10_ZSPMDM = "101020901";
        public const string CONS_UC_XFS_XQC_15_ZSPMDM = "101020902";
        public const string CONS_UC_XFS_XQC_20_ZSPMDM = "101020903";
        public const string CONS_UC_XFS_XQC_25_ZSPMDM = "101020904";
        public const string CONS_UC_XFS_XQC_30_ZSPMDM = "101020905";
        public const string CONS_UC_XFS_XQC_40_ZSPMDM = "101020906";
        public const string CONS_UC_XFS_XQC_40S_ZSPMDM = "101020907";
        public const string CONS_UC_XFS_XQC_ZXKC_ZSPMDM = "101021000";


        /// <summary>
        /// Nine codes in the CPY group, listed in this order and not sorted by value.
        /// </summary>
        public const string CONS_UC_XFS_CPY_QY_ZSPMDM = "101020609";
        public const string CONS_UC_XFS_CPY_SNY_ZSPMDM = "101020605";
        public const string CONS_UC_XFS_CPY_HQQY_ZSPMDM = "101020601";
        public const string CONS_UC_XFS_CPY_RLY_ZSPMDM = "101020608";
        public const string CONS_UC_XFS_CPY_CY_ZSPMDM = "101020603";
        public const string CONS_UC_XFS_CPY_RHY_ZSPMDM = "101020607";
        public const string CONS_UC_XFS_CPY_RJY_ZSPMDM = "101020606";
        public const string CONS_UC_XFS_CPY_WQQY_ZSPMDM = "101020602";
        public const string CONS_UC_XFS_CPY_HKMY_ZSPMDM = "101020604";

        #endregion



        /// <summary>
        /// 税目类型
        /// </summary>
        public const string CONS_UC_XFS_TL_SBLBDM = "008";
        /// <summary>
        /// Module name for the JMSBMX table, in a different naming style from the cigarette names
        /// that follow.
        /// </summary>
        public const string CONS_UC_XFS_JMSBMX_MODENAME = "XFSJMSBMX";
        public const string CONS_UC_XFS_JYPFFB1_MODENAME = "CigaretteFB1";
        /// <summary>
        /// CigaretteZBMX11506 and CigaretteZBMX21506 differ from
        /// CONS_UC_XFS_JYPF_MODELNAME_MAIN_MX1/MX2 (CigaretteZBMX1, CigaretteZBMX2) further down,
        /// while CigaretteFB1 above does equal CONS_UC_XFS_JYPF_MODELNAME_DOC_1.
        /// </summary>
        public const string CONS_UC_XFS_JYPFZBMX1_MODENAME = "CigaretteZBMX11506";
        public const string CONS_UC_XFS_JYPFZBMX2_MODENAME = "CigaretteZBMX21506";

        #endregion

        #region 复合分支机构申报常量

        /// <summary>
        /// Same values as CONS_UC_SDSFZJG_FB1_MODENAME/FB2 and
        /// CONS_UC_SDSNB_FZJG_MODELNAME_DOC_1_MX1/MX2 further down, so each of these strings has
        /// three names.
        /// </summary>
        public const string CONS_UC_XFS_FZJG_MX1 = "QYSDSNB_FZJG_2014_01";
        public const string CONS_UC_XFS_FZJG_MX2 = "QYSDSNB_FZJG_2014_02";

        #endregion

        #region 消费税批发（卷烟）申报相关常量
        /// <summary>
        /// 税目类型
        /// </summary>
        public const string CONS_UC_XFS_JYPF_SBLBDM = "006";


        #endregion

        #region 所得税申报一起用到的常数
        //所得税中含年度企业申报表（A类）,分支机构，分支机构跨地区，分支机构跨地区明细
        public const string CONS_UC_RDLC_SDSFJZG_ZB_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDSReports.2014SDSNBFZJG_A_Y.rdlc";
        /// <summary>
        /// Printed title for the main report whose resource name is on the line above. The _NAME
        /// and _PATH constants go in pairs, so a renamed report needs both updated.
        /// </summary>
        public const string CONS_UC_RDLC_SDSFJZG_ZB_NAME = "企业所得税年度纳税申报表（A类，2014年版）";
        /// <summary>
        /// Two similar titles: this one begins with 中华人民共和国 and the NDFZJG one below does not. They
        /// are separate strings for separate uses.
        /// </summary>
        public const string CONS_UC_RDLC_SDSFJZG_FB_NAME = "中华人民共和国企业所得税汇总纳税分支机构所得税分配表(2014年版)";
        public const string CONS_UC_RDLC_SDSFJZG_NDFZJG_NAME = "企业所得税汇总纳税分支机构所得税分配表(2014年版)";
        /// <summary>
        /// Resource name for the branch-allocation print layout, in the same dotted .rdlc form as
        /// the main one. A misspelt name is not caught at compile time.
        /// </summary>
        public const string CONS_UC_RDLC_SDSFJZG_FB_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDSReports.2014SDS_ZFJG_MX.rdlc";
        /// <summary>
        /// ZB, FB1 and FB2 module names for the branch report. FB1 and FB2 repeat
        /// CONS_UC_XFS_FZJG_MX1/MX2 above.
        /// </summary>
        public const string CONS_UC_SDSFZJG_ZB_MODENAME = "QYSDSNB_FZJG_2014_ZB";
        public const string CONS_UC_SDSFZJG_FB1_MODENAME = "QYSDSNB_FZJG_2014_01";
        public const string CONS_UC_SDSFZJG_FB2_MODENAME = "QYSDSNB_FZJG_2014_02";
        #endregion

        #region 消费税（涂料）申报相关常量
        /// <summary>
        /// 消费税：涂料：明细===打印使用的参数
        /// </summary>
        public const string CONS_UC_RDLC_XFSTL_ZB_NAME = "涂料消费税纳税申报表";
        /// <summary>
        /// Same resource name as CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_PATH near the end. The two paint
        /// sections hold parallel copies of the title, schedule titles and paths.
        /// </summary>
        public const string CONS_UC_RDLC_XFSTL_ZB_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_TL_XFSNSSBB.rdlc";
        public const string CONS_UC_RDLC_XFSTL_FB1_NAME = "涂料附表1：本期减（免）税额计算表";
        /// <summary>
        /// Same value as CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_PATH. Its title on the line above matches
        /// CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_NAME exactly, including the full-width colon.
        /// </summary>
        public const string CONS_UC_RDLC_XFSTL_FB1_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_TL_BQJMSEJSB.rdlc";

        public const string CONS_UC_RDLC_XFSTL_FB2_NAME = "涂料附表2：本期代收代缴税额计算表";
        /// <summary>
        /// Begins with PR_ where the main table and first schedule use RP_. A resource name must
        /// match the file exactly, so keep PR_ as written. CONS_UC_PRINT_XFS_PAINT_FUBIAO_2_PATH
        /// holds the same value.
        /// </summary>
        public const string CONS_UC_RDLC_XFSTL_FB2_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_TL_BQDSDJSE.rdlc";
        #endregion

        #region 所得税（复合分支机构）申报相关信息
        /// <summary>
        /// 所得税：复合分支机构===申报信息
        /// </summary>
        public const string CONS_UC_DOSERVICE_SID_SDSANDFZJG_SB = "SDSANDFZJG_SB";
        /// <summary>
        /// Another class name stored as text. Like the other CONTROLNAME values it is not checked
        /// by the compiler, so renaming the class breaks any lookup that uses this string.
        /// </summary>
        public const string CONS_UC_CONTROLNAME_SDSFZJGAPPLY = "Mibeto.KJPT.Client.UCAnnualIncomeTaxFZJG";


        /// <summary>
        /// 所得税非汇总纳税分支机构使用
        /// </summary>
        public const string CONS_UC_USERCONTROL_TABLENAME_SDSFZJG_FBMX1 = "QYSDSNBFZJG201401";

        /// <summary>
        /// Table names without underscores (QYSDSNBFZJG201401) sit beside module names with
        /// underscores (QYSDSNB_FZJG_2014_01). They are different strings and cannot replace each
        /// other.
        /// </summary>
        public const string CONS_UC_USERCONTROL_TABLENAME_SDSFZJG_FBMX2 = "QYSDSNBFZJG201402";

        /// <summary>
        /// Main-table name in the same underscore-free form as the two detail names above, distinct
        /// from CONS_UC_SDSFZJG_ZB_MODENAME.
        /// </summary>
        public const string CONS_UC_USERCONTROL_TABLENAME_SDSFZJG_ZB = "QYSDSNBFZJG2014ZB";
        #endregion

        #region 消费税（卷烟批发）申报相关信息
        /// <summary>
        /// 消费税：卷烟批发===申报信息
        /// </summary>
        public const string CONS_UC_CONTROLNAME_XFSJYPFAPPLY = "Mibeto.KJPT.Client.UCCigarette";

        /// <summary>
        /// Print resource and title for the wholesale cigarette main report. The title uses
        /// full-width parentheses, which differ from the ASCII parentheses in
        /// MSG_WAR_UC_XFS_JYPF_ZB further down.
        /// </summary>
        public const string CONS_UC_RDLC_XFSJYPF_ZB_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_JY_XFSNSSBB.rdlc";
        public const string CONS_UC_RDLC_XFSJYPF_ZB_NAME = "卷烟消费税纳税申报表（商业批发）";

        /// <summary>
        /// Schedule resource and title. The title separates its parts with an ASCII colon, while
        /// the paint schedule titles use a full-width one.
        /// </summary>
        public const string CONS_UC_RDLC_XFSJYPF_FB_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_JY_PFQYYFMXQD.rdlc";
        public const string CONS_UC_RDLC_XFSJYPF_FB_NAME = "卷烟批发附表1:卷烟批发企业月份销售明细清单";
        #endregion

        #region 消费税（涂料）申报相关信息
        /// <summary>
        /// 消费税：涂料===申报信息
        /// </summary>
        public const string CONS_UC_CONTROLNAME_XFSTLAPPLY = "Mibeto.KJPT.Client.UCTL";
        #endregion

        #region 加工贸易海关完税凭证申报相关信息
        /// <summary>
        /// 加工贸易海关完税凭证===申报信息
        /// </summary>
        public const string CONS_UC_CONTROLNAME_HGWSTLAPPLY = "Mibeto.KJPT.Client.CustomsDutyOn";
        #endregion

        #region 所得税申报常量
        //1、获取所得税请求常量
        //2、所得税报表种类

        /// <summary>
        /// 所得税上个纳税年度申报明细查询
        /// </summary>
        public const string CONS_UC_DOSERVICE_SID_SDS_QuerysdssbmxA = "SDS_QuerysdssbmxA";// 所得税：年度企业申报（A类）===报文信息
        /// <summary>
        /// Equals CONS_UC_QYSDS_A_YJB_REPORTNAME_ZB further down, and the two MX names below equal
        /// CONS_UC_QYSDS_A_YJB_REPORTNAME_FZJG_MX1/MX2.
        /// </summary>
        public const string CONS_UC_SDSAJB_ZB_MODENAME = "QuarterlyReportA2014";
        public const string CONS_UC_SDSAJB_FB1_MODENAME = "IncomeTaxAllocationTable2014MX1";
        public const string CONS_UC_SDSAJB_FB2_MODENAME = "IncomeTaxAllocationTable2014MX2";
        /// <summary>
        /// TableHeader is an ASCII key, distinct from the service IDs on the surrounding lines, and
        /// is matched by exact text.
        /// </summary>
        public const string CONS_UC_YSB_DIC_TABLEHEADER = "TableHeader";
        public const string CONS_UC_DOSERVICE_SID_SDS_QuerysdssbmxB = "SDS_QuerysdssbmxB";// 所得税：月季类企业年度申报表（B类）
        public const string CONS_UC_DOSERVICE_SID_WHSY_Querysbmx = "WHSY_Querysbmx";// WHSY_Querysbmx维护税源
        /// <summary>
        /// Module names for the main table and its schedule that sit between the service IDs. Their
        /// style differs from the ID style, with no underscores.
        /// </summary>
        public const string CONS_UC_WFSSJSS_ZB_MODENAME = "WHSYJSFSBB";
        public const string CONS_UC_WFSSJSS_FB_MODENAME = "YSFWJCXMQD";
        public const string CONS_UC_DOSERVICE_SID_SDS_WHSY_BGB_Querysbmx = "WHSY_BGB_Querysbmx";// WHSY_BGB_Querysbmx维护税源变更表
        /// <summary>
        /// Module name for the change table that belongs with the WHSY_BGB_Querysbmx ID on the line
        /// above.
        /// </summary>
        public const string CONS_UC_WHSYJSFDKDJBGB_MODENAME = "WHSYJSFDKDJBGB";
        public const string CONS_UC_DOSERVICE_SID_SDSBND_SBMXCX = "SDSBND_SBMXCX";//（本年度）企业所得税申报情况查询
        public const string CONS_UC_DOSERVICE_SID_SDSGDZC_SBMXCX = "SDSGDZC_SBMXCX";//固定资产加速折旧预缴申报情况查询
        public const string CONS_UC_DOSERVICE_SID_XFS_Querysbmx = "XFS_Querysbmx";//消费税（申报明细查询接口)
        public const string CONS_UC_DOSERVICE_SID_SDSNDGLYW_SBMXCX = "SDSNDGLYW_SBMXCX";//年度关联业务往来报告表申报信息查询
        public const string CONS_UC_DOSERVICE_SID_SDSANDFZJG_SBMXCX = "SDSANDFZJG_SBMXCX";//复合分支机构申报情况查询
        #endregion

        #region 年度申报企业所得税申报表中常数常量

        /// <summary>
        /// 酒类消费税纳税申报常数
        /// </summary>
        public const string CONS_UC_XFSJL_2014ZB_MODENAME = "LiquorZB2014B";
        /// <summary>
        /// Two main-table names for liquor: the one above has an extra suffix and this one does
        /// not. FB2 and FB3 carry the same suffix as the one above, while the FB1MX values do not.
        /// </summary>
        public const string CONS_UC_XFSJL_ZB_MODENAME = "LiquorZB";
        public const string CONS_UC_XFSJL_FB1MX1_MODENAME = "LiquorFB1MX1";
        public const string CONS_UC_XFSJL_FB1MX2_MODENAME = "LiquorFB1MX2";
        public const string CONS_UC_XFSJL_FB1MX3_MODENAME = "LiquorFB1MX3";
        public const string CONS_UC_XFSJL_FB2_MODENAME = "LiquorFB22014B";
        public const string CONS_UC_XFSJL_FB3_MODENAME = "LiquorFB32014B";

        /// <summary>
        /// 小汽车消费税纳税申报常数
        /// </summary>
        public const string CONS_UC_XFSXQC_ZB_MODENAME = "SedanCarZB";
        /// <summary>
        /// Sedan-car tables: one main and two schedules, each named SedanCar plus a part code.
        /// </summary>
        public const string CONS_UC_XFSXQC_FB1_MODENAME = "SedanCarFB1";
        public const string CONS_UC_XFSXQC_FB2_MODENAME = "SedanCarFB2";

        /// <summary>
        /// 其他应税消费品消费税纳税申报常数
        /// </summary>
        public const string CONS_UC_XFSQT_ZB_MODENAME = "QTZB";
        /// <summary>
        /// Four schedules for other taxable goods, QTFB1 to QTFB4, after the QTZB main table.
        /// </summary>
        public const string CONS_UC_XFSQT_FB1_MODENAME = "QTFB1";
        public const string CONS_UC_XFSQT_FB2_MODENAME = "QTFB2";
        public const string CONS_UC_XFSQT_FB3_MODENAME = "QTFB3";
        public const string CONS_UC_XFSQT_FB4_MODENAME = "QTFB4";

        /// <summary>
        /// 成品油消费税纳税申报常数
        /// </summary>
        public const string CONS_UC_XFSCPY_ZB_MODENAME = "ProductOilZB";
        /// <summary>
        /// Refined-oil tables: ProductOil plus ZB, FB1 and FB2.
        /// </summary>
        public const string CONS_UC_XFSCPY_FB1_MODENAME = "ProductOilFB1";
        public const string CONS_UC_XFSCPY_FB2_MODENAME = "ProductOilFB2";

        /// <summary>
        /// 烟消费税纳税申报常数
        /// </summary>
        public const string CONS_UC_XFSYL_ZB_MODENAME = "SedanSmokeZB";
        /// <summary>
        /// SedanSmokeZB and FB1 to FB3 reappear unchanged as CONS_UC_XFS_YL_MODELNAME_MAIN and
        /// DOC_1 to DOC_3 further down. There are two names for each string.
        /// </summary>
        public const string CONS_UC_XFSYL_FB1_MODENAME = "SedanSmokeFB1";
        public const string CONS_UC_XFSYL_FB2_MODENAME = "SedanSmokeFB2";
        public const string CONS_UC_XFSYL_FB3_MODENAME = "SedanSmokeFB3";

        /// <summary>
        /// 电池消费税纳税申报常数
        /// </summary>
        public const string CONS_UC_XFSDC_ZB_MODENAME = "BatteryZB";
        /// <summary>
        /// Battery tables: BatteryZB plus two schedules, the same three-part layout as the oil and
        /// car groups.
        /// </summary>
        public const string CONS_UC_XFSDC_FB1_MODENAME = "BatteryFB1";
        public const string CONS_UC_XFSDC_FB2_MODENAME = "BatteryFB2";

        /// <summary>
        /// 消费税征收品目信息返回
        /// </summary>
        public const string CONS_UC_XFS_ZSPMXX = "listZSPMXX";
        #endregion

        #region A类添加附表有关模块名


        /// <summary>
        /// Camel-case list key like CONS_UC_XFS_ZSPMXX above, unlike the upper-case module names
        /// around it.
        /// </summary>
        public const string CONS_UC_SDSNBA_TBBD = "listTBBD";

        /// <summary>
        /// 所得税上个纳税年度申报查询接口返回数据中所取的参数
        /// </summary>
        public const string CONS_UC_DOSERVICE_SID_SDSAND_SBMXCX = "SDSAND_SBMXCX";

        /// <summary>
        /// Module names follow one rule: M_SB_SDSNBA plus the six-digit form number that follows A
        /// in the constant name. For example, CONS_UC_SDSNBA_A105010_MODENAME holds
        /// M_SB_SDSNBA105010. Entries added to this block should follow the same rule so name and
        /// value can be read together.
        /// </summary>
        public const string CONS_UC_SDSNBA_A100000_MODENAME = "M_SB_SDSNBA100000";
        /// <summary>
        /// Form 000000 is split into two detail modules, MX1 and MX2, instead of having one module
        /// name.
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
        /// <summary>
        /// 105080 and 105081 are both listed, as are 105090 and 105091. Each is its own module and
        /// each needs its own constant.
        /// </summary>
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
        /// <summary>
        /// 重组附表模块名
        /// </summary>
        public const string CONS_UC_SDSNBA_TZMXB_MODENAME = "M_SB_SDSNBA_CZ_TZMXB";
        /// <summary>
        /// The reorganisation modules share the prefix M_SB_SDSNBA_CZ_ followed by a group code
        /// (ZCHZ, ZWCZ, GQSG, QYHB, QYFL, ZCSG) and a part code.
        /// </summary>
        public const string CONS_UC_SDSNBA_HZSFGX_MODENAME = "M_SB_SDSNBA_CZ_ZCHZ_GX";
        public const string CONS_UC_SDSNBA_CZ_ZW_MODENAME = "M_SB_SDSNBA_CZ_ZWCZ_ZW";
        public const string CONS_UC_SDSNBA_CZ_ZQ_MODENAME = "M_SB_SDSNBA_CZ_ZWCZ_ZQ";
        public const string CONS_UC_SDSNBA_CZ_ZWCZMX_MODENAME = "M_SB_SDSNBA_CZ_ZWCZ_MX";


        /// <summary>
        /// 股权收购
        /// </summary>
        public const string CONS_UC_SDSNBA_CZ_GQSQ_ZE_MODENAME = "M_SB_SDSNBA_CZ_GQSG_ZR";
        /// <summary>
        /// The values use GQSG, and the first ends in ZR. When tracing where a table is used,
        /// search by value, because the constant names spell those parts differently.
        /// </summary>
        public const string CONS_UC_SDSNBA_CZ_GQSQ_GQZC_MODENAME = "M_SB_SDSNBA_CZ_GQSG_GQZC";
        public const string CONS_UC_SDSNBA_CZ_GQSQ_GQSQF_MODENAME = "M_SB_SDSNBA_CZ_GQSG_GQSGF";
        public const string CONS_UC_SDSNBA_CZ_GQSQ_GQSQ_MODENAME = "M_SB_SDSNBA_CZ_GQSG_GQSG";
        public const string CONS_UC_SDSNBA_CZ_GQSG_XMMX_MODENAME = "M_SB_SDSNBA_CZ_GQSG_XMMX";

        /// <summary>
        /// 企业合并
        /// </summary>
        public const string CONS_UC_SDSNBA_CZ_QYHB_QYXX_MODENAME = "M_SB_SDSNBA_CZ_QYHB_QYXX";
        /// <summary>
        /// The QYHB group has three parts: QYXX above, then GQZC and GDXX.
        /// </summary>
        public const string CONS_UC_SDSNBA_CZ_QYHB_GQZC_MODENAME = "M_SB_SDSNBA_CZ_QYHB_GQZC";
        public const string CONS_UC_SDSNBA_CZ_QYHB_GDXX_MODENAME = "M_SB_SDSNBA_CZ_QYHB_GDXX";

        /// <summary>
        /// 企业分立
        /// </summary>
        public const string CONS_UC_SDSNBA_CZ_QYFL_QYXX_MODENAME = "M_SB_SDSNBA_CZ_QYFL_QYXX";
        /// <summary>
        /// The QYFL group has four parts: QYXX, GDXX, FLXX and BFL.
        /// </summary>
        public const string CONS_UC_SDSNBA_CZ_QYFL_GDXX_MODENAME = "M_SB_SDSNBA_CZ_QYFL_GDXX";
        public const string CONS_UC_SDSNBA_CZ_QYFL_FLXX_MODENAME = "M_SB_SDSNBA_CZ_QYFL_FLXX";
        public const string CONS_UC_SDSNBA_CZ_QYFL_BFL_MODENAME = "M_SB_SDSNBA_CZ_QYFL_BFL";

        /// <summary>
        /// 资产收购
        /// </summary>
        public const string CONS_UC_SDSNBA_CZ_ZCSG_ZR_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_ZR";
        /// <summary>
        /// The ZCSG group has five parts: ZR, XM, SR, MX and SRF.
        /// </summary>
        public const string CONS_UC_SDSNBA_CZ_ZCSG_XM_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_XM";
        public const string CONS_UC_SDSNBA_CZ_ZCSG_SR_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_SR";
        public const string CONS_UC_SDSNBA_CZ_ZCSG_MX_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_MX";
        public const string CONS_UC_SDSNBA_CZ_ZCSG_SRF_MODENAME = "M_SB_SDSNBA_CZ_ZCSG_SRF";

        /// <summary>
        /// Two ZCHZ parts that go with HZSFGX above, which holds ZCHZ_GX.
        /// </summary>
        public const string CONS_UC_SDSNBA_HCF_MODENAME = "M_SB_SDSNBA_CZ_ZCHZ_HCF";
        public const string CONS_UC_SDSNBA_HRF_MODENAME = "M_SB_SDSNBA_CZ_ZCHZ_HRF";

        /// <summary>
        /// SDSNBJMQYZCBT has no M_SB_ prefix, unlike the module names around it.
        /// </summary>
        public const string CONS_UC_SDSNBA_JMQYZCBT = "SDSNBJMQYZCBT";

        #endregion

        #region 关联关系报告表常数常量

        /// <summary>
        /// Report type for the related-party tables. The constants below follow M_SB_NDGLYWWL plus
        /// a three-digit table number and, for multi-part tables, MX1, MX2 and so on.
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_MBLB = "YearConnection";
        /// <summary>
        /// 关联常数1
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B1 = "M_SB_NDGLYWWL001";
        /// <summary>
        /// 关联常数2
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B2 = "M_SB_NDGLYWWL002MX";
        /// <summary>
        /// 关联常数3
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B3MX1 = "M_SB_NDGLYWWL003MX1";
        /// <summary>
        /// Table 3 has six detail parts (MX1 to MX6), table 4 has five, table 7 has four, and table
        /// 8 has four plus a GFXX part.
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B3MX2 = "M_SB_NDGLYWWL003MX2";
        public const string CONS_UC_SDSNB_GLB_B3MX3 = "M_SB_NDGLYWWL003MX3";
        public const string CONS_UC_SDSNB_GLB_B3MX4 = "M_SB_NDGLYWWL003MX4";
        public const string CONS_UC_SDSNB_GLB_B3MX5 = "M_SB_NDGLYWWL003MX5";
        public const string CONS_UC_SDSNB_GLB_B3MX6 = "M_SB_NDGLYWWL003MX6";
        /// <summary>
        /// 关联常数4
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B4MX1 = "M_SB_NDGLYWWL004MX1";
        /// <summary>
        /// Table 4's detail parts, MX1 to MX5, after the MX1 line above.
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B4MX2 = "M_SB_NDGLYWWL004MX2";
        public const string CONS_UC_SDSNB_GLB_B4MX3 = "M_SB_NDGLYWWL004MX3";
        public const string CONS_UC_SDSNB_GLB_B4MX4 = "M_SB_NDGLYWWL004MX4";
        public const string CONS_UC_SDSNB_GLB_B4MX5 = "M_SB_NDGLYWWL004MX5";
        /// <summary>
        /// 关联常数5
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B5 = "M_SB_NDGLYWWL005";
        /// <summary>
        /// 关联常数6
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B6 = "M_SB_NDGLYWWL006";
        /// <summary>
        /// 关联常数7
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B7MX1 = "M_SB_NDGLYWWL007MX1";
        /// <summary>
        /// Table 7's remaining detail parts, MX2 to MX4.
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B7MX2 = "M_SB_NDGLYWWL007MX2";
        public const string CONS_UC_SDSNB_GLB_B7MX3 = "M_SB_NDGLYWWL007MX3";
        public const string CONS_UC_SDSNB_GLB_B7MX4 = "M_SB_NDGLYWWL007MX4";
        /// <summary>
        /// 关联常数8
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B8GFXX = "M_SB_NDGLYWWL008GFXX";
        /// <summary>
        /// Sits among the table 8 constants but uses a different prefix, ZZS_YBNSR, and its value
        /// has no M_SB_ part. Its position in the file does not group it with the related-party
        /// tables.
        /// </summary>
        public const string CONS_UC_ZZS_YBNSR_ZZSYJSKBT = "ZZSYJSKBT";
        /// <summary>
        /// Table 8's detail parts MX1 to MX4, which follow the GFXX part two lines above.
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B8MX1 = "M_SB_NDGLYWWL008MX1";
        public const string CONS_UC_SDSNB_GLB_B8MX2 = "M_SB_NDGLYWWL008MX2";
        public const string CONS_UC_SDSNB_GLB_B8MX3 = "M_SB_NDGLYWWL008MX3";
        public const string CONS_UC_SDSNB_GLB_B8MX4 = "M_SB_NDGLYWWL008MX4";

        /// <summary>
        /// Table 9 has a main part plus HJ and QZ parts, each a separate module name.
        /// </summary>
        public const string CONS_UC_SDSNB_GLB_B9 = "M_SB_NDGLYWWL009";
        public const string CONS_UC_SDSNB_GLB_B9HJ = "M_SB_NDGLYWWL009HJ";
        public const string CONS_UC_SDSNB_GLB_B9QZ = "M_SB_NDGLYWWL009QZ";


        #endregion

        /// <summary>
        /// JCXXBBT and JCXXBBT_1 differ only in the suffix. An exact comparison tells them apart,
        /// but a StartsWith check on the shorter one would also match the longer.
        /// </summary>
        public const string CONS_UC_SDSNBA_JCXXBBT = "JCXXBBT";
        public const string CONS_UC_SDSNBA_JCXXBBT_1 = "JCXXBBT_1";
        /// <summary>
        /// Detail modules for form 109010, which follow the M_SB_SDSNBA naming rule with an MX
        /// suffix.
        /// </summary>
        public const string CONS_UC_SDSNBA_A109010MX1_MODENAME = "M_SB_SDSNBA109010MX1";
        public const string CONS_UC_SDSNBA_A109010MX2_MODENAME = "M_SB_SDSNBA109010MX2";
        /// <summary>
        /// SDSNBA_BZ has no M_SB_ prefix, like JCXXBBT above.
        /// </summary>
        public const string CONS_UC_SDSNBA_BZ = "SDSNBA_BZ";

        #region 105091附表一在点击添加附表时需要的模块名
        /// <summary>
        /// Five detail modules for form 105091, MX1 to MX5. The print section further down lists
        /// six data tables for the same form, the sixth being A105091_XJDataTable.
        /// </summary>
        public const string CONS_UC_SDSNBA_A105091MX1_MODENAME = "M_SB_SDSNBA105091MX1";
        public const string CONS_UC_SDSNBA_A105091MX2_MODENAME = "M_SB_SDSNBA105091MX2";
        public const string CONS_UC_SDSNBA_A105091MX3_MODENAME = "M_SB_SDSNBA105091MX3";
        public const string CONS_UC_SDSNBA_A105091MX4_MODENAME = "M_SB_SDSNBA105091MX4";
        public const string CONS_UC_SDSNBA_A105091MX5_MODENAME = "M_SB_SDSNBA105091MX5";
        #endregion

        /// <summary>
        /// A single detail module for form 105070. The print section pairs it with
        /// A105070MXDataTable.
        /// </summary>
        public const string CONS_UC_SDSNBA_A105070MX_MODENAME = "M_SB_SDSNBA105070MX";







        #region 金融企业报表模板
        #region 金融企业报表内存表模块名
        /// <summary>
        /// 小企业会计报表：小企业会计准则模板。
        /// </summary>
        public const string CONS_UC_JRQY_XQY_ZCFZB_MODENAME = "SmallEnterprisesZCFZB";
        /// <summary>
        /// Small-enterprise module names start with SmallEnterprises. The LRB and XJLLB values end
        /// in YB, while the ZCFZB value does not.
        /// </summary>
        public const string CONS_UC_JRQY_XQY_LRB_MODENAME = "SmallEnterprisesLRBYB";
        public const string CONS_UC_JRQY_XQY_XJLLB_MODENAME = "SmallEnterprisesXJLLBYB";
        // 以下为:小企业会计准则-附注
        public const string CONS_UC_JRQY_XQYFZ_CHPL_MODENAME = "NotionsCHPL";
        /// <summary>
        /// Seven note tables, each with the prefix Notions.
        /// </summary>
        public const string CONS_UC_JRQY_XQYFZ_DQTZDPL_MODENAME = "NotionsDQTZDPL";
        public const string CONS_UC_JRQY_XQYFZ_LRFPB_MODENAME = "NotionsLRFPB";
        public const string CONS_UC_JRQY_XQYFZ_YFZGXCMXB_MODENAME = "NotionsYFZGXCMXB";
        public const string CONS_UC_JRQY_XQYFZ_YJSFMXB_MODENAME = "NotionsYJSFMXB";
        public const string CONS_UC_JRQY_XQYFZ_YSZKAZLJGPL_MODENAME = "NotionsYSZKAZLJGPL";
        public const string CONS_UC_JRQY_XQYFZ_GDZCPL_MODENAME = "NotionsGDZCPL";

        /// <summary>
        /// 一般企业会计报表内存表定义
        /// </summary>
        public const string CONS_UC_JRQY_YBQY_LRB_MODENAME = "GeneralCorporateLRB";
        /// <summary>
        /// The suffixes LRB, SYZQYBDB, XJLLB and ZCFZB recur under Security, Insurance and Bank
        /// below with a different leading word. The guarantee and 2005 groups use other suffix
        /// sets.
        /// </summary>
        public const string CONS_UC_JRQY_YBQY_SYZQYBDB_MODENAME = "GeneralCorporateSYZQYBDB";
        public const string CONS_UC_JRQY_YBQY_XJLLB_MODENAME = "GeneralCorporateXJLLB";
        public const string CONS_UC_JRQY_YBQY_ZCFZB_MODENAME = "GeneralCorporateZCFZB";

        /// <summary>
        /// 2005年会计报表
        /// </summary>
        public const string CONS_UC_JRQY_2005CWBB_ZCFZB_MODENAME = "FinancialStatement2005ZCFZB";
        /// <summary>
        /// The 2005 group has three tables, with SYB where the other groups have LRB.
        /// </summary>
        public const string CONS_UC_JRQY_2005CWBB_XJLLB_MODENAME = "FinancialStatement2005XJLLB";
        public const string CONS_UC_JRQY_2005CWBB_SYB_MODENAME = "FinancialStatement2005SYB";

        /// <summary>
        /// 融资性担保企业会计报表
        /// </summary>
        public const string CONS_UC_JRQY_DBL_SYZQYZJBDB_MODENAME = "GuaranteeSYZQYZJBDB";
        /// <summary>
        /// The guarantee group uses SYZQYZJBDB and LRJLRFPB, which differ from the suffixes the
        /// other groups use.
        /// </summary>
        public const string CONS_UC_JRQY_DBL_LRJLRFPB_MODENAME = "GuaranteeLRJLRFPB";
        public const string CONS_UC_JRQY_DBL_ZCFZB_MODENAME = "GuaranteeZCFZB";

        /// <summary>
        /// 证券企业会计报表
        /// </summary>
        public const string CONS_UC_JRQY_ZJL_XJLLB_MODENAME = "SecurityXJLLB";
        /// <summary>
        /// Securities group: four tables with the shared suffix set.
        /// </summary>
        public const string CONS_UC_JRQY_ZJL_SYZQYBDB_MODENAME = "SecuritySYZQYBDB";
        public const string CONS_UC_JRQY_ZJL_LRB_MODENAME = "SecurityLRB";
        public const string CONS_UC_JRQY_ZJL_ZCFZB_MODENAME = "SecurityZCFZB";

        /// <summary>
        /// 保险企业会计报表
        /// </summary>
        public const string CONS_UC_JRQY_BXL_XJLLB_MODENAME = "InsuranceXJLLB";
        /// <summary>
        /// Insurance group: four tables with the shared suffix set.
        /// </summary>
        public const string CONS_UC_JRQY_BXL_SYZQYBDB_MODENAME = "InsuranceSYZQYBDB";
        public const string CONS_UC_JRQY_BXL_LRB_MODENAME = "InsuranceLRB";
        public const string CONS_UC_JRQY_BXL_ZCFZB_MODENAME = "InsuranceZCFZB";

        /// <summary>
        /// 银行企业会计报表
        /// </summary>
        public const string CONS_UC_JRQY_YHL_SYZQYBDB_MODENAME = "BankSYZQYBDB";
        /// <summary>
        /// Bank group: four tables with the shared suffix set.
        /// </summary>
        public const string CONS_UC_JRQY_YHL_LRB_MODENAME = "BankLRB";
        public const string CONS_UC_JRQY_YHL_XJLLB_MODENAME = "BankXJLLB";
        public const string CONS_UC_JRQY_YHL_ZCFZB_MODENAME = "BankZCFZB";
        #endregion
        #region 查询类片段名称
        /// <summary>
        /// 点击：查看申报情况类（按照时期年月日查询申报明细）例如：申报向导类：企业资产负债表
        /// </summary>
        public const string CONS_UC_DOSERVICE_SID_CW_query_2005CWBBsbmx = "CW_query_2005CWBBsbmx";
        /// <summary>
        /// Mixed-case service IDs. They must be copied with their exact casing, since
        /// CW_Queryjrqysbmx and CW_query_2005CWBBsbmx above already differ in how query is
        /// capitalised.
        /// </summary>
        public const string CONS_UC_DOSERVICE_SID_CW_Queryjrqysbmx = "CW_Queryjrqysbmx";
        /// <summary>
        /// 一般企业和小企业共用
        /// </summary>
        public const string CONS_UC_DOSERVICE_SID_CW_queryCWBBXQYYBQYXQYFZsbmx = "CW_queryCWBBXQYYBQYXQYFZsbmx";
        #endregion
        /// <summary>
        /// 财务报表类型（金融企业）
        /// </summary>
        public const string CONS_UC_JRQY_MBLB = "FinancialEnterprises";
        #endregion

        #region 增值税
        #region 增值税报表常量

        /// <summary>
        /// The same value as CONS_UC_MBLB_VATGENERALTAXPAYER and CONS_UC_VAT_YBNSR_MBLB. There are
        /// three names for one string.
        /// </summary>
        public const string CONS_UC_ZZS_MBLB = "VATGeneralTaxpayer";
        public const string CONS_UC_ZZS_ZB_MODENAME = "VATScheduleMaster";
        /// <summary>
        /// Carries a suffix after VATSchedule1 that CONS_UC_VAT_YBNSR_REPORTNAME_FB1 (plain
        /// VATSchedule1) lacks, so the two are not interchangeable. The other entries here equal
        /// their REPORTNAME counterparts where one exists.
        /// </summary>
        public const string CONS_UC_ZZS_FB1_MODENAME = "VATSchedule1_20141001";
        public const string CONS_UC_ZZS_FB2MX1_MODENAME = "VATSchedule2_MX1";
        /// <summary>
        /// VATYJSKB has no REPORTNAME counterpart in the VAT screen section, unlike its neighbours.
        /// </summary>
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
        #endregion

        /// <summary>
        /// Ten-character codes plus the shorter numeric ones (120, 396, 397). Compare them as
        /// strings, because they vary in width and format.
        /// </summary>
        public const string CONS_UC_ZZS_PZZLDM = "BDA0610606";
        public const string CONS_UC_XGMZZS_PZZLDM = "BDA0610611";
        public const string CONS_UC_ZZSBCSB_PZZLDM = "120";
        public const string CONS_UC_SDSAJB_PZZLDM = "BDA0610756";
        public const string CONS_UC_SDSBJB_PZZLDM = "BDA0610764";
        public const string CONS_UC_WFSYJSF_PZZLDM = "396";
        public const string CONS_UC_WFSYDKDJ_PZZLDM = "397";
        public const string CONS_UC_SDSNBGLB_PZZLDM = "BDA0610068";
        public const string CONS_UC_SDSNBA_PZZLDM = "BDA0610688";
        public const string CONS_UC_SDSNBB_PZZLDM = "BDA0610779";
        /// <summary>
        /// Same value as CONS_UC_SDSNB_FZJG_PZZLDM in the branch screen section.
        /// </summary>
        public const string CONS_UC_SDSNBFZJG_PZZLDM = "BDA0610570";
        #endregion

        #region 加速折旧准备信息统计表
        /// <summary>
        /// 固定资产加速折旧准备信息统计表 申报30的项目编号
        /// </summary>
        public const string CONS_UC_GDZCJSZJKCYJQKTJB_PZZLDM = "405";
        #endregion



        #region 导航管理
        /// <summary>
        /// 节点打开小文件夹的图片
        /// </summary>
        public const string CONS_UC_GNGL_ICON_OPENTB = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif";
        /// <summary>
        /// 节点关闭小文件夹的图片
        /// </summary>
        public const string CONS_UC_GNGL_ICON_CLOSETB = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif";
        /// <summary>
        /// 没有子节点的树
        /// </summary>
        public const string CONS_UC_GNGL_ICON_TWOTB = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_two_tb.gif";

        /// <summary>
        /// Dictionary
        /// </summary>
        public const string CONS_UC_DICTIONARY_VALUE = "Value";
        /// <summary>
        /// Same values as CONS_UC_USE_Dictionary_KEY and CONS_UC_USE_Dictionary_VALUE above, which
        /// are the KeyValuePair property names.
        /// </summary>
        public const string CONS_UC_DICTIONARY_KEY = "Key";


        #endregion
        #region 系统管理
        /// <summary>
        /// Single Unicode characters, a ballot box with a check and a white square. They show a
        /// checked or unchecked state as plain text.
        /// </summary>
        public const string CONS_UC_CHECKBOX_ISCHECKED_TRUE = "☑";
        /// <summary>
        /// The unchecked counterpart. It has to be the same width in the display font for columns
        /// to line up, which these two symbols usually are.
        /// </summary>
        public const string CONS_UC_CHECKBOX_ISCHECKED_FALSE = "□";
        /// <summary>
        /// 至 joins a start and end value, e.g. start + 至 + end. For the date patterns below, in
        /// .NET custom formats 年, 月 and 日 pass through as literal text, but / stands for the
        /// culture's date separator. As a result yyyy/MM/dd can print another separator unless
        /// CultureInfo.InvariantCulture is passed. MM and dd pad to two digits, so month 3 prints
        /// as 03.
        /// </summary>
        public const string CONS_UC_ASSIGN_DATE = "至";
        /// <summary>
        /// 表示yyyy-MM-dd格式
        /// </summary>
        public const string CONS_UC_FORMART_DATE_YMD_1 = "yyyy-MM-dd";
        /// <summary>
        /// 表示yyyy/MM/dd格式
        /// </summary>
        public const string CONS_UC_FORMART_DATE_YMD_2 = "yyyy/MM/dd";

        /// <summary>
        /// x2 is the .NET numeric format that writes an integer as at least two lowercase hex
        /// digits: 10 gives 0a and 255 gives ff. Applied byte by byte to a 16-byte hash and
        /// concatenated, it yields 32 characters. X2 would give uppercase instead.
        /// </summary>
        public const string CONS_UC_MD5 = "x2";
        #endregion


        #region 一般纳税人增值税报表界面常量
        #region 一般纳税人增值税报表界面公用常量
        /// <summary>
        /// 一般纳税人增值税报表界面合计提示
        /// </summary>
        public const string CONS_UC_SUMMARY_CONTENT = "合计";
        #endregion
        #region 消费税-烟类报表界面常量
        /// <summary>
        /// 293001 begins with the three characters of CONS_UC_XFS_PZZLDM (293), but for an exact
        /// comparison the two are different strings.
        /// </summary>
        public const string CONS_UC_XFS_YL_PZZLDM = "293001";
        /// <summary>
        /// The four module names here equal CONS_UC_XFSYL_ZB_MODENAME and FB1 to FB3 above.
        /// </summary>
        public const string CONS_UC_XFS_YL_MODELNAME_MAIN = "SedanSmokeZB";
        public const string CONS_UC_XFS_YL_MODELNAME_DOC_1 = "SedanSmokeFB1";
        public const string CONS_UC_XFS_YL_MODELNAME_DOC_2 = "SedanSmokeFB2";
        public const string CONS_UC_XFS_YL_MODELNAME_DOC_3 = "SedanSmokeFB3";
        /// <summary>
        /// Control names here are rg plus the module name, e.g. rgSedanSmokeFB2. The cigarette,
        /// branch, paint and customs screens below use rdg instead, so a name built from a prefix
        /// must use its own screen's prefix.
        /// </summary>
        public const string CONS_UC_XFS_YL_CONTROLNAME_MAIN = "rgSedanSmokeZB";
        public const string CONS_UC_XFS_YL_CONTROLNAME_DOC_1 = "rgSedanSmokeFB1";
        public const string CONS_UC_XFS_YL_CONTROLNAME_DOC_2 = "rgSedanSmokeFB2";
        public const string CONS_UC_XFS_YL_CONTROLNAME_DOC_3 = "rgSedanSmokeFB3";
        #endregion
        #endregion

        #region 系统登录
        /// <summary>
        /// 在登录的时候输入纳税人代登陆账号与密码，为空的时候提示信息
        /// </summary>
        public const string MSG_WAR_UC_LOGIN_USERNAMEISNULL = "用户名不能为空！";
        /// <summary>
        /// Partner to the empty-username text on the line above. Each names one field, so an empty
        /// username and an empty password can be reported separately.
        /// </summary>
        public const string MSG_WAR_UC_LOGIN_PASSWORDISNULL = "密码不能为空！";
        #endregion

        #region 系统公共异常

        #region System.ServiceModel
        /// <summary>
        /// 当与所调用操作相关的动作和服务器中的任何操作动作都不匹配时，通常会在客户端上引发此异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_ActionNotSupportedException = "当与所调用操作相关的动作和服务器中的任何操作动作都不匹配时，通常会在客户端上引发此异常。";
        /// <summary>
        /// 对地址的访问遭到拒绝时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_AddressAccessDeniedException = "对地址的访问遭到拒绝时引发的异常。";
        /// <summary>
        /// 因地址已被使用而不可用时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_AddressAlreadyInUseException = "因地址已被使用而不可用时引发的异常。";
        /// <summary>
        /// 此异常通常在通道由于服务器关闭了所关联的连接而终止时在客户端上引发。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_ChannelTerminatedException = "此异常通常在通道由于服务器关闭了所关联的连接而终止时在客户端上引发。";
        /// <summary>
        /// 表示服务或客户端应用程序中的通信错误。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_CommunicationException = "表示服务或客户端应用程序中的通信错误。";
        /// <summary>
        /// 调用已经中止的 ICommunicationObject 对象时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_CommunicationObjectAbortedException = "调用已经中止的 ICommunicationObject 对象时引发的异常。";
        /// <summary>
        /// 调用出错通信对象时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_CommunicationObjectFaultedException = "调用出错通信对象时引发的异常。";
        /// <summary>
        /// 无法找到或访问远程终结点时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_EndpointNotFoundException = "无法找到或访问远程终结点时引发的异常。";
        /// <summary>
        /// 表示 SOAP 错误。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_FaultException = "表示 SOAP 错误。";
        /// <summary>
        /// 表示无效的消息协定。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_InvalidMessageContractException = "表示无效的消息协定。";
        /// <summary>
        /// 在处理消息时，如果不能满足与 SOAP 消息头有关的期望，则引发该异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_MessageHeaderException = "在处理消息时，如果不能满足与 SOAP 消息头有关的期望，则引发该异常。";
        /// <summary>
        /// 由消息队列 (MSMQ) 返回的包装错误。此异常由消息队列传输和消息队列集成通道引发。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_MsmqException = "由消息队列 (MSMQ) 返回的包装错误。此异常由消息队列传输和消息队列集成通道引发。";
        /// <summary>
        /// 包装当通道检测到消息为病毒消息时所引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_MsmqPoisonMessageException = "包装当通道检测到消息为病毒消息时所引发的异常。";
        /// <summary>
        /// 当认为消息是病毒消息时引发的一个异常。如果多次尝试发送某个消息都失败，则说明该消息已中毒。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_PoisonMessageException = "当认为消息是病毒消息时引发的一个异常。如果多次尝试发送某个消息都失败，则说明该消息已中毒。";
        /// <summary>
        /// 当由于数据传输协议不匹配而导致无法与远程方进行通信时，将在客户端引发此异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_ProtocolException = "当由于数据传输协议不匹配而导致无法与远程方进行通信时，将在客户端引发此异常。";
        /// <summary>
        /// 当超过消息配额时引发的一个异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_QuotaExceededException = "当超过消息配额时引发的一个异常。";
        /// <summary>
        /// 服务器太忙而无法接受消息时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_ServerTooBusyException = "服务器太忙而无法接受消息时引发的异常。";
        /// <summary>
        /// 无法激活服务时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ServiceModel_ServiceActivationException = "无法激活服务时引发的异常。";
        #endregion

        #region System
        /// <summary>
        /// 在尝试读写受保护内存时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_AccessViolationException = "在尝试读写受保护内存时引发的异常。";
        /// <summary>
        /// 表示在应用程序执行期间发生的一个或多个错误。
        /// </summary>
        public const string MSG_ERR_UC_System_AggregateException = "表示在应用程序执行期间发生的一个或多个错误。";
        /// <summary>
        /// 在尝试访问已卸载的应用程序域时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_AppDomainUnloadedException = "在尝试访问已卸载的应用程序域时引发的异常。";
        /// <summary>
        /// 发生非致命应用程序错误时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ApplicationException = "发生非致命应用程序错误时引发的异常。";
        /// <summary>
        /// 在向方法提供的其中一个参数无效时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ArgumentException = "在向方法提供的其中一个参数无效时引发的异常。";
        /// <summary>
        /// 当将空引用（在 Visual Basic 中为 Nothing）传递给不接受它作为有效参数的方法时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ArgumentNullException = "当将空引用（在 Visual Basic 中为 Nothing）传递给不接受它作为有效参数的方法时引发的异常。";
        /// <summary>
        /// 当参数值超出调用的方法所定义的允许取值范围时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ArgumentOutOfRangeException = "当参数值超出调用的方法所定义的允许取值范围时引发的异常。";
        /// <summary>
        /// 因算术运算、类型转换或转换操作中的错误而引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ArithmeticException = "因算术运算、类型转换或转换操作中的错误而引发的异常。";
        /// <summary>
        /// 当尝试在数组中存储类型不正确的元素时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ArrayTypeMismatchException = "当尝试在数组中存储类型不正确的元素时引发的异常。";
        /// <summary>
        /// 当动态链接库 (DLL) 或可执行程序的文件映像无效时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_BadImageFormatException = "当动态链接库 (DLL) 或可执行程序的文件映像无效时引发的异常。";
        /// <summary>
        /// 卸载应用程序域的尝试失败时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_CannotUnloadAppDomainException = "卸载应用程序域的尝试失败时引发的异常。";
        /// <summary>
        /// 在尝试将对象封送过上下文边界失败时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ContextMarshalException = "在尝试将对象封送过上下文边界失败时引发的异常。";
        /// <summary>
        /// 在从不是数据大小倍数的地址读取数据单元或将数据单元写入此类地址时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_DataMisalignedException = "在从不是数据大小倍数的地址读取数据单元或将数据单元写入此类地址时引发的异常。";
        /// <summary>
        /// 尝试用零除整数值或十进制数值时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_DivideByZeroException = "尝试用零除整数值或十进制数值时引发的异常。";
        /// <summary>
        /// 当无法找到 DLL 导入中指定的 DLL 时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_DllNotFoundException = "当无法找到 DLL 导入中指定的 DLL 时引发的异常。";
        /// <summary>
        /// 当对象在同步对象数组中不止一次出现时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_DuplicateWaitObjectException = "当对象在同步对象数组中不止一次出现时引发的异常。";
        /// <summary>
        /// 当加载类的尝试由于缺少入口方法而失败时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_EntryPointNotFoundException = "当加载类的尝试由于缺少入口方法而失败时引发的异常。";
        /// <summary>
        /// 表示在应用程序执行过程中发生的错误。
        /// </summary>
        public const string MSG_ERR_UC_System_Exception = "表示在应用程序执行过程中发生的错误。";
        /// <summary>
        /// 当公共语言运行时的执行引擎中存在内部错误时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ExecutionEngineException = "当公共语言运行时的执行引擎中存在内部错误时引发的异常。";
        /// <summary>
        /// 当尝试非法访问类中的私有字段或受保护字段时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_FieldAccessException = "当尝试非法访问类中的私有字段或受保护字段时引发的异常。";
        /// <summary>
        /// 当参数格式不符合调用的方法的参数规范时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_FormatException = "当参数格式不符合调用的方法的参数规范时引发的异常。";
        /// <summary>
        /// 尝试访问索引超出数组界限的数组元素时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_IndexOutOfRangeException = "尝试访问索引超出数组界限的数组元素时引发的异常。";
        /// <summary>
        /// 执行堆栈不足，大多数方法无法执行时所引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_InsufficientExecutionStackException = "执行堆栈不足，大多数方法无法执行时所引发的异常。";
        /// <summary>
        /// 当检测到没有足够的可用内存时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_InsufficientMemoryException = "当检测到没有足够的可用内存时引发的异常。";
        /// <summary>
        /// 因无效类型转换或显式转换引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_InvalidCastException = "因无效类型转换或显式转换引发的异常。";
        /// <summary>
        /// 当方法调用对于对象的当前状态无效时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_InvalidOperationException = "当方法调用对于对象的当前状态无效时引发的异常。";
        /// <summary>
        /// 当程序包含无效 Microsoft 中间语言 (MSIL) 或元数据时将引发的异常。 这通常表示生成程序的编译器中有 bug。
        /// </summary>
        public const string MSG_ERR_UC_System_InvalidProgramException = "当程序包含无效 Microsoft 中间语言 (MSIL) 或元数据时将引发的异常。 这通常表示生成程序的编译器中有 bug。";
        /// <summary>
        /// 时区信息无效时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_InvalidTimeZoneException = "时区信息无效时引发的异常。";
        /// <summary>
        /// 访问类成员的尝试失败时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_MemberAccessException = "访问类成员的尝试失败时引发的异常。";
        /// <summary>
        /// 存在想要访问某个方法（如访问部分可信代码中的私有方法）的无效尝试时，所引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_MethodAccessException = "存在想要访问某个方法（如访问部分可信代码中的私有方法）的无效尝试时，所引发的异常。";
        /// <summary>
        /// 尝试动态访问不存在的字段时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_MissingFieldException = "尝试动态访问不存在的字段时引发的异常。";
        /// <summary>
        /// 尝试动态访问不存在的类成员时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_MissingMemberException = "尝试动态访问不存在的类成员时引发的异常。";
        /// <summary>
        /// 尝试动态访问不存在的方法时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_MissingMethodException = "尝试动态访问不存在的方法时引发的异常。";
        /// <summary>
        /// 尝试组合两个基于 Delegate 类型而非 MulticastDelegate 类型的委托时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_MulticastNotSupportedException = "尝试组合两个基于 Delegate 类型而非 MulticastDelegate 类型的委托时引发的异常。";
        /// <summary>
        /// 当浮点值为正无穷大、负无穷大或非数字 (NaN) 时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_NotFiniteNumberException = "当浮点值为正无穷大、负无穷大或非数字 (NaN) 时引发的异常。";
        /// <summary>
        /// 当请求的方法或操作未实现时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_NotImplementedException = "当请求的方法或操作未实现时引发的异常。";
        /// <summary>
        /// 当调用的方法不受支持，或尝试读取、查找或写入不支持调用功能的流时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_NotSupportedException = "当调用的方法不受支持，或尝试读取、查找或写入不支持调用功能的流时引发的异常。";
        /// <summary>
        /// 尝试取消引用空对象引用时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_NullReferenceException = "尝试取消引用空对象引用时引发的异常。";
        /// <summary>
        /// 对已释放的对象执行操作时所引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_ObjectDisposedException = "对已释放的对象执行操作时所引发的异常。";
        /// <summary>
        /// 取消线程正在执行的操作时在线程中引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_OperationCanceledException = "取消线程正在执行的操作时在线程中引发的异常。";
        /// <summary>
        /// 没有足够的内存继续执行程序时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_OutOfMemoryException = "没有足够的内存继续执行程序时引发的异常。";
        /// <summary>
        /// 在选中的上下文中所进行的算术运算、类型转换或转换操作导致溢出时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_OverflowException = "在选中的上下文中所进行的算术运算、类型转换或转换操作导致溢出时引发的异常。";
        /// <summary>
        /// 当功能未在特定平台上运行时所引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_PlatformNotSupportedException = "当功能未在特定平台上运行时所引发的异常。";
        /// <summary>
        /// 将维数错误的数组传递给方法时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_RankException = "将维数错误的数组传递给方法时引发的异常。";
        /// <summary>
        /// 因包含的嵌套方法调用过多而导致执行堆栈溢出时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_StackOverflowException = "因包含的嵌套方法调用过多而导致执行堆栈溢出时引发的异常。";
        /// <summary>
        /// 给进程或操作分配的时间过期时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_TimeoutException = "给进程或操作分配的时间过期时引发的异常。";
        /// <summary>
        /// 找不到时区时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_TimeZoneNotFoundException = "找不到时区时引发的异常。";
        /// <summary>
        /// 当方法尝试使用它无权访问的类型时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_TypeAccessException = "当方法尝试使用它无权访问的类型时引发的异常。";
        /// <summary>
        /// 作为类初始值设定项引发的异常的包装而引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_TypeInitializationException = "作为类初始值设定项引发的异常的包装而引发的异常。";
        /// <summary>
        /// 尝试访问已卸载的类时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_TypeUnloadedException = "尝试访问已卸载的类时引发的异常。";
        /// <summary>
        /// 当操作系统因 I/O 错误或指定类型的安全错误而拒绝访问时所引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_UnauthorizedAccessException = "当操作系统因 I/O 错误或指定类型的安全错误而拒绝访问时所引发的异常。";
        /// <summary>
        /// 当检测到无效的统一资源标识符 (URI) 时引发的异常。
        /// </summary>
        public const string MSG_ERR_UC_System_UriFormatException = "当检测到无效的统一资源标识符 (URI) 时引发的异常。";
        /// <summary>
        /// 表示将 Uri 与 UriTemplateTable 匹配时发生的错误。
        /// </summary>
        public const string MSG_ERR_UC_System_UriTemplateMatchException = "表示将 Uri 与 UriTemplateTable 匹配时发生的错误。";
        #endregion
        #endregion

        #region 增值税一般纳税人申报相关
        #region 增值税一般纳税人申报相关提示信息

        /// <summary>
        /// 获取对应电子报表的提示信息
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_IMPORTDATA_PATH = "请选择需要导入的“增值税运输发票抵扣清单”或“增值税海关完税凭证抵扣清单”文件路径。";
        /// <summary>
        /// Asks for a save path for the manual filing file. The success text a few lines below
        /// reports the file was created.
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_MANUALFILINGFILE_PATH = "请选择申报文件保存路径。";
        /// <summary>
        /// Reports that no receipt template was found. It is the only text in this group that
        /// reports a missing resource rather than prompting the user.
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_NOT_RECEIPT = "没有获取到对应的回执单模板。";
        /// <summary>
        /// 提示信息：手工申报文件信息。
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_MANUALFILINGFILE_SUCCEED = "生成手工申报文件成功。";
        /// <summary>
        /// 提示信息 ：“增值税运输发票抵扣清单”数据导入
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSYSFPDKQD_IMPORTDATA = "“增值税运输发票抵扣清单”共导入。";
        /// <summary>
        /// Goes after a row count: 12 gives 12条数据. 导入完成。 on the next line is a separate closing
        /// sentence.
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_IMPORTDATA_COUNT = "条数据";
        public const string MSG_INFO_UC_VAT_YBNSR_IMPORTDATA_SUCCEED = "导入完成。";
        /// <summary>
        /// Suffix after a count of skipped rows. Only one railway transport row is allowed, so
        /// extras are ignored: 2 gives 2条数据。由于只能有一条“铁路运输”数据，故智能忽略了。
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSYSFPDKQD_IMPORTDATA_TLYS_ONLYONE = "条数据。由于只能有一条“铁路运输”数据，故智能忽略了。";
        /// <summary>
        /// Suffix after a count of railway-related rows, e.g. 1 gives 1条与“铁路运输”相关的数据。
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSYSFPDKQD_IMPORTDATA_TLYS_COUNT = "条与“铁路运输”相关的数据。";
        /// <summary>
        /// Covers the case where the chosen transport-invoice XML holds no rows, as opposed to an
        /// invalid or missing file.
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSYSFPDKQD_IMPORTDATA_EMPTY = "您所选择的“增值税运输发票抵扣清单”XML文件中没有数据。";
        /// <summary>
        /// 提示信息  “增值税海关完税凭证抵扣清单”数据导入
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSHGWSPZDKQD_IMPORTDATA = "“增值税海关完税凭证抵扣清单”共导入。";
        /// <summary>
        /// The same empty-file case for the customs-duty XML. MSG_WAR_UC_HGWSXML_NODATA further
        /// down holds the identical text.
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_ZZSHGWSPZDKQD_IMPORTDATA_EMPTY = "您所选择的“增值税海关完税凭证抵扣清单”XML文件中没有数据。";
        #endregion



        #region 增值税申报之前自动更新诸多数据

        /// <summary>
        /// 《主表》12行1列+《主表》12行3列=《附表二》12行税额列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_12R_3C = "《主表》12行1列+《主表》12行3列=《附表二》12行税额列";
        /// <summary>
        /// 《主表》14行1列+《主表》14行3列=《附表二》13行
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_13R_1C = "《主表》14行1列+《主表》14行3列=《附表二》13行";
        /// <summary>
        /// 《主表》16行1列≤《附表一》1行8列+《附表一》2行8列+《附表一》3行8列+《附表一》4行8列+《附表一》5行8列+《附表二》19行
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_16R_1C = "《主表》16行1列≤《附表一》1行8列+《附表一》2行8列+《附表一》3行8列+《附表一》4行8列+《附表一》5行8列+《附表二》19行";
        /// <summary>
        /// 《附表四》1行4列≤《主表》19行1列+《主表》21行1列+《主表》19行3列+《主表》21行3列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_1R_4C = "《附表四》1行4列≤《主表》19行1列+《主表》21行1列+《主表》19行3列+《主表》21行3列";
        /// <summary>
        /// 《主表》23行1列≤《主表》19行1列+《主表》21行1列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_23R_1C = "《主表》23行1列≤《主表》19行1列+《主表》21行1列";
        /// <summary>
        /// 《主表》23行3列≤《主表》19行3列+《主表》21行3列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_23R_3C = "《主表》23行3列≤《主表》19行3列+《主表》21行3列";
        /// <summary>
        /// 《主表》23行1列+《主表》23行3列=《增值税应纳税额抵减清单》“本期申报抵减税额”单元格数据
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_BQSBDJSE = "《主表》23行1列+《主表》23行3列=《增值税应纳税额抵减清单》“本期申报抵减税额”单元格数据";
        /// <summary>
        /// 《主表》23行1列+《主表》23行3列=《附表四》1行4列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_1R_4C_1 = "《主表》23行1列+《主表》23行3列=《附表四》1行4列";
        /// <summary>
        /// 《主表》33行1列的数据不能为负数。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_33R_1C = "《主表》33行1列的数据不能为负数。";
        /// <summary>
        /// 《主表》33行3列的数据不能为负数。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZB_33R_3C = "《主表》33行3列的数据不能为负数。";

        /// <summary>
        /// 《附表一》
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1 = "《附表一》";
        /// <summary>
        /// 行5列数据不能小于零。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_XR_5C = "行5列数据不能小于零。";
        /// <summary>
        /// 行6列数据不能小于零。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_XR_6C = "行6列数据不能小于零。";
        /// <summary>
        /// 《附表一》2行12列 = 《附表三》1行5列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_2R_12C_1 = "《附表一》2行12列 = 《附表三》1行5列";
        /// <summary>
        /// 《附表一》4行12列 = 《附表三》2行5列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_4R_12C_1 = "《附表一》4行12列 = 《附表三》2行5列";
        /// <summary>
        /// 《附表一》5行12列 = 《附表三》3行5列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_5R_12C_1 = "《附表一》5行12列 = 《附表三》3行5列";
        /// <summary>
        /// 《附表一》12行12列 = 《附表三》4行5列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_12R_12C_1 = "《附表一》12行12列 = 《附表三》4行5列";
        /// <summary>
        /// 《附表一》17行12列 = 《附表三》5行5列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_17R_12C = "《附表一》17行12列 = 《附表三》5行5列";
        /// <summary>
        /// 《附表一》19行12列 = 《附表三》6行5列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_19R_12C = "《附表一》19行12列 = 《附表三》6行5列";
        /// <summary>
        /// 《附表一》当2行12列的值为0或未填时，2行10列必须等于2行14列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_2R_12C_2 = "《附表一》当2行12列的值为0或未填时，2行10列必须等于2行14列";
        /// <summary>
        /// 《附表一》当4行12列的值为0或未填时，4行10列必须等于4行14列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_4R_12C_2 = "《附表一》当4行12列的值为0或未填时，4行10列必须等于4行14列";
        /// <summary>
        /// 《附表一》当5行12列的值为0或未填时，5行10列必须等于5行14列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_5R_12C_2 = "《附表一》当5行12列的值为0或未填时，5行10列必须等于5行14列";
        /// <summary>
        /// 《附表一》当7行12列的值为0或未填时，7行10列必须等于7行14列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_7R_12C = "《附表一》当7行12列的值为0或未填时，7行10列必须等于7行14列";
        /// <summary>
        /// 《附表一》当12行12列的值为0或未填时，12行10列必须等于12行14列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_12R_12C_2 = "《附表一》当12行12列的值为0或未填时，12行10列必须等于12行14列";
        /// <summary>
        /// 《附表一》当15行12列的值为0或未填时，15行10列必须等于15行14列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB1_15R_12C = "《附表一》当15行12列的值为0或未填时，15行10列必须等于15行14列";

        /// <summary>
        /// 《附表二》5行1列不能大于稽核对比相符的份数。稽核份数为：
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_5R_1C = "《附表二》5行1列不能大于稽核对比相符的份数。稽核份数为：";

        /// <summary>
        /// 份。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_FS = "份。";
        /// <summary>
        /// 《附表二》5行3列不能大于稽核对比相符的税额。稽核税额为：
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_5R_3C = "《附表二》5行3列不能大于稽核对比相符的税额。稽核税额为：";
        /// <summary>
        /// 元。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_YUAN = "元。";
        /// <summary>
        /// 《附表二》8行2列≥《增值税运输发票抵扣清单》允许计算抵扣的运费金额合计
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_8R_2C = "《附表二》8行2列≥《增值税运输发票抵扣清单》允许计算抵扣的运费金额合计";
        /// <summary>
        /// 《附表二》
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2 = "《附表二》";
        /// <summary>
        /// 行1列数据不能小于零。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_XR_1C = "行1列数据不能小于零。";
        /// <summary>
        /// 《附表二》当35行的【金额】与【税额】都不为零时，【税额】数据不能大于等于【金额】数据。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB2_35R = "《附表二》当35行的【金额】与【税额】都不为零时，【税额】数据不能大于等于【金额】数据。";


        /// <summary>
        /// 《附表三》1行5列≤《附表三》1行1列 且 1行5列 ≤ 1行4列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_1R_5C = "《附表三》1行5列≤《附表三》1行1列 且 1行5列 ≤ 1行4列";
        /// <summary>
        /// 《附表三》2行5列≤《附表三》2行1列 且 2行5列 ≤ 2行4列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_2R_5C = "《附表三》2行5列≤《附表三》2行1列 且 2行5列 ≤ 2行4列";
        /// <summary>
        /// 《附表三》3行5列≤《附表三》3行1列 且 3行5列 ≤ 3行4列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_3R_5C = "《附表三》3行5列≤《附表三》3行1列 且 3行5列 ≤ 3行4列";
        /// <summary>
        /// 《附表三》4行5列≤《附表三》4行1列 且 4行5列 ≤ 4行4列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_4R_5C = "《附表三》4行5列≤《附表三》4行1列 且 4行5列 ≤ 4行4列";
        /// <summary>
        /// 《附表三》5行5列≤《附表三》5行1列 且 5行5列 ≤ 5行4列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_5R_5C = "《附表三》5行5列≤《附表三》5行1列 且 5行5列 ≤ 5行4列";
        /// <summary>
        /// 《附表三》6行5列≤《附表三》6行1列 且 6行5列 ≤ 6行4列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB3_6R_5C = "《附表三》6行5列≤《附表三》6行1列 且 6行5列 ≤ 6行4列";


        /// <summary>
        /// 《附表四》1行4列≤《主表》19行1列+21行1列+19行3列+21行3列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_1R_4C_2 = "《附表四》1行4列≤《主表》19行1列+21行1列+19行3列+21行3列";
        /// <summary>
        /// 《附表四》1行4列≤《附表四》1行3列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_1R_3C = "《附表四》1行4列≤《附表四》1行3列";
        /// <summary>
        /// 《附表四》2行4列≤《附表四》2行3列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_2R_4C = "《附表四》2行4列≤《附表四》2行3列";
        /// <summary>
        /// 《附表四》3行4列≤《附表四》3行3列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_3R_4C = "《附表四》3行4列≤《附表四》3行3列";
        /// <summary>
        /// 《附表四》4行4列≤《附表四》4行3列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_4R_4C = "《附表四》4行4列≤《附表四》4行3列";
        /// <summary>
        /// 《附表四》5行4列≤《附表四》5行3列
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_FB4_5R_4C = "《附表四》5行4列≤《附表四》5行3列";

        /// <summary>
        /// 《增值税应纳税额抵减清单》第
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD = "《增值税应纳税额抵减清单》第";
        /// <summary>
        /// 行“抵减凭证类别”不能为空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_DJPZLB = "行“抵减凭证类别”不能为空。";
        /// <summary>
        /// 行的“日期”不能为空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_RQ_NOT_NULL = "行的“日期”不能为空。";
        /// <summary>
        /// 行的“日期”不能超过报表所属时期。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_RQ = "行的“日期”不能超过报表所属时期。";
        /// <summary>
        /// 行填写了“价税合计金额”则“抵减凭证类别”不能为空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_DJPZLB_NOT_NULL = "行填写了“价税合计金额”则“抵减凭证类别”不能为空。";
        /// <summary>
        /// 行填写了“价税合计金额”则“发票代码”不能为空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPDM_NOT_NULL = "行填写了“价税合计金额”则“发票代码”不能为空。";
        /// <summary>
        /// 行的抵减凭证类别为“增值税专用发票”则“发票代码”长度必须等于10位。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPDM_LENGTH_10 = "行的抵减凭证类别为“增值税专用发票”则“发票代码”长度必须等于10位。";
        /// <summary>
        /// 行的抵减凭证类别为非“增值税专用发票”则“发票代码”长度必须等于10位或12位。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPDM_LENGTH_10_12 = "行的抵减凭证类别为非“增值税专用发票”则“发票代码”长度必须等于10位或12位。";
        /// <summary>
        /// 行填写了“价税合计金额”则“发票号码”不能为空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPHM_NOT_NULL = "行填写了“价税合计金额”则“发票号码”不能为空。";
        /// <summary>
        /// 行的“发票号码”长度必须小于100位。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_FPHM_LENGTH_100 = "行的“发票号码”长度必须小于100位。";
        /// <summary>
        /// 行填写了“价税合计金额”则“项目内容”不能为空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_XMNR_NOT_NULL = "行填写了“价税合计金额”则“项目内容”不能为空。";
        /// <summary>
        /// 行“价税合计金额”不能为空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_JSHJJE_NOT_NULL = "行“价税合计金额”不能为空。";
        /// <summary>
        /// 《增值税应纳税额抵减清单》中只能有一条“增值税专用发票”数据行。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_ZZSZYFP_ONLYONE = "《增值税应纳税额抵减清单》中只能有一条“增值税专用发票”数据行。";
        /// <summary>
        /// 《增值税应纳税额抵减清单》中只能有一条“普通通用手工发票”数据行。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_PTTYSGFP_ONLYONE = "《增值税应纳税额抵减清单》中只能有一条“普通通用手工发票”数据行。";
        /// <summary>
        /// 《增值税应纳税额抵减清单》中只能有一条“普通发票定额发票”数据行。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_PTFPDZFP_ONLYONE = "《增值税应纳税额抵减清单》中只能有一条“普通发票定额发票”数据行。";
        /// <summary>
        /// 《增值税应纳税额抵减清单》“本期申报抵减税额”不能为负数。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_BQSBDJSE = "《增值税应纳税额抵减清单》“本期申报抵减税额”不能为负数。";
        /// <summary>
        /// 《增值税应纳税额抵减清单》“本期申报抵减税额”不能大于“可抵减税额小计”。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYNSEDJQD_XR_KDJSEXJ = "《增值税应纳税额抵减清单》“本期申报抵减税额”不能大于“可抵减税额小计”。";

        #region 增值税运输发票抵扣清单
        /// <summary>
        /// 《增值税运输发票抵扣清单》第
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD = "《增值税运输发票抵扣清单》第";
        /// <summary>
        /// 行的“发票种类”不能为空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_PFZL_NOT_NULL = "行的“发票种类”不能为空。";
        /// <summary>
        /// 行的“运费金额”列必须非空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_YFJE_NOT_NULL = "行的“运费金额”列必须非空。";
        /// <summary>
        /// 行的“允许计算抵扣的运费金额”不能大于“运费金额”。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_YXJSDKDYFJE = "行的“允许计算抵扣的运费金额”不能大于“运费金额”。";
        /// <summary>
        /// 行的“允许计算抵扣的运费金额”列必须非空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_YXJSDKDYFJE_NOT_NULL = "行的“允许计算抵扣的运费金额”列必须非空。";
        /// <summary>
        /// 行的“计算抵扣的进项税额”与“允许计算抵扣的运费金额”*7%的差值不得超过1元。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_JSDKDJXSE = "行的“计算抵扣的进项税额”与“允许计算抵扣的运费金额”*7%的差值不得超过1元。";
        /// <summary>
        /// 行的“允许计算抵扣的运费金额”与“计算抵扣的进项税额”列必须非空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_ZZSYSFPDKQD_XR_JSDKDJXSE_NOT_NULL = "行的“允许计算抵扣的运费金额”与“计算抵扣的进项税额”列必须非空。";
        #endregion
        #region 增值税海关完税凭证抵扣清单
        /// <summary>
        /// 《海关完税凭证抵扣清单》第
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD = "《海关完税凭证抵扣清单》第";
        /// <summary>
        /// 行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_19_1 = "行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_19_6 = "行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第16位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_19_16 = "行的“专用缴款书号码”列的第16位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第17位字符必须为大写字母“L”（注意字母大小写）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_19_17 = "行的“专用缴款书号码”列的第17位字符必须为大写字母“L”（注意字母大小写）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第9位字符必须为数字“1”。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_22_9 = "行的“专用缴款书号码”列的第9位字符必须为数字“1”。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第19位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_22_19 = "行的“专用缴款书号码”列的第19位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第20位字符必须为大写字母“L”（注意字母大小写）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_22_20 = "行的“专用缴款书号码”列的第20位字符必须为大写字母“L”（注意字母大小写）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_1 = "行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_6 = "行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第15位字符必须为数字“1”。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_15 = "行的“专用缴款书号码”列的第15位字符必须为数字“1”。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第25位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_25 = "行的“专用缴款书号码”列的第25位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的第26位字符必须为大写字母“L”（注意字母大小写）。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_28_26 = "行的“专用缴款书号码”列的第26位字符必须为大写字母“L”（注意字母大小写）。";
        /// <summary>
        /// 行的“专用缴款书号码”列的长度必须为19位或22位或28位。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_LENGTH = "行的“专用缴款书号码”列的长度必须为19位或22位或28位。";
        /// <summary>
        /// 行的“专用缴款书号码”列必须非空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_NOT_NULL = "行的“专用缴款书号码”列必须非空。";
        /// <summary>
        /// 行的“专用缴款书号码”列的数据发生了重复。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_ZYJKSHM_ONLYNOE = "行的“专用缴款书号码”列的数据发生了重复。";
        /// <summary>
        /// 行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_19_2TO5 = "行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配。";
        /// <summary>
        /// 行的“专用缴款书号码”中第1位到第4位必须与“进口口岸代码”相匹配。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_22_1TO4 = "行的“专用缴款书号码”中第1位到第4位必须与“进口口岸代码”相匹配。";
        /// <summary>
        /// 行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_28_2TO5 = "行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配。";
        /// <summary>
        /// 行的“进口口岸代码”的长度必须为4位且必须为纯数字。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_LENGTH = "行的“进口口岸代码”的长度必须为4位且必须为纯数字。";
        /// <summary>
        /// 行的“进口口岸代码”列必须非空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKADM_NOT_NULL = "行的“进口口岸代码”列必须非空。";
        /// <summary>
        /// 行的“进口口岸名称”列必须非空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_JKKAMC_NOT_NULL = "行的“进口口岸名称”列必须非空。";
        /// <summary>
        /// 行的“填发日期”列不能小于2004年2月1日。2004年2月1日以前开具的海关完税凭证必须在2004年5月申报期前抵扣，逾期不再予以抵扣。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_TFRQ_OVERDUE_2004_05 = "行的“填发日期”列不能小于2004年2月1日。2004年2月1日以前开具的海关完税凭证必须在2004年5月申报期前抵扣，逾期不再予以抵扣。";
        /// <summary>
        /// 行的“填发日期”列已超过发票抵扣期限！必须在自发票开具日180天后的第一个纳税人申报期结束以前申报抵扣。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_TFRQ_OVERDUE_180 = "行的“填发日期”列已超过发票抵扣期限！必须在自发票开具日180天后的第一个纳税人申报期结束以前申报抵扣。";
        /// <summary>
        /// 行的“填发日期”列不能大于报表所属时期。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_TFRQ_OVERNOW = "行的“填发日期”列不能大于报表所属时期。";
        /// <summary>
        /// 行的“填发日期”列必须非空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_TFRQ_NOT_NULL = "行的“填发日期”列必须非空。";
        /// <summary>
        /// 行的“税款金额”列必须非空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_HGWSPZDKQD_SKJE_NOT_NULL = "行的“税款金额”列必须非空。";
        #endregion
        #region 增值税一般纳税人成品油购销存情况明细表
        /// <summary>
        /// 《成品油购销存情况明细表》第
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_CPYGXCQKMXB = "《成品油购销存情况明细表》第";
        /// <summary>
        /// 行的“油品型号”不能为空。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_VERIFY_CPYGXCQKMXB_YPXH_NOT_NULL = "行的“油品型号”不能为空。";
        #endregion


        #endregion
        #region 增值税一般纳税人——网上申报确认
        /// <summary>
        /// 增值税申报校验：通用机打发票及固定资产无法通过网上申报。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_SUBMIT_NOT_WSSB = "您填写《增值税应纳税额抵减清单》表的【项目内容】列中有选中“通用机打发票”或“固定资产处置”，不能进行网上申报。请单击下拉菜单中的“手工申报”按钮生成本地申报文件，然后将该文件考本到税务大厅进行申报。";
        /// <summary>
        /// 当用户将“增值税运输发票抵扣清单”中的数据行修改为不是铁路运输时所进行的提示信息。
        /// </summary>
        public const string MSG_WAR_UC_VAT_YBNSR_ZZSYSFPDKQD_FPZL_CHANGE = "《增值税运输发票抵扣清单》中只能有一行的“发票种类”选择为“铁路运输”。";
        /// <summary>
        /// XML文件导入时内容不符合要求。
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_NOT_ZZSYSFPDKQD_ZZSHGWSPZDKQD = "您所选择的XML文件内容不是有效的“增值税运输发票抵扣清单”或“增值税海关完税凭证抵扣清单”报表数据文件，请重新选择。";
        /// <summary>
        /// XML文件导入时内容不符合要求
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_NOT_XML = "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。";
        /// <summary>
        /// The missing-file case. MSG_WAR_UC_XFS_JYPF_IMPOERXML_NULL and MSG_WAR_UC_HGWSXML_NULL
        /// further down hold the same text.
        /// </summary>
        public const string MSG_INFO_UC_VAT_YBNSR_XMLFILE_NOTEXIST = "您所选择的XML文件不存在，请重新选择。";
        #endregion



        #region 增值税一般纳税人增值税申报之前提示是否本期应缴税额大于零
        /// <summary>
        /// 增值税报表数据完整性校验通过后出现给用户确认提示信息
        /// </summary>
        public const string MSG_CONF_UC_VAT_YBNSR_SUBMIT_ZB_BQYBTSE = "《主表》本期应补(退)税额";
        /// <summary>
        /// 增值税报表数据完整性校验通过后出现给用户确认提示信息
        /// </summary>
        public const string MSG_CONF_UC_VAT_YBNSR_SUBMIT_ZB_34R_1C = "34栏1列值为：";
        /// <summary>
        /// 增值税报表数据完整性校验通过后出现给用户确认提示信息
        /// </summary>
        public const string MSG_CONF_UC_VAT_YBNSR_SUBMIT_ZB_34R_3C = "34栏3列值为：";
        #endregion


        #region 增值税一般纳税人需要用到的抵减凭证类别字符串常量表
        /// <summary>
        /// Exact category texts. The ONLYONE validation messages above quote these three inside “”
        /// marks, and any comparison with a selected category must match every character.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_ZZSZYFP = "增值税专用发票";
        public const string CONS_UC_VAT_YBNSR_PTTYSGFP = "普通通用手工发票";
        public const string CONS_UC_VAT_YBNSR_PTFPDZFP = "普通发票定额发票";
        #endregion

        #region 增值税一般纳税人需要用到的常量
        /// <summary>
        /// 表示模板类别
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_MBLB = "VATGeneralTaxpayer";
        /// <summary>
        /// 表示增值税一般纳税人报税学导
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_BSXD = "VATReport";
        /// <summary>
        /// 填写说明文件存储的绝对路径
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_TXSM = "FillingExplanation\\VATReport\\一般纳税人填表说明.doc";
        /// <summary>
        /// 报表请求标志
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_SB_SID = "SetSBSJTJZZSYbnsr";
        /// <summary>
        /// 报表名称
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_ZB = "VATScheduleMaster";
        /// <summary>
        /// Plain VATSchedule1, without the suffix that CONS_UC_ZZS_FB1_MODENAME carries. The
        /// remaining names here equal their CONS_UC_ZZS_ counterparts.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB1 = "VATSchedule1";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB2_MX1 = "VATSchedule2_MX1";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB2_MX2 = "VATSchedule2_MX2";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB2_MX3 = "VATSchedule2_MX3";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB2_MX4 = "VATSchedule2_MX4";

        /// <summary>
        /// Schedules 3 and 4, then the fixed-asset, deduction-list and transport-invoice names.
        /// Each equals a CONS_UC_ZZS_ value of the same table.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB3 = "VATSchedule3";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_FB4 = "VATSchedule4";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_GDZCJXSEDKQKB = "VATFixedAssets";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_ZZSYNSEDJQD_MX1 = "VATTaxableDeduction_MX1";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_ZZSYNSEDJQD_MX2 = "VATTaxableDeduction_MX2";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_ZZSYNSEDJQD_MX3 = "VATTaxableDeduction_MX3";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_YSFPDKQD = "VATTransportInvoiceDeduction";
        /// <summary>
        /// Equals CONS_UC_HGWS_TABLE_MODENAME and CONS_UC_HGWS_MODELNAME_MAIN.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_HGWSPZDKQD = "VATTheCustomsDutyOn";

        /// <summary>
        /// Refined-oil and product-sales names, matching CONS_UC_ZZS_CPYGXCQGMXB_MODENAME and
        /// CONS_UC_ZZS_BFCPXSTJB_MODENAME.
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_CPYGXCQKMXB = "VATRefinedOilSalesToSave";
        public const string CONS_UC_VAT_YBNSR_REPORTNAME_BFCPXSTJB = "VATProductSalesStatistics";
        /// <summary>
        /// 反射使用的类名（界面类+命名空间）和界面类名
        /// </summary>
        public const string CONS_UC_VAT_YBNSR_FULLYQUALIFIED_NAME = "Mibeto.KJPT.Client.VATReportForGeneralTaxpayer";
        #endregion
        #endregion

        #region 企业所得税年度纳税申报（A类，2014年版）界面常量

        #region 企业所得税上年度申报明细初始化情况的提示信息
        /// <summary>
        /// 尊敬的用户：
        /// </summary>
        public const string MSG_INFO_UC_QYSDS_A_YJB_OPEN_ZJDYH = "尊敬的用户：";

        /// <summary>
        /// 如您无法准确判定自己能否享受小型微利企业所得税优惠政策，对累计应纳税所得额或累计实际利润额低于30万元的，我们已为您贴心打造
        /// 了系统自动计算处理模式，系统将自动引导您完成相关操作。祝您申报愉快！谢谢合作！
        /// </summary>
        public const string MSG_INFO_UC_QYSDS_A_YJB_OPEN_XWQY = "　　如您无法准确判定自己能否享受小型微利企业所得税优惠政策，对累计应纳税所得额或累计实际利润额低于30万元的，我们已为您贴心打造"
            + "了系统自动计算处理模式，系统将自动引导您完成相关操作。祝您申报愉快！谢谢合作！";

        /// <summary>
        /// 企业为分支机构跨地区转移企业
        /// </summary>
        public const string MSG_INFO_UC_QYSDS_A_YJB_ONLYFJZG_CLICK_ZB = "　　您属于分支机构跨地区税收转移企业，本表不允许手动填写，本表的32行本期金额等于附表“分支机构分摊所得税额（罚款额）”、34行"
            + "本期金额等于附表“分配比例”、35行本期金额等于分配表“分配所得税额”，如与您实际情况不相符，请联系税务机关进行处理。";
        #endregion
        #region 企业所得税年度纳税申报（A类，2014年版）界面中用到的常量信息

        /// <summary>
        /// 年度申报A类
        /// </summary>
        public const string CONS_UC_QYSDS_A_YJB_REPORTNAME_ZB = "QuarterlyReportA2014";
        /// <summary>
        /// Equal to CONS_UC_SDSAJB_FB1_MODENAME and FB2 above.
        /// </summary>
        public const string CONS_UC_QYSDS_A_YJB_REPORTNAME_FZJG_MX1 = "IncomeTaxAllocationTable2014MX1";
        public const string CONS_UC_QYSDS_A_YJB_REPORTNAME_FZJG_MX2 = "IncomeTaxAllocationTable2014MX2";

        #endregion
        #region 企业所得税年度纳税申报（A类，2014年版）界面中弹窗信息
        /// <summary>
        /// 第14行累计金额只能填写0时的提示信息。
        /// </summary>
        public const string MSG_INFO_UC_QYSDS_A_YJB_SAVE_14R_2C = "        本表第14行累计金额只能填写0!我们已经为您将该数自动填写为0，请您确认!";
        /// <summary>
        /// “我系小型微利企业”与“执行小型微利企业所得税优惠”选项不一致
        /// 提示贵公司享受小型微利企业减免更为优惠信息
        /// </summary>
        public const string MSG_INFO_UC_QYSDS_A_YJB_SAVE_14R_13R_2C = "　　贵公司享受小型微利企业减免更为优惠。请选择执行小型微利企业所得税优惠。我们将会把您14行的累计数自动填写到13行累计数上，请您确认!";
        #endregion
        #region 企业所得税（A类）界面中的校验信息
        /// <summary>
        /// 主表校验信息
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_13R_2C = "《所得税A月季类报表》13行“累计金额”≤《所得税A月季类报表》12行“累计金额”";
        /// <summary>
        /// Row 13's cumulative amount may not be negative. With the rule above, this bounds row 13
        /// between 0 and row 12's cumulative amount; for example, row 12 = 5000 allows 0 to 5000.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_13R_2C_MIN_ZERO = "《所得税A月季类报表》13行“累计金额”不能小于零。";
        /// <summary>
        /// Compares the current-period column, not the cumulative one: row 14 current may not
        /// exceed row 13 current.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_14R_1C = "《所得税A月季类报表》14行“本期金额”≤《所得税A月季类报表》13行“本期金额”";
        /// <summary>
        /// Ends in a full-width colon, so the value computed by formula follows it, e.g.
        /// …计算出来的值：800.00.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_14R_2C = "《所得税A月季类报表》14行“累计金额”≤《所得税A月季类报表》14行“累计金额”通过公式计算出来的值：";
        /// <summary>
        /// Opens a quote and a full-width parenthesis (“以前年度多缴税额（) that 元）”。 on the next line
        /// closes, with the amount between: …（1200.00元）”。
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_18R_2C = "《所得税A月季类报表》18行“累计金额”≤《所得税A月季类报表》“以前年度多缴税额（";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_18R_2C_YUAN = "元）”。";
        /// <summary>
        /// The ratio is held as a fraction: 100% is 1, so 0.25 means 25% and 1.2 fails the check.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_ZB_34R = "《所得税A月季类报表》34行“分配比例”不能大于100%（即是不能大于1）。";
        /// <summary>
        /// 分支机构所得税分配表校验信息
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_ZJGMC_NOT_NULL = "《分支机构所得税分配表》表头中的“总机构名称”不能为空。";
        /// <summary>
        /// Header and row checks for the allocation table. These three report a single empty field
        /// and need no row number.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_ZJGNSRSBH_NOT_NULL = "《分支机构所得税分配表》表中的“总机构纳税人识别号”不能为空。";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FZJGFTSDSE_NOT_NULL = "《分支机构所得税分配表》表中的“分支机构分摊所得税额”不能为空。";
        /// <summary>
        /// Ends with an opening quote that the next three texts close. With row 3:
        /// 《分支机构所得税分配表》中第“3”行的“分配比例”数据不能大于一。
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG = "《分支机构所得税分配表》中第“";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FPBL = "”行的“分配比例”数据不能大于一。";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FZJGNSRSBH = "”行的“分支机构纳税人识别号”数据不能为空。";
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FZJGMC = "”行的“分支机构名称”数据不能为空。";
        /// <summary>
        /// Checks the sum, not each row: ratios 0.4, 0.35 and 0.3 each pass the per-row limit but
        /// add up to 1.05, which fails.
        /// </summary>
        public const string MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FPBL_HJ = "《分支机构所得税分配表》中的“分配比例”合计数据不能大于一。";
        #endregion
        #region 企业所得税年度纳税申报（A类，2014年版）界面中保存按钮的安照授权控制
        /// <summary>
        /// 保存前的确认提示信息
        /// </summary>
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_ZJDNSR = "尊敬的纳税人：";
        /// <summary>
        /// Parts of the save confirmation: a greeting, the relief label, the tax-due label and 元,
        /// then the yes/no question. Each amount goes after its colon label and before 元, e.g.
        /// 本期应补（退）所得税额：350.00元.
        /// </summary>
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_XXWLQYJMSDSE = "您本期可享受符合条件的小型微利企业减免所得税额：";
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_BQYBTSDSE = "本期应补（退）所得税额：";
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_YUAN = "元";
        public const string MSG_CONF_UC_QYSDS_A_YJB_SAVE_SFBC = "请核对是否正确?点击“是”进行信息保存，点击“否”返回报表填写界面进行数据修改，不进行保存!";
        /// <summary>
        /// Lists conditions for the small low-profit relief. Amounts are in 万元, and 1万 is 10,000,
        /// so 3000万元 is 30,000,000 yuan.
        /// </summary>
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_TJ = "您公司如同时符合以下条件，可享受小型微利企业所得税优惠：";
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_100R = "1、从业人数≤100人";
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_3000WY = "2、资产总额≤3000万元";
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_SFFH = "请确认是否符合小型微利企业条件？";
        /// <summary>
        /// A second, stricter threshold pair, 80 people and 1000万元 (10,000,000 yuan), next to the
        /// 100-person and 3000万元 pair above. Which pair applies is decided outside this class.
        /// </summary>
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_80R = "1、从业人数≤80人";
        public const string MSG_CONF_UC_QYSDS_A_YJB_XWQYPD_1000WY = "2、资产总额≤1000万元";
        #endregion
        #region  企业所得税年度纳税申报（A类，2014年版）界面中使用的填表说明文件存储的绝对路径
        /// <summary>
        /// 填表说明
        /// </summary>
        public const string CONS_UC_QYSDS_A_YJB_TXSM = "FillingExplanation\\FinancialEnterpriseReport\\2013财务报表填写说明.doc";

        #endregion
        #endregion


        #region 固定资产加速折旧准备信息统计表界面常量
        /// <summary>
        /// 固定资产加速折旧准备信息统计表
        /// </summary>
        public const string MSG_WAR_UC_GDZCJSZJKCYJQKTJB = "《固定资产加速折旧（扣除）预缴情况统计表》中“第";

        /// <summary>
        /// Suffix for MSG_WAR_UC_GDZCJSZJKCYJQKTJB, which ends in “第. With column 3 it reads
        /// …中“第3列”第11行的数据必须小于等于第10行的数据。
        /// </summary>
        public const string MSG_WAR_UC_GDZCJSZJKCYJQKTJB_11R_10R = "列”第11行的数据必须小于等于第10行的数据。";
        #endregion
        #region 卷烟批发界面常量

        /// <summary>
        /// 导入完成 without final punctuation. The VAT import text
        /// MSG_INFO_UC_VAT_YBNSR_IMPORTDATA_SUCCEED ends in 。, so the two are not equal.
        /// </summary>
        public const string MSG_INFO_UC_XFS_JYPF_IMPOERXML_SUCCESS = "导入完成";
        /// <summary>
        /// 前置机校验错误提示信息
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_ZB_XSE = "行“销售额”必填";

        /// <summary>
        /// Two literals joined with +, which C# folds at compile time, so the constant is one
        /// string. The rule: deductible tax plus relief may not exceed total tax payable, so
        /// payable 1000 with deductible 300 allows relief of at most 700.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_ZB_BQZYKCSE = "《卷烟消费税纳税申报表（商业批发）》“本期准予扣除税额”+"
            + "“本期减免税额”的值不能大于“应纳税额”合计";
        /// <summary>
        /// Relief must be above 0 and at most total tax payable. The next text narrows the upper
        /// bound by subtracting the deductible amount.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_ZB_BQJMSE_1 = "《卷烟消费税纳税申报表（商业批发）》“本期减免税额”大于0小于等于"
            + "“应纳税额”合计";
        /// <summary>
        /// Relief ≤ payable − deductible: with payable 1000 and deductible 300, relief of 700
        /// passes and 701 fails.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_ZB_BQJMSE_2 = "《卷烟消费税纳税申报表（商业批发）》“本期减免税额”小于等于（“应纳税额”合计-“本期准予扣除税额”）";
        /// <summary>
        /// Prepaid tax must be strictly greater than 0, so 0 fails.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_ZB_BQYJSE = "《卷烟消费税纳税申报表（商业批发）》“本期预缴税额”应大于0";

        /// <summary>
        /// Row suffixes for the schedule. Each follows a row number placed after
        /// 《卷烟批发企业月份销售明细清单》的第, e.g. …的第5行“卷烟类型”必填！
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_FB_JYLX = "行“卷烟类型”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_JYTBZSPTM = "行“卷烟条包装商品条码”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_JYPHGG = "行“卷烟牌号规格”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_JYLB = "行“卷烟类别”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_XSJG = "行“销售价格”必填！";
        public const string MSG_WAR_UC_XFS_JYPF_FB_XGSL = "行“销售数量”必填！";
        /// <summary>
        /// Ends in ！, while MSG_WAR_UC_XFS_JYPF_ZB_XSE earlier reads 行“销售额”必填 with no mark, so the
        /// main-table and schedule versions differ.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_FB_XSE = "行“销售额”必填！";
        /// <summary>
        /// Prefixes ending in 第 for the main table and the schedule. A row number and one of the 行…
        /// suffixes complete them.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_ZB = "《卷烟消费税纳税申报表(商业批发)》的第";
        public const string MSG_WAR_UC_XFS_JYPF_FB = "《卷烟批发企业月份销售明细清单》的第";

        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_CONTENT = "您所选择的XML文件内容不是有效的“卷烟批发企业月份销售明细清单”报表数据文件，请重新选择。";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_FAULT = "导入失败";
        /// <summary>
        /// Count pieces: this prefix, then the number, then 条数据。, e.g. …清单”共导入8条数据。
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_JYPF_FB1 = "“卷烟批发附表1:卷烟批发企业月份销售明细清单”共导入";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_JYPF_DATANUM = "条数据。";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_DATAWERROR = "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。";
        public const string MSG_WAR_UC_XFS_JYPF_IMPOERXML_NULL = "您所选择的XML文件不存在，请重新选择。";
        /// <summary>
        /// The schedule must contain at least one row, so an empty schedule triggers this.
        /// </summary>
        public const string MSG_WAR_UC_XFS_JYPF_FB1DYYH = "《卷烟批发企业月份销售明细清单》不能少于一行";

        /// <summary>
        /// 项目编号
        /// </summary>
        public const string CONS_UC_XFS_JYPF_PZZLDM = "BDA0610017";
        /// <summary>
        /// 模块名称
        /// </summary>
        public const string CONS_UC_XFS_JYPF_MODELNAME_MAIN_MX1 = "CigaretteZBMX1";
        /// <summary>
        /// CigaretteZBMX1 and CigaretteZBMX2 differ from CONS_UC_XFS_JYPFZBMX1_MODENAME/MX2 above,
        /// which carry an extra numeric suffix.
        /// </summary>
        public const string CONS_UC_XFS_JYPF_MODELNAME_MAIN_MX2 = "CigaretteZBMX2";
        public const string CONS_UC_XFS_JYPF_MODELNAME_DOC_1 = "CigaretteFB1";
        /// <summary>
        /// 控件名称
        /// </summary>
        public const string CONS_UC_XFS_JYPF_CONTROLNAME_MAIN_MX1 = "rdgCigaretteZBMX1";
        /// <summary>
        /// Control names here are rdg plus the module name, e.g. rdgCigaretteFB1.
        /// </summary>
        public const string CONS_UC_XFS_JYPF_CONTROLNAME_MAIN_MX2 = "rdgCigaretteZBMX2";
        public const string CONS_UC_XFS_JYPF_CONTROLNAME_DOC_1 = "rdgCigaretteFB1";

        /// <summary>
        /// An opaque 32-character key with letters outside 0–9 and A–F, so Guid.Parse would reject
        /// it. Keep it as a plain string.
        /// </summary>
        public const string CONS_UC_XFS_JYPF_SETTREENODE_ZJ = "EBCC12D8FFED401C90B5DCC8F7SFSF55";
        #endregion

        #region 年度申报复合分支机构申报界面常量

        /// <summary>
        /// Tells the user to declare the head office first. It covers only that ordering case.
        /// </summary>
        public const string MSG_INFO_UC_SDSNB_FZJG_ZJGWSB = "总机构未申报，请先申报总机构！";

        /// <summary>
        /// Same wording as MSG_INFO_UC_QYSDS_A_YJB_ONLYFJZG_CLICK_ZB except for the indent. This
        /// one starts with ASCII spaces and that one with two ideographic spaces (U+3000), so the
        /// two strings do not compare equal.
        /// </summary>
        public const string MSG_INFO_UC_SDSNB_FZJG_ZNTFB = "       您属于分支机构跨地区税收转移企业，本表不允许手动填写，本表的32行本期金额等于附表“分支机构分摊所得税额（罚款额）”、34行"
            + "本期金额等于附表“分配比例”、35行本期金额等于分配表“分配所得税额”，如与您实际情况不相符，请联系税务机关进行处理。";


        /// <summary>
        /// States the limit with the digit 1, while MSG_WAR_UC_QYSDS_A_YJB_VERIFY_FZJG_FPBL_HJ
        /// writes 一. The texts are not interchangeable where exact text matters.
        /// </summary>
        public const string MSG_WAR_UC_SDSNB_FZJG_FB_FPBL = "《分支机构所得税分配表》中的“分配比例”数据不能大于1。";
        public const string MSG_WAR_UC_SDSNB_FZJG_FB_FPBLHJ = "《分支机构所得税分配表》中的“分配比例”合计数据不能大于1。";

        /// <summary>
        /// 控件自身参数信息
        /// </summary>
        public const string CONS_UC_SDSNB_FZJG_PZZLDM = "BDA0610570";
        /// <summary>
        /// Equal to CONS_UC_SDSFZJG_ZB_MODENAME and FB1/FB2 above.
        /// </summary>
        public const string CONS_UC_SDSNB_FZJG_MODELNAME_MAIN = "QYSDSNB_FZJG_2014_ZB";
        public const string CONS_UC_SDSNB_FZJG_MODELNAME_DOC_1_MX1 = "QYSDSNB_FZJG_2014_01";
        public const string CONS_UC_SDSNB_FZJG_MODELNAME_DOC_1_MX2 = "QYSDSNB_FZJG_2014_02";
        /// <summary>
        /// rdg plus the module name, e.g. rdgQYSDSNB_FZJG_2014_01.
        /// </summary>
        public const string CONS_UC_SDSNB_FZJG_CONTROLNAME_MAIN = "rdgQYSDSNB_FZJG_2014_ZB";
        public const string CONS_UC_SDSNB_FZJG_CONTROLNAME_DOC_1_MX1 = "rdgQYSDSNB_FZJG_2014_01";
        public const string CONS_UC_SDSNB_FZJG_CONTROLNAME_DOC_1_MX2 = "rdgQYSDSNB_FZJG_2014_02";

        /// <summary>
        /// A relative path with backslashes written as \\ in source, so the run-time string holds
        /// single ones. File APIs resolve it against the current directory, so it is found only
        /// when that directory is the application folder or a base path is combined first.
        /// </summary>
        public const string CONS_UC_SDSNB_FZJG_TBSM = "FillingExplanation\\AnnualIncomeTax\\综合征管软件跨地区经营企业所得税年度纳税申报业务需求说明.doc";
        /// <summary>
        /// An opaque 32-character key that includes lowercase letters. Ordinal comparison is
        /// case-sensitive, so the casing must be kept.
        /// </summary>
        public const string CONS_UC_SDSNB_FZJG_SETTREENODE_ZJ = "EBCC12D8FFED402C90B5DCC12543HJwH";

        #endregion

        #region 消费税（涂料）界面常量

        #region 表内表间校验
        /// <summary>
        /// “本期减（免）税额”不能为负。
        /// </summary>
        public const string MSG_WAR_UC_XFS_TL_ZB_BQJMSE_1 = "《涂料消费税纳税申报表》“本期减（免）税额”不能为负。";
        /// <summary>
        /// 《涂料消费税纳税申报表》“本期减（免）税额”
        /// </summary>
        public const string MSG_WAR_UC_XFS_TL_ZB_BQJMSE_2 = "《涂料消费税纳税申报表》“本期减（免）税额”";
        /// <summary>
        /// 《消费税纳税申报表》“本期减（免）税额”
        /// </summary>
        public const string MSG_WAR_UC_XFS_TL_ZB_BQJMSE_3 = "《消费税纳税申报表》“本期减（免）税额”";

        /// <summary>
        /// 必须小于等于“应纳税额”-“本期准予扣除税额”的值
        /// </summary>
        public const string MSG_WAR_UC_XFS_TL_ZB_YNSE_BQZYKCSE = "元必须小于等于《消费税纳税申报表》“应纳税额”-“本期准予扣除税额”的值";

        /// <summary>
        /// Closing 元。 for the paint relief message. It is built from MSG_WAR_UC_XFS_TL_ZB_BQJMSE_2
        /// + amount + MSG_WAR_UC_XFS_TL_ZB_YNSE_BQZYKCSE (which starts 元必须…) + the second amount +
        /// this.
        /// </summary>
        public const string MSG_WAR_UC_XFS_TL_ZB_YUAN = "元。";
        #endregion
        #region 界面常量数据
        /// <summary>
        /// An opaque 32-character key, kept as an exact string.
        /// </summary>
        public const string CONS_UC_XFS_TL_SETTREENODE_ZJ = "EBCC12D8FFED401C12B5DCC8F7SFSF87";
        /// <summary>
        /// 涂料项目编号
        /// </summary>
        public const string CONS_UC_XFS_TL_PZZLDM = "BDA0610735";
        /// <summary>
        /// 模块名称
        /// </summary>
        public const string CONS_UC_XFS_TL_MODELNAME_MAIN_MX1 = "M_SB_TLZBMX1";
        /// <summary>
        /// These values differ from CONS_UC_XFS_TLFB1_MODENAME and the other XFS_TL names near the
        /// top.
        /// </summary>
        public const string CONS_UC_XFS_TL_MODELNAME_MAIN_MX2 = "M_SB_TLZBMX2";
        public const string CONS_UC_XFS_TL_MODELNAME_DOC_1 = "M_SB_TLFB1";
        public const string CONS_UC_XFS_TL_MODELNAME_DOC_2 = "M_SB_TLFB2";
        /// <summary>
        /// 控件名称
        /// </summary>
        public const string CONS_UC_XFS_TL_CONTROLNAME_MAIN_MX1 = "rdgM_SB_TLZBMX1";
        /// <summary>
        /// rdg plus the module name for each paint table.
        /// </summary>
        public const string CONS_UC_XFS_TL_CONTROLNAME_MAIN_MX2 = "rdgM_SB_TLZBMX2";
        public const string CONS_UC_XFS_TL_CONTROLNAME_DOC_1 = "rdgM_SB_TLFB1";
        public const string CONS_UC_XFS_TL_CONTROLNAME_DOC_2 = "rdgM_SB_TLFB2";
        /// <summary>
        /// 界面类的填表说明地址
        /// </summary>
        public const string CONS_UC_XFS_TL_TBSM = "FillingExplanation\\ConsumptionTax\\涂料消费税纳税申报表.doc";
        #endregion
        #endregion

        #region 海关完税凭证申报
        #region 校验提示信息
        /// <summary>
        /// Same wording as the ZYJKSHM_* texts in the VAT section, without the closing 。. Positions
        /// count from 1 as people read them, while C# indexes start at 0, so 第1位 is s[0] and 第6位 is
        /// s[5].
        /// </summary>
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_1WEI = "行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_6WEI = "行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）";
        /// <summary>
        /// For the 19-character form, the separator is at 第16位 (s[15]) and L at 第17位 (s[16]). The
        /// 22- and 28-character forms move them to 19/20 and 25/26, as the _22_* and _28_* names in
        /// the VAT section record.
        /// </summary>
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_16WEI = "行的“专用缴款书号码”列的第16位字符必须为“-”或“/”或“*”（注意输入法中英文切换）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_17WEI = "行的“专用缴款书号码”列的第17位字符必须为大写字母“L”（注意字母大小写）";
        /// <summary>
        /// Digit 1 at 第9位 (s[8]) belongs to the 22-character form, and at 第15位 (s[14]) to the
        /// 28-character form, matching the _22_9 and _28_15 names above.
        /// </summary>
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_9WEI = "行的“专用缴款书号码”列的第9位字符必须为数字“1”";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_19WEI = "行的“专用缴款书号码”列的第19位字符必须为“-”或“/”或“*”（注意输入法中英文切换）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_20WEI = "行的“专用缴款书号码”列的第20位字符必须为大写字母“L”（注意字母大小写）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_15WEI = "行的“专用缴款书号码”列的第15位字符必须为数字“1”";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_25WEI = "行的“专用缴款书号码”列的第25位字符必须为“-”或“/”或“*”（注意输入法中英文切换）";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_26WEI = "行的“专用缴款书号码”列的第26位字符必须为大写字母“L”（注意字母大小写）";

        /// <summary>
        /// Valid lengths are 19, 22 and 28, so 20 fails before any position check applies.
        /// </summary>
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_LEN = "行的“专用缴款书号码”列的长度必须为19位或22位或28位";
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_NOTNULL = "行的“专用缴款书号码”列必须非空";
        /// <summary>
        /// Suffix for a duplicate number. With 行与第 below it can name both rows:
        /// 《海关完税凭证抵扣清单》第3行与第7行的“专用缴款书号码”列的数据发生了重复.
        /// </summary>
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_REPART = "行的“专用缴款书号码”列的数据发生了重复";

        /// <summary>
        /// 第2位到第5位 is s.Substring(1, 4) and 第1位到第4位 is s.Substring(0, 4). The VAT-section names tie
        /// the first to lengths 19 and 28 and the second to 22. For example, （5300）… yields 5300
        /// from Substring(1, 4).
        /// </summary>
        public const string MSG_WAR_UC_HGWS_JKKADM_2WEI_5WEI = "行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配";
        public const string MSG_WAR_UC_HGWS_JKKADM_1WEI_4WEI = "行的“专用缴款书号码”中第1位到第4位必须与“进口口岸代码”相匹配";

        /// <summary>
        /// A four-digit port code, matching the four-character slices described above. Both the
        /// length and the all-digit rule must hold.
        /// </summary>
        public const string MSG_WAR_UC_HGWS_JKKADM_LEN_ALLNUM = "行的“进口口岸代码”的长度必须为4位且必须为纯数字";
        public const string MSG_WAR_UC_HGWS_JKKADM_DM = "行的“进口口岸代码”列必须非空";
        public const string MSG_WAR_UC_HGWS_JKKADM_MC = "行的“进口口岸名称”列必须非空";



        /// <summary>
        /// Same text as the TFRQ_OVERDUE message in the VAT section, which sets a lower bound on
        /// the fill date.
        /// </summary>
        public const string MSG_WAR_UC_HGWS_TFRQ_1 = "行的“填发日期”列不能小于2004年2月1日。2004年2月1日以前开具的海关完税凭证必须在2004年5月申报期前抵扣，逾期不再予以抵扣。";
        public const string MSG_WAR_UC_HGWS_TFRQ_2 = "行的“填发日期”列必须非空";

        public const string MSG_WAR_UC_HGWS_SSJE = "行的“税款金额”列必须非空";
        /// <summary>
        /// Prefix ending in 第. A row number and a 行… suffix follow it.
        /// </summary>
        public const string MSG_WAR_UC_HGWSPZDKQD = "《海关完税凭证抵扣清单》第";

        /// <summary>
        /// Joins two row numbers between the prefix above and the duplicate suffix, giving
        /// …第3行与第7行….
        /// </summary>
        public const string MSG_WAR_UC_HGWS_ZYJKSHM_HYH = "行与第";

        /// <summary>
        /// Import count prefix. The number and 条数据。 follow it.
        /// </summary>
        public const string MSG_WAR_UC_HGWSXML_IMPORT = "增值税海关完税凭证抵扣清单”共导入";
        public const string MSG_WAR_UC_HGWSXML_DATANUM = "条数据。";
        public const string MSG_WAR_UC_HGWSXML_SUCCESS = "导入完成";

        /// <summary>
        /// Empty-file, invalid-content and missing-file texts for the customs XML, followed by a
        /// short 导入失败.
        /// </summary>
        public const string MSG_WAR_UC_HGWSXML_NODATA = "您所选择的“增值税海关完税凭证抵扣清单”XML文件中没有数据。";
        public const string MSG_WAR_UC_HGWSXML_NOCONTENT = "您所选择的XML文件内容不是有效的“增值税海关完税凭证抵扣清单”报表数据文件，请重新选择。";
        public const string MSG_WAR_UC_HGWSXML_NULL = "您所选择的XML文件不存在，请重新选择。";
        public const string MSG_WAR_UC_HGWSXML_IMPORTFAULT = "导入失败";
        #endregion

        /// <summary>
        /// A four-character code, wider than 293 and narrower than the ten-character BDA codes.
        /// </summary>
        public const string CONS_UC_HGWS_PZZLDM = "1122";
        public const string CONS_UC_HGWS_MODELNAME_MAIN = "VATTheCustomsDutyOn";

        /// <summary>
        /// rdg plus the module name VATTheCustomsDutyOn.
        /// </summary>
        public const string CONS_UC_HGWS_CONTROLNAME_MAIN = "rdgVATTheCustomsDutyOn";
        #endregion

        #region 已申报概要（原征管库财务报表删除数据显示）界面常量
        /// <summary>
        /// Three no-result texts for the summary screen: nothing found, front-end data error, and
        /// no detail found.
        /// </summary>
        public const string MSG_INFO_UC_YSBCWBB_QUERY = "没有符合的信息！";

        public const string MSG_INFO_UC_YSBCWBB_QYSH_CHECK = "获取前台数据异常";

        public const string MSG_INFO_UC_YSBCWBB_MXCX_FALUAT = "没有符合的详细信息！";

        /// <summary>
        /// Same text as MSG_ERR_UC_YSB_PRINT. Both stop print preview when there is no data.
        /// </summary>
        public const string MSG_ERR_UC_YSBCWBB_PRINT = "传入数据为空，无法进入打印预览！";
        /// <summary>
        /// Short captions despite the MSG_ERR prefix. 查看申报明细 equals MSG_ERR_UC_YSB_DETAIL_QUERY.
        /// </summary>
        public const string MSG_ERR_UC_YSBCWBB_DETAIL_QUERY = "查看申报明细";
        public const string MSG_ERR_UC_YSBCWBB_SUMMARY_QUERY = "查看申报概要";

        #region 财务报表类型代码
        /// <summary>
        /// 财务类型代码
        /// </summary>
        public const string CONS_UC_CWBB_YBQY_LBDM = "ZL1001001";
        /// <summary>
        /// Seven opaque category codes sharing one prefix. Each is compared as an exact string.
        /// </summary>
        public const string CONS_UC_CWBB_2005_LBDM = "ZL1001002";
        public const string CONS_UC_CWBB_XQY_LBDM = "ZL1001003";
        public const string CONS_UC_CWBB_YHL_LBDM = "ZL1001036";
        public const string CONS_UC_CWBB_ZQL_LBDM = "ZL1001037";
        public const string CONS_UC_CWBB_BXL_LBDM = "ZL1001038";
        public const string CONS_UC_CWBB_DBL_LBDM = "ZL1001039";
        #endregion
        #endregion

        #region 企业信息管理界面常量
        /// <summary>
        /// 在更改界面有选中行时进行的修改，然而界面并没有处于修改状态时进行的提示信息
        /// </summary>
        public const string MSG_INFO_UC_QYXX_UPDATE = "没有选中修改对象";

        /// <summary>
        /// The empty-query result for this screen, distinct from the 对不起… wording used elsewhere.
        /// </summary>
        public const string MSG_INFO_UC_QYXX_QUERY = "没有符合的数据";

        public const string MSG_INFO_UC_QYXX_UPDATE_FUALT = "修改失败！";

        public const string MSG_INFO_UC_QYXX_QYSH_NULL = "选中项无税号！";

        /// <summary>
        /// A question asking to confirm the change, although named MSG_INFO, so it suits a yes/no
        /// prompt.
        /// </summary>
        public const string MSG_INFO_UC_QYXX_SAVE = "是否确认修改？";

        /// <summary>
        /// Save success and failure texts, each ending in a full-width ！.
        /// </summary>
        public const string MSG_INFO_UC_QYXX_SAVE_SUCESSFUL = "保存成功！";

        public const string MSG_INFO_UC_QYXX_SAVE_FUALT = "保存失败！";
        #endregion

        #region 网上认证模块
        /// <summary>
        /// Asks the user to choose an invoice type before certification starts.
        /// </summary>
        public const string MSG_INFO_UC_WSRZ_LXXZ = "请选择您需要认证的发票类型！";
   
        /// <summary>
        /// 网上认证功能未开通或注册码已过期
        /// </summary>
        public const string MSG_INFO_UC_WSRZ_REGCODE_EXPIRED = "您没有开通网上认证使用功能或网上认证注册码已过期！如有疑问请联系服务热线4001230000进行咨询。";
        #endregion
 
        #region 维护纳税人界面常量

        /// <summary>
        /// 企业信息不存在
        /// </summary>
        public const string MSG_INFO_UC_QYJBXX_QUERY_FALUAT = "企业信息不存在！";

        /// <summary>
        /// No-match text. It differs from MSG_INFO_UC_QYXX_QUERY only by the trailing ！.
        /// </summary>
        public const string MSG_INFO_UC_QYJBXX_QUERY_NULL = "没有符合的数据！";

        public const string MSG_INFO_UC_QYJBXX_QUERY_RZMANDYXQ_NOTEXITE = "“认证码”,“企业有效期起止”不存在！";

        /// <summary>
        /// Reports a missing enterprise-role relation. The next text reports an error in the
        /// enterprise data itself.
        /// </summary>
        public const string MSG_INFO_UC_QYJBXX_QUERY_JSGX_NOTEXITE = "没有对应的企业角色关系！";

        public const string MSG_INFO_UC_QYJBXX_QUERY_YHGL_NOTEXITE = "企业信息存在错误！";

        /// <summary>
        /// Label ending in a colon, followed by the tax number.
        /// </summary>
        public const string MSG_INFO_UC_QYJBXX_QUERY_QYSH = "企业税号：";

        #endregion

        #region 维护数据导入界面常量

        /// <summary>
        /// Full-success text. The next text reads as the heading of a list of tax numbers that
        /// failed.
        /// </summary>
        public const string MSG_INFO_UC_DATA_IMPORT_SUCCEFUL = "导入数据并生成帐号成功。";

        public const string MSG_INFO_UC_DATA_IMPORT_FAULAT = "除以下税号外导入成功！";

        /// <summary>
        /// The overall-failure case, beside full and partial success.
        /// </summary>
        public const string MSG_INFO_UC_DATA_IMPORT_ERROR = "数据导入失败！";

        /// <summary>
        /// Describes three numbered choices, 1, 2 and 3: save locally only, on the server only, or
        /// both. Any reader of the choice must handle exactly those three digits.
        /// </summary>
        public const string MSG_INFO_UC_DATA_SAVE_PLACE = "（请选择以下条件  1:只保存到本地Access数据库中，2：只保存到服务端Oracle数据库中，3：同时保存到本地Access数据库与服务端0racle数据库中）";

        /// <summary>
        /// Label ending in a colon, followed by a tax number.
        /// </summary>
        public const string MSG_INFO_UC_DATA_GET_SH = "税号：";

        public const string MSG_INFO_UC_DATA_GET_QYXX_FAIL = "没有获取到对应的企业信息！";

        /// <summary>
        /// Wait text, shown while an import runs.
        /// </summary>
        public const string MSG_WAIT_UC_DATA_IMPORT = "数据导入中…";

        /// <summary>
        /// 企业数据重复导入的确认信息
        /// </summary>
        public const string MSG_CONF_UC_DATA_IMPORT_WITHPOWER = "强制建立账号，如果已经存在的账号将被删除！请确认是否继续执行。";
        #endregion

        #region 加工贸易稽核结果通知书界面常量

        /// <summary>
        /// 通知书导出或打印前的提示信息
        /// </summary>
        public const string MSG_INFO_UC_HGWS_NOTICE_EXPORT_NOTCONFIRM = "请先点击查询按钮进行通知书确认！";

        /// <summary>
        /// Same text as MSG_INFO_UC_HGWS_NOTICE_EXPORT_NOTCONFIRM, under a separate name for
        /// printing.
        /// </summary>
        public const string MSG_INFO_UC_HGWS_NOTICE_PRINT_NOTCONFIRM = "请先点击查询按钮进行通知书确认！";

        public const string MSG_INFO_UC_HGWS_NOTICE_EXPORT_NOTDOWNLOAD = "请先点击通知书月统计进行通知书明细下载！";

        /// <summary>
        /// Same text as MSG_INFO_UC_HGWS_NOTICE_EXPORT_NOTDOWNLOAD, under a separate name for
        /// printing.
        /// </summary>
        public const string MSG_INFO_UC_HGWS_NOTICE_PRINT_NOTDOWNLOAD = "请先点击通知书月统计进行通知书明细下载！";

        public const string MSG_INFO_UC_HGWS_NOTICE_TIME = "请选择查询年月！";

        public const string MSG_INFO_UC_HGWS_NOTICE_DOWNLOAD = "请先进行通知书明细下载！";

        /// <summary>
        /// Two no-record texts, one for a failed download and one for a failed confirmation.
        /// </summary>
        public const string MSG_ERR_UC_HGWS_NOTICE_DOWNLOAD_FAULT = "目前不存在该纳税人的稽核结果通知书记录！";
        public const string MSG_ERR_UC_HGWS_NOTICE_CONGFIRM_FAULT = "该纳税人无记录！";

        /// <summary>
        /// The export failure text alone. The print failure on the next line also gives the
        /// no-record reason.
        /// </summary>
        public const string MSG_ERR_UC_HGWS_NOTICE_EXPORT = "文档导出失败！";
        public const string MSG_ERR_UC_HGWS_NOTICE_PRINT = "通知书打印失败：目前不存在该纳税人的稽核结果通知书记录！";

        /// <summary>
        /// 通知书打印或（通知书月统计）导出时发现无数据
        /// </summary>
        public const string MSG_WAR_UC_HGWS_NOTICE_PRINT_NOTDOWNLOAD = "通知书导出失败：目前不存在该纳税人的稽核结果通知书记录！";


        /// <summary>
        /// States the notice can be confirmed and downloaded once a month, and asks for
        /// confirmation.
        /// </summary>
        public const string MSG_INFO_UC_HGWS_NOTICE_ISCONFIRM = "稽核结果通知书每月只能确认下载一次，是否确认操作？";

        /// <summary>
        /// A relative template path, resolved against the current directory like the other
        /// FillingExplanation paths.
        /// </summary>
        public const string CONS_UC_HGWS_NOTICE_MODE = "ReceiptTemplate\\VATReceiptTemplate\\海关进口通知书模板.doc";
        /// <summary>
        /// An opaque 32-character key, kept exactly as written.
        /// </summary>
        public const string CONS_UC_HGWS_NOTICE_MBGL_ZJ = "19DFF9CBACD14343966915E4D625F100";
        #endregion

        #region 预算表查询

        /// <summary>
        /// 门户网预算查询主界面
        /// </summary>
        public const string MSG_INFO_UC_YSB_QUERY = "对不起，没有查询到相关记录";

        /// <summary>
        /// Reports a failure reading detail for the depreciation statistics table.
        /// </summary>
        public const string MSG_INFO_UC_YSB_GDZCJSZJ_DETAIL_ERROR = "获取《固定资产加速折旧（扣除）预缴情况统计表》明细信息错误！";

        /// <summary>
        /// Same text as MSG_ERR_UC_YSBCWBB_PRINT.
        /// </summary>
        public const string MSG_ERR_UC_YSB_PRINT = "传入数据为空，无法进入打印预览！";

        /// <summary>
        /// Three captions, the middle one equal to MSG_ERR_UC_YSBCWBB_DETAIL_QUERY.
        /// </summary>
        public const string MSG_ERR_UC_YSB_SUMMARY_QUERY = "已申报概要信息查询";
        public const string MSG_ERR_UC_YSB_DETAIL_QUERY = "查看申报明细";
        public const string MSG_ERR_UC_YSB_SUMMARY_LOAD_ERROR = "已申报概要窗体加载";

        /// <summary>
        /// Reports that data from before a certain tax reform cannot be viewed yet.
        /// </summary>
        public const string MSG_ERR_UC_YSB_YGZYQWFCK = "营改增以前数据目前无法查看！";

        public const string MSG_WAR_UC_YSB_QYSH_FAILURE = "您的企业税号获取失败！";

        /// <summary>
        /// States a minimum of 6 characters, so 12345 falls under it and 123456 does not.
        /// </summary>
        public const string MSG_WAR_UC_YSB_QYSH_ERROR = "企业税号的最小长度为6位，请检查后重新输入";

        /// <summary>
        /// Asks the user to pick a collection item name before querying.
        /// </summary>
        public const string MSG_WAR_UC_YSB_ZSXM_NULL = "请选择征收项目名称！";

        /// <summary>
        /// Reports a parse error in the A-class main-table detail.
        /// </summary>
        public const string MSG_WAR_UC_YSB_SDSAJB_ZB = "所得税A季报主表明细解析错误！";

        /// <summary>
        /// 预算表查询页面：等待条（数据从数据库加载完毕后）
        /// </summary>
        public const string MSG_WAIT_UC_YSB_QUERY = "信息查询中……";

        /// <summary>
        /// An opaque 32-character key with letters outside hex, so Guid.Parse would reject it.
        /// </summary>
        public const string CONS_UC_YSB_CSGLZJ = "283SFFS9272353415039532839248403";

        #endregion

        #region 常数管理界面常量


        /// <summary>
        /// 企业数据删除
        /// </summary>
        public const string MSG_INFO_UC_DATA_DEL_SUCCEFUL = "数据删除成功。";

        /// <summary>
        /// Mirrors the import texts above: full success, partial success (followed by failed tax
        /// numbers), failure, and a wait text.
        /// </summary>
        public const string MSG_INFO_UC_DATA_DEL_FAULAT = "除以下税号外删除成功！";

        public const string MSG_INFO_UC_DATA_DEL_ERROR = "数据删除失败！";

        /// <summary>
        /// Wait text shown while a deletion runs.
        /// </summary>
        public const string MSG_WAIT_UC_DATA_DEL = "数据删除中…";

        /// <summary>
        /// 企业数据确认删除提示
        /// </summary>
        public const string MSG_CONF_UC_DATA_DEL = "数据删除！请确认是否继续执行。";
        #endregion

        #region 用户功能管理界面常量

        /// <summary>
        /// Empty-query and unknown-account texts for the user function screen.
        /// </summary>
        public const string MSG_INFO_UC_YHGNGL_IMPORT_DLID = "对不起，查询条件不能为空，请完整输入需要查询的登录账号！";

        public const string MSG_INFO_UC_YHGNGL_QUERY_DLID = "对不起，该账号不存在，请先添加该用户！";

        /// <summary>
        /// Unbind and bind success texts for the user-function relation.
        /// </summary>
        public const string MSG_INFO_UC_YHGNGL_CANCEL_SUCCESS = "用户功能关系绑定取消成功！";

        public const string MSG_INFO_UC_YHGNGL_SAVE_SUCCESS = "用户功能关系绑定成功！";

        /// <summary>
        /// Two yes/no questions offering to bind enterprise info or assign role functions to an
        /// existing account.
        /// </summary>
        public const string MSG_CONF_UC_YHGNGL_QYYH_QUERY = "该账号存在，但尚未绑定企业信息，是否需要为此绑定企业信息？";
        public const string MSG_CONF_UC_YHGNGL_FQYYH_QUERY = "该账号存在，但尚未分配角色功能，是否需要为此分配角色功能？";
        #endregion
        #region 导航管理界面常量
        /// <summary>
        /// 删除节点确认提示
        /// </summary>
        public const string MSG_CONF_UC_GNGL_DELETE = "是否要删除该节点及其以下的所有子节点？";
        /// <summary>
        /// 折叠级联树显示区
        /// </summary>
        public const string CONS_UC_GNGL_GRIDSPLITTER_ICON_Right = "/Images/MainWindow/arrowRight.png";
        /// <summary>
        /// The right and left arrows swap as the tree panel collapses and expands. Both paths start
        /// with / and name no assembly.
        /// </summary>
        public const string CONS_UC_GNGL_GRIDSPLITTER_ICON_Left = "/Images/MainWindow/arrowLeft.png";
        #endregion
        #region 修改用户查询界面常量

        /// <summary>
        /// Time-range, duplicate-password, required-field and overlapping-period checks. The
        /// overlapping one covers a new valid period that intersects an existing one.
        /// </summary>
        public const string MSG_INFO_UC_QYJSGL_TIME = "输入开始或终止时间有误，请检查重新输入！";

        public const string MSG_INFO_UC_QYJSGL_RZMM = "该认证密码在数据库中已存在，请重新输入！";

        public const string MSG_INFO_UC_QYJSGL_BTX = "必填项不能为空！";

        public const string MSG_INFO_UC_QYJSGL_YXSJ = "对不起！您当前键入的有效时间段与数据库中重叠！请检查重新输入！";

        /// <summary>
        /// Asks for a complete tax number, so partial numbers are not accepted for this query.
        /// </summary>
        public const string MSG_INFO_UC_QYJSGL_QYSH = "请输入完整税号查询！";
        #endregion

        #region 修改密码界面常量
        /// <summary>
        /// 成功信息
        /// </summary>
        public const string MSG_INFO_UC_YHZHGL_UPDATE_SUCCESS = "密码修改成功！";
        /// <summary>
        /// 两次密码不一致
        /// </summary>
        public const string MSG_INFO_UC_YHZHGL_IMPORT_PAW = "两次密码输入不一致，检查后重新输入！";

        /// <summary>
        /// Reports that the login account has no enterprise bound to it.
        /// </summary>
        public const string MSG_INFO_UC_YHZHGL_QYXX = "该登录账户未绑定企业信息！";
        /// <summary>
        /// 修改密码失败
        /// </summary>
        public const string MSG_ERR_UC_YHZHGL_UPDATE_FAULT = "密码修改失败！";
        #endregion
        #region 企业所得税年度纳税申报表的打印选项
        #region 打印封面选项
        /// <summary>
        /// Each printable item has three constants: _NAME is the caption, _DATA the data set name,
        /// and _PATH the report resource name. The pattern repeats for every form below.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_FENGMIAN_NAME = "封面";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_FENGMIAN_DATA = "FengMianDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_FENGMIAN_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_FengMian.rdlc";
        #endregion

        #region 打印表单选项
        /// <summary>
        /// The form list uses BiaoDanDataTable and Rp_BiaoDan.rdlc, parallel to the cover constants
        /// above.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_BIAODAN_NAME = "表单";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_BIAODAN_DATA = "BiaoDanDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_BIAODAN_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_BiaoDan.rdlc";
        #endregion

        #region A000000 企业基础信息表
        /// <summary>
        /// The base-info form has four data sets. DATA_1 and DATA_2 read A000000MX1DataTable, but
        /// DATA_3 and DATA_4 put MX after DataTable, so exact spelling matters.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_NAME = "企业基础信息表";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_DATA_1 = "A000000MX1DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_DATA_2 = "A000000MX2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_DATA_3 = "A000000DataTableMX3";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_DATA_4 = "A000000DataTableMX4";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A000000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A000000.rdlc";
        #endregion

        #region A100000
        /// <summary>
        /// From here each form follows one rule: NAME is the form number, DATA is number +
        /// DataTable, and PATH ends with Rp_ + number + .rdlc. For example, A105010 maps to
        /// A105010DataTable and Rp_A105010.rdlc.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A100000_NAME = "A100000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A100000_DATA = "A100000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A100000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A100000.rdlc";
        #endregion

        #region A101010
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101010_NAME = "A101010";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101010_DATA = "A101010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A101010.rdlc";
        #endregion

        #region A101020
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101020_NAME = "A101020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101020_DATA = "A101020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A101020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A101020.rdlc";
        #endregion

        #region A102010
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102010_NAME = "A102010";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102010_DATA = "A102010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A102010.rdlc";
        #endregion

        #region A102020
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102020_NAME = "A102020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102020_DATA = "A102020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A102020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A102020.rdlc";
        #endregion

        #region A103000
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A103000_NAME = "A103000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A103000_DATA = "A103000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A103000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A103000.rdlc";
        #endregion

        #region A104000
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A104000_NAME = "A104000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A104000_DATA = "A104000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A104000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A104000.rdlc";
        #endregion

        #region A105000
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105000_NAME = "A105000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105000_DATA = "A105000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105000.rdlc";
        #endregion

        #region A105010
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105010_NAME = "A105010";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105010_DATA = "A105010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105010.rdlc";
        #endregion

        #region A105020
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105020_NAME = "A105020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105020_DATA = "A105020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105020.rdlc";
        #endregion

        #region A105030
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105030_NAME = "A105030";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105030_DATA = "A105030DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105030_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105030.rdlc";
        #endregion

        #region A105040
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105040_NAME = "A105040";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105040_DATA = "A105040DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105040_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105040.rdlc";
        #endregion

        #region A105050
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105050_NAME = "A105050";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105050_DATA = "A105050DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105050_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105050.rdlc";
        #endregion

        #region A105060
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105060_NAME = "A105060";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105060_DATA = "A105060DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105060_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105060.rdlc";
        #endregion

        #region A105070
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105070_NAME = "A105070";
        /// <summary>
        /// Form 105070 has two data sets, the main table and its MX detail.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105070_DATA_1 = "A105070DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105070_DATA_2 = "A105070MXDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105070_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105070.rdlc";
        #endregion

        #region A105080
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105080_NAME = "A105080";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105080_DATA = "A105080DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105080_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105080.rdlc";
        #endregion

        #region A105081
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105081_NAME = "A105081";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105081_DATA = "A105081DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105081_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105081.rdlc";
        #endregion

        #region A105090
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105090_NAME = "A105090";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105090_DATA = "A105090DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105090_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105090.rdlc";
        #endregion

        #region A105091
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_NAME = "A105091";
        /// <summary>
        /// Six data sets for form 105091. The sixth, A105091_XJDataTable, has an underscore the
        /// others lack.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_1 = "A105091MX1DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_2 = "A105091MX2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_3 = "A105091MX3DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_4 = "A105091MX4DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_5 = "A105091MX5DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_DATA_6 = "A105091_XJDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105091_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105091.rdlc";
        #endregion

        #region A105100
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105100_NAME = "A105100";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105100_DATA = "A105100DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105100_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105100.rdlc";
        #endregion

        #region A105110
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105110_NAME = "A105110";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105110_DATA = "A105110DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105110_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105110.rdlc";
        #endregion

        #region A105120
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105120_NAME = "A105120";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105120_DATA = "A105120DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A105120_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A105120.rdlc";
        #endregion

        #region A106000
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A106000_NAME = "A106000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A106000_DATA = "A106000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A106000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A106000.rdlc";
        #endregion

        #region A107010
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107010_NAME = "A107010";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107010_DATA = "A107010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107010.rdlc";
        #endregion

        #region A107011
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107011_NAME = "A107011";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107011_DATA = "A107011DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107011_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107011.rdlc";
        #endregion

        #region A107012
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107012_NAME = "A107012";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107012_DATA = "A107012DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107012_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107012.rdlc";
        #endregion

        #region A107013
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107013_NAME = "A107013";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107013_DATA = "A107013DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107013_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107013.rdlc";
        #endregion

        #region A107014
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107014_NAME = "A107014";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107014_DATA = "A107014DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107014_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107014.rdlc";
        #endregion

        #region A107020
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107020_NAME = "A107020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107020_DATA = "A107020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107020.rdlc";
        #endregion

        #region A107030
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107030_NAME = "A107030";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107030_DATA = "A107030DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107030_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107030.rdlc";
        #endregion

        #region A107040
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107040_NAME = "A107040";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107040_DATA = "A107040DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107040_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107040.rdlc";
        #endregion

        #region A107041
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107041_NAME = "A107041";
        /// <summary>
        /// Two data sets, the main table and the MX detail.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107041_DATA_1 = "A107041DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107041_DATA_2 = "A107041MXDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107041_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107041.rdlc";
        #endregion

        #region A107042
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_NAME = "A107042";
        /// <summary>
        /// Three detail data sets, MX1 to MX3, and no plain main table.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_DATA_1 = "A107042MX1DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_DATA_2 = "A107042MX2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_DATA_3 = "A107042MX3DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107042_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107042.rdlc";
        #endregion

        #region A107050
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_NAME = "A107050";
        /// <summary>
        /// A main data set plus two total data sets, HJ and HJ2.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_DATA_1 = "A107050DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_DATA_2 = "A107050HJDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_DATA_3 = "A107050HJ2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A107050_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A107050.rdlc";
        #endregion

        #region A108000
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108000_NAME = "A108000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108000_DATA = "A108000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108000.rdlc";
        #endregion

        #region A108010
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108010_NAME = "A108010";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108010_DATA = "A108010DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108010.rdlc";
        #endregion

        #region A108020
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108020_NAME = "A108020";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108020_DATA = "A108020DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108020_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108020.rdlc";
        #endregion

        #region A108030
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108030_NAME = "A108030";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108030_DATA = "A108030DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A108030_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108030.rdlc";
        #endregion

        #region A109000
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109000_NAME = "A109000";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109000_DATA = "A109000DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109000_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A109000.rdlc";
        #endregion

        #region A109010
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_NAME = "A109010";
        /// <summary>
        /// Two detail data sets plus an HJ total.
        /// </summary>
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_DATA_1 = "A109010MX1DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_DATA_2 = "A109010MX2DataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_DATA_3 = "A109010HJDataTable";
        public const string CONS_UC_PRINT_ANNUALINCOMETAX_A109010_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A109010.rdlc";
        #endregion
        #endregion

        #region 关联关系报告表的打印选项

        #region 打印封面选项
        /// <summary>
        /// The related-party cover uses ZhuBiaoDataTable and Rp_ZhuBiao.rdlc, not the FengMian
        /// names of the income-tax cover, although both captions read 封面.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_FENGMIAN_NAME = "封面";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_FENGMIAN_DATA = "ZhuBiaoDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_FENGMIAN_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_ZhuBiao.rdlc";
        #endregion

        #region 表一
        /// <summary>
        /// Tables one to nine follow List_N for data sets and Rp_FuBiao_N.rdlc for resources, each
        /// title ending in (表N).
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_1_NAME = "关联关系表(表一)";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_1_DATA = "List_1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_1_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_1.rdlc";
        #endregion

        #region 表二
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_2_NAME = "关联交易汇总表(表二)";
        /// <summary>
        /// Table two has a main and an MX data set.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_2_DATA_1 = "List_2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_2_DATA_2 = "List_2MXDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_2_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_2.rdlc";
        #endregion

        #region 表三
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_NAME = "购销表(表三)";
        /// <summary>
        /// Six data sets for table three, matching the six MX modules above.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_1 = "List_3MX1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_2 = "List_3MX2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_3 = "List_3MX3DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_4 = "List_3MX4DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_5 = "List_3MX5DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_DATA_6 = "List_3MX6DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_3.rdlc";
        #endregion

        #region 表四
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_NAME = "劳务表(表四)";
        /// <summary>
        /// Five data sets for table four, matching the five MX modules above.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_1 = "List_4MX1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_2 = "List_4MX2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_3 = "List_4MX3DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_4 = "List_4MX4DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_DATA_5 = "List_4MX5DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_4_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_4.rdlc";
        #endregion

        #region 表五
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_NAME = "无形资产表(表五)";
        /// <summary>
        /// Seven data sets for table five. Their middle parts use underscores and mixed codes, so
        /// copy each name exactly.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_1 = "List_5_SYQDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_2 = "List_5_SQZDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_3 = "List_5_YYQDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_4 = "List_5_YQZDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_5 = "List_5_14HDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_6 = "List_5HJDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_DATA_7 = "List_5_7HDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_5_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_5.rdlc";
        #endregion

        #region 表六
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_NAME = "固定资产表(表六)";
        /// <summary>
        /// Table six has a main data set and an HJ total.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_DATA_1 = "List_6DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_DATA_2 = "List_6HJDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_6_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_6.rdlc";
        #endregion

        #region 表七
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_NAME = "融通资金表(表七)";
        /// <summary>
        /// Six data sets for table seven, including MX2_1 and MX4_1 beside the four plain MX parts.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_1 = "List_7MX1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_2 = "List_7MX2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_3 = "List_7MX3DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_4 = "List_7MX4DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_5 = "List_7MX2_1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_DATA_6 = "List_7MX4_1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_7.rdlc";
        #endregion

        #region 表八
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_NAME = "对外投资情况表(表八)";
        /// <summary>
        /// Six data sets for table eight: GFXX, MX1 to MX4, and XX.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_1 = "List_8GFXXDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_2 = "List_8MX1DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_3 = "List_8MX2DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_4 = "List_8MX3DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_5 = "List_8MX4DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_DATA_6 = "List_8XXDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_8.rdlc";
        #endregion

        #region 表九
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_NAME = "对外支付款项情况表(表九)";
        /// <summary>
        /// Table nine has main, QZ and HJ data sets, matching the three modules above.
        /// </summary>
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_DATA_1 = "List_9DataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_DATA_2 = "List_9QZDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_DATA_3 = "List_9HJDataTable";
        public const string CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_9.rdlc";
        #endregion

        #region 通用打印的相关常数
        /// <summary>
        /// Two full-width hyphen-minus characters (U+FF0D), different from the — — used for
        /// disabled ComboBox content earlier. The two do not compare equal.
        /// </summary>
        public const string CONS_UC_ASSIGN_NULL = "－－";
        /// <summary>
        /// Display words for table five's item kinds and for yes/no cells.
        /// </summary>
        public const string CONS_UC_ASSIGN_LIST_5_BBXMMC_1 = "使用权";
        public const string CONS_UC_ASSIGN_LIST_5_BBXMMC_2 = "所有权";
        /// <summary>
        /// 是 and 否 as plain text, the same words the confirmation texts use for their buttons.
        /// </summary>
        public const string CONS_UC_ASSIGN_YES = "是";
        public const string CONS_UC_ASSIGN_NO = "否";
        #endregion

        #endregion

        #region 消费税打印后台

        #region 电池消费税打印常数
        public const string CONS_UC_PRINT_XFS_BATTERY_ZHUBIAO_NAME = "电池消费税纳税申报表";
        /// <summary>
        /// The battery and paint main tables both use DCTL_XFS_JBXX_2 as their second data set, and
        /// all four schedules use DCTL_XFS_JBXX_1.
        /// </summary>
        public const string CONS_UC_PRINT_XFS_BATTERY_ZHUBIAO_DATA_1 = "DC_XFSNSSBB";
        public const string CONS_UC_PRINT_XFS_BATTERY_ZHUBIAO_DATA_2 = "DCTL_XFS_JBXX_2";
        public const string CONS_UC_PRINT_XFS_BATTERY_ZHUBIAO_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_DC_XFSNSSBB.rdlc";

        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_1_NAME = "电池附表1:本期减（免）税额计算表";
        /// <summary>
        /// Schedule one's data set DC_BQJMSEJSB matches the RP_DC_BQJMSEJSB resource name.
        /// </summary>
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_1_DATA_1 = "DC_BQJMSEJSB";
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_1_DATA_2 = "DCTL_XFS_JBXX_1";
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_1_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_DC_BQJMSEJSB.rdlc";

        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_2_NAME = "电池附表2:本期代收代缴税额计算表";
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_2_DATA_1 = "DC_BQDSDJSE";
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_2_DATA_2 = "DCTL_XFS_JBXX_1";
        /// <summary>
        /// Starts with PR_, like the paint schedule two path. Keep it as written.
        /// </summary>
        public const string CONS_UC_PRINT_XFS_BATTERY_FUBIAO_2_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_DC_BQDSDJSE.rdlc";

        #endregion

        #region 涂料消费税打印常数
        public const string CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_NAME = "涂料消费税纳税申报表";
        /// <summary>
        /// Paint counterparts of the battery constants. NAME and PATH repeat the XFSTL print
        /// constants above.
        /// </summary>
        public const string CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_DATA_1 = "TL_XFSNSSBB";
        public const string CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_DATA_2 = "DCTL_XFS_JBXX_2";
        public const string CONS_UC_PRINT_XFS_PAINT_ZHUBIAO_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_TL_XFSNSSBB.rdlc";

        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_NAME = "涂料附表1：本期减（免）税额计算表";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_DATA_1 = "TL_BQJMSEJSB";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_DATA_2 = "DCTL_XFS_JBXX_1";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_1_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_TL_BQJMSEJSB.rdlc";

        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_2_NAME = "涂料附表2：本期代收代缴税额计算表";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_2_DATA_1 = "TL_BQDSDJSE";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_2_DATA_2 = "DCTL_XFS_JBXX_1";
        public const string CONS_UC_PRINT_XFS_PAINT_FUBIAO_2_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_TL_BQDSDJSE.rdlc";

        #endregion

        #endregion
        #region 海关完税凭证稽核结果打印
        #region 海关完税凭证稽核结果
        /// <summary>
        /// 当没有查询稽核结果的时候，时间不能为空
        /// </summary>
        public const string MSG_INFO_UC_HGWSJHJG_QUERYTIME = "稽核结果查询时间不能为空！";
        /// <summary>
        /// 当没有查询到相关记录时
        /// </summary>
        public const string MSG_INFO_UC_HGWSJHJG_QUERYRESULT = "对不起，未查询到相关记录！";
        /// <summary>
        /// 没有进入打印预览
        /// </summary>
        public const string MSG_INFO_UC_HGWSJHJG_PRINT = "当前查询数据为空，无法进入打印预览！";

        //查询年月的yyyyMM格式
        public const string CONS_UC_HGWSJHJG_QUERY_TIME = "yyyyMM";
        //相符明细数据
        public const string CONS_UC_HGWSJHJG_SJLX_XFSJ = "相符明细数据";
        //异常明细数据
        public const string CONS_UC_HGWSJHJG_SJLX_YCSJ = "异常明细数据";
        //滞留明细数据
        public const string CONS_UC_HGWSJHJG_SJLX_ZLSJ = "滞留明细数据";
        //重号明细数据
        public const string CONS_UC_HGWSJHJG_SJLX_CHSJ = "重号明细数据";
        #endregion
        #region 稽核结果报表的打印
        #region 相符明细清单
        /// <summary>
        /// Enterprise-info data set for the audit reports. Its name carries YCMX while it sits in
        /// the first region, so search by value when tracing its use.
        /// </summary>
        public const string CONS_UC_PRINT_HGWSJHJG_YCMX_DATA_QYXX = "DataTable_QYXX";
        /// <summary>
        /// Data set names are DataTable_ + code + SJ, and paths are Rp_ + code + .rdlc, e.g. XFMX
        /// maps to DataTable_XFMXSJ and Rp_XFMX.rdlc.
        /// </summary>
        public const string CONS_UC_PRINT_HGWSJHJG_XFMX_DATA = "DataTable_XFMXSJ";
        public const string CONS_UC_PRINT_HGWSJHJG_XFMX_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.HGWSreports.Rp_XFMX.rdlc";
        #endregion
        #region 异常明细
        public const string CONS_UC_PRINT_HGWSJHJG_YCMX_DATA = "DataTable_YCMXSJ";
        public const string CONS_UC_PRINT_HGWSJHJG_YCMX_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.HGWSreports.Rp_YCMX.rdlc";
        #endregion
        #region 滞留明细
        /// <summary>
        /// Same pattern for ZLMX: DataTable_ZLMXSJ with Rp_ZLMX.rdlc.
        /// </summary>
        public const string CONS_UC_PRINT_HGWSJHJG_ZLMX_DATA = "DataTable_ZLMXSJ";
        public const string CONS_UC_PRINT_HGWSJHJG_ZLMX_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.HGWSreports.Rp_ZLMX.rdlc";
        #endregion
        #region 重号明细
        public const string CONS_UC_PRINT_HGWSJHJG_CHMX_DATA = "DataTable_CHMXSJ";
        public const string CONS_UC_PRINT_HGWSJHJG_CHMX_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.HGWSreports.Rp_CHMX.rdlc";
        #endregion
        #endregion

        #endregion

        #region 企业所得税B类年度纳税申报表打印时用常数

        /// <summary>
        /// The B-class report prints from three data sets, SDS2014B and two numbered companions,
        /// into one layout.
        /// </summary>
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_NAME = "企业所得税月年度纳税申报表（B类，2014年版）";
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_DATA_1 = "SDS2014B";
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_DATA_2 = "SDS2014B_1";
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_DATA_3 = "SDS2014B_2";
        public const string CONS_UC_PRINT_INCOMTAXREPORTB_PATH = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_SDSSB_B.rdlc";

        #endregion

        #region 修改密码前的相应提示
        /// <summary>
        /// 当响应的属性值不存在时，提示用户填写原始密码
        /// </summary>
        public const string MSG_INFO_UC_UPDATE_PASSWORD_YSMM = "请输入原始密码。";

        /// <summary>
        /// 当响应的属性值不存在时，提示用户填写新建的密码
        /// </summary>
        public const string MSG_INFO_UC_UPDATE_PASSWORD_NEWMM_1 = "请输入新的密码。";

        /// <summary>
        /// 当响应的属性值不存在时，提示用户确认新建的密码
        /// </summary>
        public const string MSG_INFO_UC_UPDATE_PASSWORD_NEWMM_2 = "请再次输入新的密码。";

        /// <summary>
        /// 当新的属性值与确认属性值不相同时
        /// </summary>
        public const string MSG_INFO_UC_UPDATE_PASSWORD_DIHHER = "两次输入的新密码不一致，请重新输入。";

        /// <summary>
        /// 当原始密码不正确时所抛出的异常信息
        /// </summary>
        public const string MSG_INFO_UC_UPDATE_PASSWORD_ERROR = "原始密码录入错误。";

        /// <summary>
        /// 修改密码前的二次确认
        /// </summary>
        public const string MSG_CONF_UC_UPDATE_PASSWORD = "请确认是否要修改密码？";
        #endregion

        #region 划转常数管理
        /// <summary>
        /// 扣款成功提示
        /// </summary>
        public const string MSG_INFO_UC_TWICE_KK_SUCCESS = "扣款成功！";

        /// <summary>
        /// 获取前台数据异常提示
        /// </summary>
        public const string MSG_INFO_UC_TWICE_KK_SELECT = "获取前台数据异常！";

        /// <summary>
        /// 紧急扣款申请确认
        /// </summary>
        public const string MSG_CONF_UC_TWICE_KK_SQ = "确认申请扣款？";
        #endregion

        #region 修改常数管理的错误提示信息

        /// <summary>
        /// Length limits stated in words: 五十 and 三十 match the 50 and 30 held in
        /// CONS_UC_USE_YZ_LENGTH_50/30. Nothing links them, so each must be edited on its own.
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSMC_CD_NOT_MORE50 = "常数名称长度不能大于五十";

        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSMB_CD_NOT_MORE30 = "常数编码长度不能大于三十";

        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSBZ_CD_NOT_MORE50 = "常数备注长度不能大于五十";

        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSBYSJ_CD_NOT_MORE50 = "常数备用数据长度不能大于五十";

        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSSJ_CD_NOT_MORE50 = "常数数据长度不能大于五十";

        /// <summary>
        /// Enable-flag and list-type texts for constants management.
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSGL_QYBZ_DELETE = "该常数未启用标志";

        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CHOOSECSLX = "你所选择的类型不允许有列表";

        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CHOOSECSLX_QYBZ = "你所选择的类型未启用标志";

        /// <summary>
        /// Empty-code and empty-name checks for a constant.
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSBM_NOT_NULL = "常数编码不能为空";

        public const string MSG_INFO_UC_INSERT_CSGL_ADD_CSMC_NOT_NULL = "常数名称不能为空";

        /// <summary>
        /// Type-level checks that mirror the constant-level ones above: description length, enable
        /// flag, code and name.
        /// </summary>
        public const string MSG_INFO_UC_INSERT_CSLXGLMS_NOT_MORE_50 = "常数类型描述长度不大于五十";
        public const string MSG_INFO_UC_INSERT_CSLXGLQYBZ_NOT = "该常数数据类型未启用标志";
        public const string MSG_INFO_UC_INSERT_CSLXGLBM_NOT_NULL = "常数类型编码不能为空";
        public const string MSG_INFO_UC_INSERT_CSLXGLMC_NOT_NULL = "常数类型名称不能为空";
        #endregion

        #region 审计无高企优惠印花税界面打印需要的常量信息
        /// <summary>
        /// Two data set names, both with the M_ prefix, used by the same print screen.
        /// </summary>
        public const string CONS_UC_PRINT_SKWGQYYSB_DATA_1 = "M_CYSKWGQYDZGJMGDCGXX";
        public const string CONS_UC_PRINT_SKWGQYYSB_DATA_2 = "M_SKWGLRFP";
        #endregion


    }
}
