/*
 * Turns a set of filled-in report grids into the text payload for one combined submission.
 * ReportJointSubmitXML first flattens the nested input, a map of groups each mapping template
 * objects to grids, into a single map keyed by template name. It then switches on a function key
 * string to choose a builder. Some builders get the original nested map and some get the flattened
 * one. A key with no case yields an empty string. GetSubmitXML_YHS builds a JSON body from one
 * named grid and reads the shared Common.sessionId, calling out to obtain one first when it is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 申报数据提交服务
    /// </summary>
    public static partial class ReportSubmitClass
    {
        #region 报表联合提交--组装XML

        /// <summary>
        /// The result is whatever the chosen builder returns, or "" when GNZJ matches no case,
        /// including a null GNZJ, which a string switch sends to default. The type argument is
        /// forwarded to only one builder, and czwdbh to only one other; every other case ignores
        /// them. StartTime and EndTime reach only the builders that take them, and PZZLDM reaches
        /// every builder whose signature has a code parameter.
        /// </summary>
        private static string ReportJointSubmitXML(string GNZJ, Dictionary<string, Dictionary<Object, Object>> dicReports, string PZZLDM, DateTime StartTime, DateTime EndTime, int type, string czwdbh = "")
        {
            // Starts empty so that the default branch, which assigns nothing, returns "" rather
            // than null.
            string returnstr = "";
            // Flattened view of dicReports keyed by template name, built once here for the
            // builders that look grids up by name.
            Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicSB_MBBEntity = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
            foreach (var item in dicReports)
            {
                foreach (var item1 in item.Value)
                {
                    // Each inner key must be an SB_BBMBEntity and each inner value a
                    // ReportDataGrid<SB_MBBEntity>; anything else throws InvalidCastException here
                    // or on the Add below, before any builder runs.
                    SB_BBMBEntity mb = (SB_BBMBEntity)item1.Key;
                    // The first grid seen for a name wins, and later grids under the same name are
                    // skipped. Example: if groups G1 and G2 both hold a template named "A", only
                    // the grid from whichever group is enumerated first lands in the flat map. The
                    // nested dicReports still keeps both grids for builders that take it.
                    if (!dicSB_MBBEntity.ContainsKey(mb.ITEMNANE))
                        dicSB_MBBEntity.Add(mb.ITEMNANE, (ReportDataGrid<SB_MBBEntity>)item1.Value);
                }
            }
            // Many keys map to the same builder, so adding a key to an existing family means
            // adding a case that repeats that family's call. The trailing comments on each case
            // are the only descriptions of the keys kept here.
            switch (GNZJ)
            {
                case "Se89bf4561f0d4566be7316ca0d08e7b":  //小企业会计准则提交指标
                    // This family passes the flattened map plus the period bounds. The next four
                    // cases share one builder with the same arguments.
                    returnstr = GetSubmitXML_KDQJYHZNSQY(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "Sa015f71cf6254963986cd070c75c759":  //新小企业提交指标
                    returnstr = GetSubmitXML_YBQY(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S94c2e774555c43a78ee70a92668d6d6":  //新小企业备案提交指标
                    returnstr = GetSubmitXML_YBQY(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "Sa015f71cf6254333986cd070c75c759":  //小企业会计准则2018年版
                    returnstr = GetSubmitXML_YBQY(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S94c2e774555ikol78ee70a92668d6d6":  //新小企业
                    returnstr = GetSubmitXML_YBQY(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S1fce877fee0c43309407f29955ad6e6":  //金融扩股国税联机会计科目全环节电子化
                    // Builders in the JoinXmlIn... family get the nested dicReports, not the
                    // flattened map, so any grids dropped as duplicates above are still visible to
                    // them.
                    returnstr = JoinXmlInJRKGJTGSLJRQYCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "S1fab0bbb0ae6428dbb73b2101fd2f48":  //金融扩股国税联机会计科目全环节电子化
                    returnstr = JoinXmlInJRKGJTGSLJRQYCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "Sa8ef1f99021042debc9d2862947b7bd":  //金融扩股国税联机会计科目全环节电子化(XML)
                    returnstr = JoinXmlInJRKGJTGSLJRQYCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "S32043be5b000442e86eda06349a37c2":  //金融扩股地税联机会计科目全环节电子化
                    returnstr = JoinXmlInJRZCGLGSLJRQYCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "Se0816d0575bc421196ec0b2c50d35e4":  //金融扩股地税联机会计科目全环节电子化
                    returnstr = JoinXmlInJRZCGLGSLJRQYCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "S3143c6a32eec46b781d9aad75719e89":  //金融扩股地税联机会计科目全环节电子化
                    returnstr = JoinXmlInJRZCGLGSLJRQYCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "S165158e0d0264eb4a601bacf1984ad2":  //金融扩股地税联机会计科目全环节电子化(XML)
                    returnstr = JoinXmlInJRZCGLGSLJRQYCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "S2f62175ee8734cad93c162a8fa53510":  //上市高新企业提交指标
                    returnstr = JoinXmlInKCSJQYKJZDCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "S211f6f8111b144f48b29a0446a43634":  //上市高新企业提交指标
                    returnstr = JoinXmlInKCSJQYKJZDCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "S9eda56be1e464af8b34f488fb60519b":  //上市高新技术企业报表标识符及相关信息传递表
                    returnstr = JoinXmlInKCSJQYKJZDCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "S2880ac018f2742ab95cdb974fd5c882":  //上市高新技术企业报表标识符及相关信息传递表
                    returnstr = JoinXmlInKCSJQYKJZDCWBBBSYXXCJ(PZZLDM, dicReports);
                    break;
                case "Scb1e5b406b53426e9282fd1a1d2fd42":  //金融扩股地税联机会计科目全环节电子化
                    // This builder takes only the code and the flattened map, with no period
                    // bounds.
                    returnstr = GetSubmitXML_KXSYDW(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S6cc0cdcf424847588bbefc9b0016785":  //金融扩股地税联机会计科目全环节电子化
                    returnstr = GetSubmitXML_KXSYDW(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S0be6fe376d8e4234bfc55bc7e2f2026":  //金融扩股地税联机会计科目全环节电子化
                    returnstr = GetSubmitXML_KXSYDW(PZZLDM, dicSB_MBBEntity);
                    break;
                case "Sda765fb56480451b8dbd45082a880f7":  //金融扩股地税联机会计科目全环节电子化(XML)
                    returnstr = GetSubmitXML_KXSYDW(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S6886f95a46ed555b94d8440230c8415":  //全程代理备案和金税财务申报主题服务（除外部接口）-拆解状态
                    // From here on, several families pass a fixed code string literal as the
                    // second argument instead of PZZLDM. Each family uses its own literal,
                    // repeated unchanged across its cases.
                    returnstr = CPKJ_strXML(dicSB_MBBEntity, "ZL1001042", StartTime, EndTime);
                    break;
                case "S6886f95a46ed48eb94d8440230c7006":  //新版拆分合一备案+金税申报（3.0版本）-设计状态
                    returnstr = CPKJ_strXML(dicSB_MBBEntity, "ZL1001042", StartTime, EndTime);
                    break;
                case "S112d176965c74d2b9c825b098d57e78":  //结构化提交
                    returnstr = CPKJ_strXML(dicSB_MBBEntity, "ZL1001042", StartTime, EndTime);
                    break;
                case "Sdae8eb4056bd4e4ba46dff9912f60ab":  //全程代理备案和金税财务申报主题服务（除外部接口）-审核状态
                    returnstr = CPKJ_strXML(dicSB_MBBEntity, "ZL1001042", StartTime, EndTime);
                    break;
                case "S179069ef29114b088358ce1960618c3":  //建账行业备案-拆解状态
                    // Same pattern as above, with this family's own fixed literal repeated across
                    // its four cases.
                    returnstr = CHSY_strXML(dicSB_MBBEntity, "ZL1001029", StartTime, EndTime);
                    break;
                case "Sf2844146dc3e4e49b8f34ca60dab3e1":  //建账行业备案-审核状态
                    returnstr = CHSY_strXML(dicSB_MBBEntity, "ZL1001029", StartTime, EndTime);
                    break;
                case "S9943b526233946838ea114786c501e6":  //数据结构化行业备案提交-试点版本-拆解状态
                    returnstr = CHSY_strXML(dicSB_MBBEntity, "ZL1001029", StartTime, EndTime);
                    break;
                case "S5ca4e17b30604bfc8e4497be2aaa41e":  //数据结构化行业备案提交-试点版本-审核状态
                    returnstr = CHSY_strXML(dicSB_MBBEntity, "ZL1001029", StartTime, EndTime);
                    break;
                case "S78cc680c540d4de1b2e91dde1ff1cfe":  //集团客户模式-拆解状态
                    returnstr = CJTJJ_strXML(dicSB_MBBEntity, "ZL1001043", StartTime, EndTime);
                    break;
                case "Sf5aa3f0d85ff4b39813bde57197dfac":  //集团客户模式-审核状态
                    returnstr = CJTJJ_strXML(dicSB_MBBEntity, "ZL1001043", StartTime, EndTime);
                    break;
                case "S4f532f62c50142dca5076a2361c96a9":  //数据结构化提交（集团）-拆解状态
                    returnstr = CJTJJ_strXML(dicSB_MBBEntity, "ZL1001043", StartTime, EndTime);
                    break;
                case "S4cc5a49b299d4a9e946603922993b63":  //数据结构化提交（集团）-审核状态
                    returnstr = CJTJJ_strXML(dicSB_MBBEntity, "ZL1001043", StartTime, EndTime);
                    break;
                case "S980bc02b1ba9496089fce642dd926b1":  //结构化备案报税号（中小微）-拆解状态
                    returnstr = GDXX_JointSubmitXML(dicSB_MBBEntity, "ZL1001026", StartTime, EndTime);
                    break;
                case "S83ee0506402a478b99a7f75aaf4ace2":  //结构化备案报税号（中小微）-审核状态
                    returnstr = GDXX_JointSubmitXML(dicSB_MBBEntity, "ZL1001026", StartTime, EndTime);
                    break;
                case "Sa9a642d78d934cd3aceb360fd8db818":  //数据结构化提交（中小微）-拆解状态
                    returnstr = GDXX_JointSubmitXML(dicSB_MBBEntity, "ZL1001026", StartTime, EndTime);
                    break;
                case "S00c10f27cddc4f60b9cf93f9e047183":  //数据结构化提交（中小微）-审核状态
                    returnstr = GDXX_JointSubmitXML(dicSB_MBBEntity, "ZL1001026", StartTime, EndTime);
                    break;
                case "S87336e034a7242bdaece966c03812b6":  //结构化备案报税号提交 -拆解状态
                    returnstr = HYKJ_JointSubmitXML(dicSB_MBBEntity, "ZL1001010", StartTime, EndTime);
                    break;
                case "S3bfd5c9a12bc4ae79bc0ef5a2519efc":  //结构化备案报税号提交 -审核状态
                    returnstr = HYKJ_JointSubmitXML(dicSB_MBBEntity, "ZL1001010", StartTime, EndTime);
                    break;
                case "S97fa07507b504a6191ce6195ffa6d8b":  //数据结构化提交-试点-拆解状态
                    returnstr = HYKJ_JointSubmitXML(dicSB_MBBEntity, "ZL1001010", StartTime, EndTime);
                    break;
                case "S8b7f68fadb774a5c8c25db16cd3a240":  //数据结构化提交-试点-审核状态
                    returnstr = HYKJ_JointSubmitXML(dicSB_MBBEntity, "ZL1001010", StartTime, EndTime);
                    break;
                case "Sb2fdcc70438d45b1aa692876d4810cb":  //语音解析【国税结构化】备案报税号 -拆解状态
                    returnstr = GTGS_JointSubmitXML(dicSB_MBBEntity, "ZL1001044", StartTime, EndTime);
                    break;
                case "Sf7ce13d984ce49ccb8a66bd8a8b495f":  //语音解析【国税结构化】备案报税号 -审核状态
                    returnstr = GTGS_JointSubmitXML(dicSB_MBBEntity, "ZL1001044", StartTime, EndTime);
                    break;
                case "Sd45bd10e7cc2436d93edacb497b1013":  //语音解析国税结构化提交指标备案报税号 -拆解状态
                    returnstr = GTGS_JointSubmitXML(dicSB_MBBEntity, "ZL1001044", StartTime, EndTime);
                    break;
                case "S5f142874d86e43e089a214652c36f82":  //语音解析国税结构化提交指标备案报税号 -审核状态
                    returnstr = GTGS_JointSubmitXML(dicSB_MBBEntity, "ZL1001044", StartTime, EndTime);
                    break;
                case "Sf2327f949ff748aeba0d96e8bc6c6af":  //INF构建【小小企业会计准则】表单模型
                    // Only this builder gets a fixed literal without the period bounds.
                    returnstr = XQYFZ_JointSubmitXML(dicSB_MBBEntity, "ZL1001003");
                    break;
                case "S4774c072e95e4053bddb5e455302c27":  //结构化提交备案&申报
                    // The company-type builders from here through the GetSubmitXML_DDQY cases take
                    // PZZLDM and the flattened map only.
                    returnstr = GetSubmitXML_DBGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "Sd72ea44b81f2406ebd5eb6ba162580e":  //结构化提交备案&申报
                    returnstr = GetSubmitXML_DBGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S7455183361c34cb9a4a206477aa91f1":  //结构化提交备案&申报
                    returnstr = GetSubmitXML_DBGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "Sc69f0521dab24c8b99ed0af371ea9bf":  //结构化提交备案&申报
                    returnstr = GetSubmitXML_DBGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S4a045ae9d07841379f88eee4c24ed3e":  //X99-证券公司备案组织结构代码报表联机
                    returnstr = GetSubmitXML_ZQGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "Sfdc0acf254f84a498becc168029e4c3":  //INF构建【证券公司】表单模型
                    returnstr = GetSubmitXML_ZQGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S97ca5abb8241498e9752d8cdc6d3683":  //X99-证券公司备案组织结构代码报表联机
                    returnstr = GetSubmitXML_ZQGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S4f1a84db1d7b4cc0842e92386095e5d":  //INF构建【证券公司】表单模型
                    returnstr = GetSubmitXML_ZQGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "Sf9eedbe8fbc84d29a2b6310b3e6c69c":  //INF构建【商业银行】表单模型
                    returnstr = GetSubmitXML_SYYH(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S86f99d20e1454651b6c4a2ee9e0c2de":  //X99-商业银行备案组织机构代码报表联机
                    returnstr = GetSubmitXML_SYYH(PZZLDM, dicSB_MBBEntity);
                    break;
                case "Sac62fd4852f04ab9a659df0ffa050d7":  //INF构建【商业银行】表单模型
                    returnstr = GetSubmitXML_SYYH(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S7860d8bcfb5240fbb7e0143919b44bc":  //X99-商业银行备案组织机构代码报表联机
                    returnstr = GetSubmitXML_SYYH(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S211b75b5158e453091fab0909f53004":  //INF构建【保险公司】表单模型
                    returnstr = GetSubmitXML_BXGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "Sa8f6bdf3addf4c90bc41d35e4f42e8e":  //X99-保险公司备案组织机构代码报表联机
                    returnstr = GetSubmitXML_BXGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S7044953f2e404733a2cc6ddc545b2e5":  //INF构建【保险公司】表单模型
                    returnstr = GetSubmitXML_BXGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S2c8409fc23e74c608b9b0d6d12b781f":  //X99-保险公司备案组织机构代码报表联机
                    returnstr = GetSubmitXML_BXGS(PZZLDM, dicSB_MBBEntity);
                    break;
                case "Sf6333c1496e04b9c88507fa7c015826":  //X99-D多电力公司备案组织结构代码报表联机
                    returnstr = GetSubmitXML_DDQY(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S7928070e4f744d42b5da896bee4e920":  //INF构建【多电力企业】表单模板
                    returnstr = GetSubmitXML_DDQY(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S20671a5c1ac5451baf129d12b512a5a":  //X99-D多电力公司备案组织结构代码报表联机
                    returnstr = GetSubmitXML_DDQY(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S77641be61a7c4a87b7bb214ee6962f6":  //INF构建【多电力企业】表单模板
                    returnstr = GetSubmitXML_DDQY(PZZLDM, dicSB_MBBEntity);
                    break;
                case "S51e78837f0f74ca5a8c5acdedc667d7":  //标杆企业试点
                    // This is the only case that forwards the type argument.
                    returnstr = JointSBBWXML(PZZLDM, dicSB_MBBEntity, StartTime, EndTime, type);
                    break;
                case "S107d15506bf54f47a24ba5621920650":  //【小企业会计准则指标、报表清单】
                    returnstr = GetSubmitXML_XFSCPYYBD(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                // Unlike the others, this key is a short plain word. A caller must pass exactly
                // this string, case included, to reach this builder.
                case "xfscpysb":  //【小企业会计准则指标、报表清单】
                    returnstr = GetSubmitXML_XFSCPY(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S7f37e91c3e9d4601b7f23bc563b8449":  //结构化XML提交 小小会计科目
                    // The four JoinXmlIn... calls in this stretch again receive the nested
                    // dicReports.
                    returnstr = JoinXmlInXZDW(PZZLDM, dicReports);
                    break;
                case "S7f37e91c3e9d4601b7f23bc563b8450":  //结构化XML提交 小小会计科目
                    returnstr = JoinXmlInXZDW(PZZLDM, dicReports);
                    break;
                case "S87669e7b8acf44a3a501e79c81a114c":  //数据结构化提交备案及报表提交
                    returnstr = GetSubmitXML_SDSJBA(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "Se67e182923ae4dd7b27f14a1e718bf4":  //结构化XML提交
                    returnstr = JoinXmlInJCULWSJG(PZZLDM, dicReports);
                    break;
                case "Se67e182923ae4dd7b27f14a1e718bf5":  //结构化XML提交
                    returnstr = JoinXmlInJCULWSJG(PZZLDM, dicReports);
                    break;
                case "Se67e182923ae4dd7b27f14a1e718bf6":  //结构化XML提交
                    returnstr = JoinXmlInJCULWSJG(PZZLDM, dicReports);
                    break;
                case "Se67e182923ae4dd7b27f14a1e718bf7":  //结构化XML提交
                    returnstr = JoinXmlInJCULWSJG(PZZLDM, dicReports);
                    break;
                case "Se9ac1ba00a204c07babf024a5c14252":  //试点结构化XML提交 年度财会报表和申报表
                    // The two cases that follow have similar comments but call different builders,
                    // so the key decides which one runs.
                    returnstr = GetSubmitXML_SDSJBNBB_2019(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "Sf0f294c323144f35b5377a8c9857d80":  //试点结构化XML提交 年度财会报表和申报表
                    returnstr = GetSubmitXML_SDSJBNBB(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S63625f420ad940feae73db0476f8f2e":  //扣缴个人所得税扩展申报json结构
                    returnstr = GetSubmitXML_DSTYSB_new(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S58619e36924a425b9eb88db54d2aaf7":  //小规模纳税人增值税申报json结构
                    // The trailing "T" is a fixed literal passed through unchanged.
                    returnstr = GetSubmitXML_ZZSXGMSB(PZZLDM, dicSB_MBBEntity, StartTime, EndTime, "T");
                    break;
                case "S71038243f2104452bb9e7895688620f":  //一般纳税人生产型增值税申报json结构
                    // This is the only case that forwards czwdbh; callers that omit it pass the
                    // default empty string.
                    returnstr = GetSubmitXML_ZZSYBNSRSB(PZZLDM, dicSB_MBBEntity, StartTime, EndTime, czwdbh, "T");
                    break;
                case "Sdd3f7f17674a4b4d80e8d739a58ed64":  //集团企业按二级汇总申报和总机构申报json结构
                    returnstr = GetSubmitXML_FJMHDZSJDHND(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "Sdd3f7f17674a4b4d80e8d739a58ed65":  //集团企业按二级汇总申报和总机构申报json结构
                    returnstr = GetSubmitXML_FJMHDZSJDHND(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "Sbc73ca7b0899464b8e8776f942bc899":  //建筑预缴json结构
                    returnstr = GetSubmitXML_FJMJSSBNB(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S494eeb6158974ef9a25399b0edf5dda":  //建筑企业差额申报json结构
                    returnstr = GetSubmitXML_FJMJSSBJB(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "Sfe177555d61f43588c323876dffc1d5":  //企业清算所得税申报json结构
                    returnstr = GetSubmitXML_FQDQDZ(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "Sd368afd428f847a89c6c4907057f490":  //居民企业（查账征收）清算所得税申报json结构
                    returnstr = GetSubmitXML_QSSDS(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S66cd575fc018452188835adc6f4b3df":  //银行困难企业退（抵）还留抵额申请表
                    returnstr = GetSubmitXML_YYTRQZZSSB(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S51899a5144e040b484b8a0129b9b005":  //非居民企业（适用查账征收方式）企业所得税月（季）度预缴申报表（B类）json结构
                    returnstr = GetSubmitXML_FJMQYQYSDSZXSB(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                // These stacked labels fall through to one call. The separate case below makes the
                // same call, so five keys in all reach GetSubmitXML_YHS.
                case "Sd01c6ea68ba84f17a41ed635be3e83d":  //预填json结构(科目余额表)
                case "S588098d7ce8f48ba839549cbeebd281":  //预填json结构(凭证查询)
                case "Sd01c6ea68ba84f17a41ed635be3e832":  //预填json结构(科目余额表)
                case "S588098d7ce8f48ba839549cbeebd283":  //预填json结构(凭证查询)
                    returnstr = GetSubmitXML_YHS(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                case "S0a9d80e06c4c410eb204ebb80683a06":  //预填json结构(科目余额表、凭证查询)
                    returnstr = GetSubmitXML_YHS(PZZLDM, dicSB_MBBEntity, StartTime, EndTime);
                    break;
                // No assignment here, so an unknown key silently produces "" instead of an error.
                default:
                    break;
            }
            return returnstr;
        }


        /// <summary>
        /// Builds the stamp-tax JSON body from the grid named "印花税纳税申报(报告)表明细1" in the flattened
        /// map. Rows are turned into saveData entries of rdpzuuid (from L11) and jsje (from L2).
        /// Example with a session id of s1 and one live row where L11 = "u1" and L2 = "1,000.00":
        /// the result is {"UserId": "s1","Parameter": {"yhsbw": {"saveData": [{"rdpzuuid":
        /// "u1","jsje": "1000.00"} ]}}}.
        /// </summary>
        private static string GetSubmitXML_YHS(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            string tcRowData;
            string returnstrjson;
            try
            {

                // The session id is read from shared state rather than passed in. When it is
                // exactly "", a call is made first with the selected company's QYBZZD_1 value,
                // passed twice, and a URL resolved by the "YhsSSSQ1" key. A null sessionId does
                // not match "" and skips this call.
                if (Common.sessionId == "")
                {
                    Common.StampTaxSubordinatePeriod(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, Common.StampTaxServiceUrl("YhsSSSQ1"));
                }
                // The indexer throws KeyNotFoundException if no grid with this exact name was
                // flattened in, which happens when none of the input templates carries it. The
                // catch below passes that exception on to the caller.
                ReportDataGrid<SB_MBBEntity> EntityReport1 = dicReports["印花税纳税申报(报告)表明细1"];
                // Opens the outer object, the Parameter and yhsbw objects, and the saveData array.
                // The value of Common.sessionId at this point goes in as UserId, so it reflects
                // any change made by the call above.
                tcRowData = "{\"UserId\": \"" + Common.sessionId
                                         + "\",\"Parameter\": {\"yhsbw\": {\"saveData\": [";
                // With zero rows the array stays empty, and the final text ends with "[ ]}}}".
                if (EntityReport1.DataSource.Count > 0)
                { //提交数据存在
                    foreach (var item in EntityReport1.DataSource) { //应纳税额
						// The default amount is used when L2 is null or empty, so every live row
						// still gets a jsje value.
						String L2Value = "0.00";
						if(item.L2!=null && item.L2!="")
						{
							// Thousands separators are stripped so the amount is a plain number
							// string. Example: "12,345.60" becomes "12345.60". Other characters
							// pass through untouched.
							L2Value = item.L2.Replace(",","");
						}
                        // Rows marked Delete are left out of the payload, but their L2 is still
                        // read and normalised above. Each kept row adds one object followed by a
                        // comma.
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                            tcRowData += "{\"rdpzuuid\": \"" + item.L11 + "\",\"jsje\": \"" + L2Value + "\"},";
                    }
                    // Removes the comma left after the last appended object. Example: "[{a},{b},"
                    // becomes "[{a},{b}". If every row was a Delete row, the text ends in "[" and
                    // nothing is trimmed.
                    tcRowData = tcRowData.TrimEnd(',');
                }
                // Closes the saveData array and the yhsbw, Parameter and outer objects, in that
                // order, matching the three objects and one array opened above.
                tcRowData += " ]}}}";
                returnstrjson = tcRowData;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing grid name or an exception from the session call,
                // goes back to the caller with no partial JSON returned.
                throw ex;
            }
            // This is only reached when the build finished. It returns the full JSON text, not
            // XML, despite the method's name pattern.
            return returnstrjson;
        }
        #endregion
    }
}
