/*
 * Static helpers that build code-to-name dictionaries, turn message codes into display text, parse
 * and length-check strings, and lock cells in a report grid. Some dictionaries are read from local
 * or server parameter rows. Others are literal lists that are cleared and refilled into shared
 * static fields on each call, and that field is returned by reference. The message methods try the
 * local message table first, then the server, and fall back to the code itself. For the grid,
 * GetPublicXFSEntity reads two fields per row and classifies each row with CheckCJOrCL. The list
 * overload of SetJMMXBCJORCL then matches grid rows by BBXMBM and makes column pairs read-only
 * according to that classification.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using System.Linq.Expressions;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksums;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client
{
    public static partial class Common
    {
        /// <summary>
        /// 查询化学代码描述
        /// </summary>
        /// <returns>化学信息字典</returns>
        public static Dictionary<string, string> QueryHXDMMX()
        {
            // Keys are the SCBM codes and values the SCMC names of the parameter rows selected
            // below. A null or empty result yields an empty dictionary, not null.
            Dictionary<string, string> dicUNCodes = new Dictionary<string, string>();
            // Only ZJ_CSLJGL is set on the entity passed as the screening criterion, so that fixed
            // value alone decides which rows come back.
            List<UC_CSGLEntity> tempUN = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity() { ZJ_CSLJGL = "930DE91E041ABCDABCD6C9ABCD000001" });
            if (tempUN != null && tempUN.Count > 0)
            {
                foreach (UC_CSGLEntity item in tempUN)
                {
                    // Add throws ArgumentException if two rows share an SCBM and
                    // ArgumentNullException for a null SCBM. Unlike BindingDictionary, duplicates
                    // are not skipped here.
                    dicUNCodes.Add(item.SCBM, item.SCMC);
                }
            }
            return dicUNCodes;
        }

        /// <summary>
        /// 消息框显示
        /// </summary>
        /// <param name="XXBM">消息编码</param>
        /// <param name="Listparam">参数列表</param>
        /// <returns>返回注释消息</returns>
        public static string MessageShow(string XXBM, object[] Listparam)
        {
            // Resolution order is local table, then server, then the raw code. The catch only
            // rethrows, so lookup and formatting errors reach the caller unchanged.
            try
            {
                // Stays null when XXBM is null or empty, and that null is what the method returns.
                string strInfo = null;
                UC_SB_XXGLEntity XXGLInfo = new UC_SB_XXGLEntity();
                UC_SB_XXGLBLL XXGLInfoBLL = new UC_SB_XXGLBLL();
                SB_XXGLEntity XXGLInfoServer = new SB_XXGLEntity();
                //获取消息编码
                if (!string.IsNullOrEmpty(XXBM))
                {
                    //从本地数据库中获取消息内容
                    XXGLInfo = XXGLInfoBLL.QueryUC_SB_XXGLByXXBM(XXBM);
                    // A local hit wins and the server is not queried. ZSXX is used as a composite
                    // format string: with ZSXX "{0} rows saved" and Listparam {5}, the result is
                    // "5 rows saved". A placeholder index beyond Listparam's length throws
                    // FormatException.
                    if (XXGLInfo != null)
                    {
                        //获取消息内容字符
                        strInfo = string.Format(XXGLInfo.ZSXX, Listparam);
                    }
                    else
                    {
                        //从服务器中获取消息内容
                        XXGLInfoServer = ServerConfigManager.QuerySB_XXGLByXXBM(XXBM);
                        // The server row is formatted the same way as the local one, with the same
                        // Listparam.
                        if (XXGLInfoServer != null)
                        {
                            //获取消息内容字符
                            strInfo = string.Format(XXGLInfoServer.ZSXX, Listparam);
                        }
                        else
                        {
                            // When neither source has the code, the code itself becomes the text
                            // and Listparam is ignored.
                            strInfo = XXBM;
                        }
                    }
                }
                return strInfo;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 消息框显示,新的消息框
        /// </summary>
        /// <param name="XXBM">消息编码</param>
        /// <param name="Listparam">参数列表</param>
        /// <returns>返回注释消息</returns>
        public static NewMessageEntity NewMessageShow(string XXBM, object[] Listparam)
        {
            // Same lookup order as MessageShow, but the text is wrapped in a NewMessageEntity
            // together with the code and a title taken from the server row.
            try
            {
                // Returned with no properties set when XXBM is null or empty.
                NewMessageEntity entity = new NewMessageEntity();
                string strInfo = null;
                UC_SB_XXGLEntity XXGLInfo = new UC_SB_XXGLEntity();
                UC_SB_XXGLBLL XXGLInfoBLL = new UC_SB_XXGLBLL();
                // Starting this as a new entity rather than null matters for the Title check
                // below. That check fails only when the server lookup actually ran and returned
                // null.
                SB_XXGLEntity XXGLInfoServer = new SB_XXGLEntity();
                //获取消息编码
                if (!string.IsNullOrEmpty(XXBM))
                {
                    //从本地数据库中获取消息内容
                    XXGLInfo = XXGLInfoBLL.QueryUC_SB_XXGLByXXBM(XXBM);
                    if (XXGLInfo != null)
                    {
                        //获取消息内容字符
                        strInfo = string.Format(XXGLInfo.ZSXX, Listparam);
                    }
                    else
                    {
                        //从服务器中获取消息内容
                        XXGLInfoServer = ServerConfigManager.QuerySB_XXGLByXXBM(XXBM);
                        if (XXGLInfoServer != null)
                        {
                            // Listparam must be non-null here. With no parameters, the server text
                            // is used verbatim, so braces in it are not parsed as placeholders.
                            // The local branch above formats even when Listparam is empty, so a
                            // local ZSXX containing "{0}" with no parameters throws
                            // FormatException.
                            if (Listparam.Count() > 0)
                            {
                                //获取消息内容字符
                                strInfo = string.Format(XXGLInfoServer.ZSXX, Listparam);
                            }
                            else
                            {
                                strInfo = XXGLInfoServer.ZSXX;
                            }
                        }
                        else
                        {
                            strInfo = XXBM;
                        }
                    }

                    // XXBM and XXDM both receive the message code, and XXNR receives the resolved
                    // text or the code fallback.
                    entity.XXBM = XXBM;
                    entity.XXNR = strInfo;
                    entity.XXDM =XXBM;
                    // If the local row was found, XXGLInfoServer still holds the empty entity
                    // created above, so Title takes that entity's BY1. If the server returned a
                    // row, Title is that row's BY1. Only a null server result leaves Title unset.
                    if (XXGLInfoServer !=null)
                    {
                        entity.Title = XXGLInfoServer.BY1;
                    }
                }
                return entity;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 消息框显示,新的消息框
        /// </summary>
        /// <param name="XXBM">消息编码</param>
        /// <returns>返回注释消息</returns>
        public static NewMessageEntity NewMessageShow(string XXBM)
        {
            // Parameterless variant: ZSXX is returned verbatim from whichever source has it. There
            // is no string.Format call, so brace characters in the text never cause a
            // FormatException.
            try
            {
                NewMessageEntity entity = new NewMessageEntity();
                string strInfo = null;
                UC_SB_XXGLEntity XXGLInfo = new UC_SB_XXGLEntity();
                UC_SB_XXGLBLL XXGLInfoBLL = new UC_SB_XXGLBLL();
                SB_XXGLEntity XXGLInfoServer = new SB_XXGLEntity();
                //获取消息编码
                if (!string.IsNullOrEmpty(XXBM))
                {
                    //从本地数据库中获取消息内容
                    XXGLInfo = XXGLInfoBLL.QueryUC_SB_XXGLByXXBM(XXBM);
                    if (XXGLInfo != null)
                    {
                        //获取消息内容字符
                        strInfo = XXGLInfo.ZSXX;
                    }
                    else
                    {
                        //从服务器中获取消息内容
                        XXGLInfoServer = ServerConfigManager.QuerySB_XXGLByXXBM(XXBM);
                        if (XXGLInfoServer != null)
                        {
                            //获取消息内容字符
                            strInfo = XXGLInfoServer.ZSXX;
                            
                        }
                        else
                        {
                            strInfo = XXBM;
                        }
                    }

                    entity.XXBM = XXBM;
                    entity.XXNR = strInfo;
                    // Unlike the overload with parameters, Title is never set here.
                    entity.XXDM = XXBM;
                }
                return entity;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 消费税品目
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> XFSZSPM()
        {
            // Rebuilds the shared static dicBattery on every call and returns that same instance.
            // A reference kept from an earlier call therefore sees each refill, and a caller that
            // modifies the returned dictionary modifies the shared one.
            try
            {
                // Clearing first keeps a repeated call from throwing ArgumentException on keys
                // that are already present.
                dicBattery.Clear();
                dicBattery.Add("101021601", "电池（不含铅蓄电池）");
                dicBattery.Add("101021699", "铅蓄电池");
                // Keys mix nine-digit codes with two-digit codes, so lookups must use the exact
                // string, for example "01" and not "1".
                dicBattery.Add("01", "无汞原电池");
                dicBattery.Add("02", "金属氢化物镍蓄电池");
                dicBattery.Add("03", "锂原电池");
                dicBattery.Add("04", "锂离子蓄电池");
                dicBattery.Add("05", "全钒液流电池");
                dicBattery.Add("06", "燃料电池");
                dicBattery.Add("07", "太阳能电池");
                dicBattery.Add("101021700", "涂料");

                return dicBattery;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 证件类型
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> DicZJZL()
        {


            // Same refill pattern on the shared dZJZL field: it is cleared, refilled, and the
            // field itself is returned. Without the Clear, a second call would throw
            // ArgumentException on the first repeated key.
            dZJZL.Clear();
            // An empty code with an empty name is added first, so an empty selection value still
            // has a matching key.
            dZJZL.Add("", "");
            dZJZL.Add("227", "中国护照");
            dZJZL.Add("228", "城镇退役士兵自谋职业证");
            dZJZL.Add("101", "组织机构代码证");
            dZJZL.Add("199", "其他单位证件");
            dZJZL.Add("201", "居民身份证");
            dZJZL.Add("202", "军官证");
            dZJZL.Add("203", "武警警官证");
            dZJZL.Add("204", "士兵证");
            dZJZL.Add("205", "军队离退休干部证");
            dZJZL.Add("206", "残疾人证");
            dZJZL.Add("207", "残疾军人证（1-8级）");
            dZJZL.Add("208", "外国护照");
            dZJZL.Add("210", "港澳居民来往内地通行证");
            dZJZL.Add("212", "中华人民共和国往来港澳通行证");
            dZJZL.Add("213", "台湾居民来往大陆通行证");
            dZJZL.Add("214", "大陆居民往来台湾通行证");
            dZJZL.Add("215", "外国人居留证");
            dZJZL.Add("216", "外交官证");
            dZJZL.Add("217", "领事馆证");
            dZJZL.Add("218", "海员证");
            dZJZL.Add("219", "香港身份证");
            dZJZL.Add("220", "台湾身份证");
            dZJZL.Add("221", "澳门身份证");
            dZJZL.Add("222", "外国人身份证件");
            dZJZL.Add("224", "就业失业登记证");
            dZJZL.Add("225", "退休证");
            dZJZL.Add("226", "离休证");
            dZJZL.Add("299", "其他个人证件");
            // Codes are not added in numeric order; "233" and "234" come after "299". Keys are
            // compared as strings, so order has no effect on lookup.
            dZJZL.Add("233", "外国人永久居留证");
            dZJZL.Add("234", "就业创业证");
            return dZJZL;
        }


        /// <summary>
        /// 国家地区代码与名称
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GJDQDMMC()
        {
            // Same clear-and-refill pattern on the shared Initdic field, which is returned by
            // reference. Any caller holding it sees the contents reset on the next call.
            try
            {

                // Keys are three-character strings that keep leading zeros, so "004" and "4" are
                // different keys. Entries are added in no code order.
                Initdic.Clear();
                Initdic.Add("818", "阿拉伯埃及共和国");
                Initdic.Add("222", "萨尔瓦多共和国");
                Initdic.Add("226", "赤道几内亚共和国");
                Initdic.Add("232", "厄立特里亚国");
                Initdic.Add("233", "爱沙尼亚共和国");
                Initdic.Add("231", "埃塞俄比亚联邦民主共和国");
                Initdic.Add("238", "福克兰群岛（马尔维纳斯）");
                Initdic.Add("234", "法罗群岛");
                Initdic.Add("242", "斐济群岛共和国");
                Initdic.Add("246", "芬兰共和国");
                Initdic.Add("250", "法兰西共和国");
                Initdic.Add("254", "法属圭亚那");
                Initdic.Add("258", "法属波利尼西亚");
                Initdic.Add("260", "法属南部领地");
                Initdic.Add("266", "加蓬共和国");
                Initdic.Add("270", "冈比亚共和国");
                Initdic.Add("268", "格鲁吉亚");
                Initdic.Add("276", "德意志联邦共和国");
                Initdic.Add("288", "加纳共和国");
                Initdic.Add("292", "直布罗陀");
                Initdic.Add("300", "希腊共和国");
                Initdic.Add("304", "格陵兰");
                Initdic.Add("308", "格林纳达");
                Initdic.Add("312", "瓜德罗普");
                Initdic.Add("316", "关岛");
                Initdic.Add("320", "危地马拉共和国");
                Initdic.Add("324", "几内亚共和国");
                Initdic.Add("624", "几内亚比绍共和国");
                Initdic.Add("328", "圭亚那合作共和国");
                Initdic.Add("332", "海地共和国");
                Initdic.Add("334", "赫德岛和麦克唐纳岛");
                Initdic.Add("340", "洪都拉斯共和国");
                Initdic.Add("348", "匈牙利共和国");
                Initdic.Add("352", "冰岛共和国");
                Initdic.Add("356", "印度共和国");
                Initdic.Add("360", "印度尼西亚共和国");
                Initdic.Add("364", "伊朗伊斯兰共和国");
                Initdic.Add("368", "伊拉克共和国");
                Initdic.Add("372", "爱尔兰");
                Initdic.Add("376", "以色列国");
                Initdic.Add("380", "意大利共和国");
                Initdic.Add("388", "牙买加");
                Initdic.Add("392", "日本国");
                Initdic.Add("400", "约旦哈希姆王国");
                Initdic.Add("398", "哈萨克斯坦共和国");
                Initdic.Add("404", "肯尼亚共和国");
                Initdic.Add("296", "基里巴斯共和国");
                Initdic.Add("408", "朝鲜民主主义人民共和国");
                Initdic.Add("410", "大韩民国");
                Initdic.Add("414", "科威特国");
                Initdic.Add("417", "吉尔吉斯共和国");
                Initdic.Add("418", "老挝人民民主共和国");
                Initdic.Add("428", "拉脱维亚共和国");
                Initdic.Add("422", "黎巴嫩共和国");
                Initdic.Add("426", "莱索托王国");
                Initdic.Add("430", "利比里亚共和国");
                Initdic.Add("434", "大阿拉伯利比亚人民社会主义民众国");
                Initdic.Add("438", "列支敦士登公国");
                Initdic.Add("440", "立陶宛共和国");
                Initdic.Add("442", "卢森堡大公国");
                Initdic.Add("807", "前南斯拉夫马其顿共和国");
                Initdic.Add("450", "马达加斯加共和国");
                Initdic.Add("454", "马拉维共和国");
                Initdic.Add("458", "马来西亚");
                Initdic.Add("462", "马尔代夫共和国");
                Initdic.Add("466", "马里共和国");
                Initdic.Add("470", "马耳他共和国");
                Initdic.Add("584", "马绍尔群岛共和国");
                Initdic.Add("474", "马提尼克");
                Initdic.Add("478", "毛里塔尼亚伊斯兰共和国");
                Initdic.Add("480", "毛里求斯共和国");
                Initdic.Add("175", "马约特");
                Initdic.Add("484", "墨西哥合众国");
                Initdic.Add("583", "密克罗尼西亚联邦");
                Initdic.Add("498", "摩尔多瓦共和国");
                Initdic.Add("492", "摩纳哥公国");
                Initdic.Add("496", "蒙古国");
                Initdic.Add("500", "蒙特塞拉特");
                Initdic.Add("504", "摩洛哥王国");
                Initdic.Add("508", "莫桑比克共和国");
                Initdic.Add("104", "缅甸联邦");
                Initdic.Add("516", "纳米比亚共和国");
                Initdic.Add("520", "瑙鲁共和国");
                Initdic.Add("524", "尼泊尔王国");
                Initdic.Add("528", "荷兰王国");
                Initdic.Add("530", "荷属安的列斯");
                Initdic.Add("540", "新喀里多尼亚");
                Initdic.Add("554", "新西兰");
                Initdic.Add("558", "尼加拉瓜共和国");
                Initdic.Add("562", "尼日尔共和国");
                Initdic.Add("566", "尼日利亚联邦共和国");
                Initdic.Add("570", "纽埃");
                Initdic.Add("574", "诺福克岛");
                Initdic.Add("580", "北马里亚纳自由联邦");
                Initdic.Add("578", "挪威王国");
                Initdic.Add("512", "阿曼苏丹国");
                Initdic.Add("586", "巴基斯坦伊斯兰共和国");
                Initdic.Add("585", "帕劳共和国");
                Initdic.Add("275", "巴勒斯坦国");
                Initdic.Add("591", "巴拿马共和国");
                Initdic.Add("598", "巴布亚新几内亚独立国");
                Initdic.Add("600", "巴拉圭共和国");
                Initdic.Add("604", "秘鲁共和国");
                Initdic.Add("608", "菲律宾共和国");
                Initdic.Add("612", "皮特凯恩");
                Initdic.Add("616", "波兰共和国");
                Initdic.Add("620", "葡萄牙共和国");
                Initdic.Add("630", "波多黎各");
                Initdic.Add("634", "卡塔尔国");
                Initdic.Add("638", "留尼汪");
                Initdic.Add("642", "罗马尼亚");
                Initdic.Add("643", "俄罗斯联邦");
                Initdic.Add("646", "卢旺达共和国");
                Initdic.Add("654", "圣赫勒拿");
                Initdic.Add("659", "圣基茨和尼维斯联邦");
                Initdic.Add("662", "圣卢西亚");
                Initdic.Add("666", "圣皮埃尔和密克隆");
                Initdic.Add("670", "圣文森特和格林纳丁斯");
                Initdic.Add("882", "萨摩亚独立国");
                Initdic.Add("674", "圣马力诺共和国");
                Initdic.Add("678", "圣多美和普林西比民主共和国");
                Initdic.Add("682", "沙特阿拉伯王国");
                Initdic.Add("686", "塞内加尔共和国");
                Initdic.Add("690", "塞舌尔共和国");
                Initdic.Add("694", "塞拉利昂共和国");
                Initdic.Add("702", "新加坡共和国");
                Initdic.Add("703", "斯洛伐克共和国");
                Initdic.Add("705", "斯洛文尼亚共和国");
                // The leading zero is part of the key here, as with "004" and "092", so a caller
                // holding a numeric code must pad it to three digits before lookup.
                Initdic.Add("090", "所罗门群岛");
                Initdic.Add("706", "索马里共和国");
                Initdic.Add("710", "南非共和国");
                Initdic.Add("239", "南乔治亚岛和南桑德韦奇岛");
                Initdic.Add("724", "西班牙王国");
                Initdic.Add("144", "斯里兰卡民主社会主义共和国");
                Initdic.Add("736", "苏丹共和国");
                Initdic.Add("740", "苏里南共和国");
                Initdic.Add("744", "斯瓦尔巴岛和扬马延岛");
                Initdic.Add("748", "斯威士兰王国");
                Initdic.Add("752", "瑞典王国");
                Initdic.Add("756", "瑞士联邦");
                Initdic.Add("760", "阿拉伯叙利亚共和国");
                Initdic.Add("762", "塔吉克斯坦共和国");
                Initdic.Add("834", "坦桑尼亚联合共和国");
                Initdic.Add("764", "泰王国");
                Initdic.Add("768", "多哥共和国");
                Initdic.Add("772", "托克劳");
                Initdic.Add("776", "汤加王国");
                Initdic.Add("780", "特立尼达和多巴哥共和国");
                Initdic.Add("788", "突尼斯共和国");
                Initdic.Add("792", "土耳其共和国");
                Initdic.Add("795", "土库曼斯坦");
                Initdic.Add("796", "特克斯和凯科斯群岛");
                Initdic.Add("798", "图瓦卢");
                Initdic.Add("800", "乌干达共和国");
                Initdic.Add("804", "乌克兰");
                Initdic.Add("784", "阿拉伯联合酋长国");
                Initdic.Add("826", "大不列颠及北爱尔兰联合王国");
                Initdic.Add("840", "美利坚合众国");
                Initdic.Add("581", "美国本土外小岛屿");
                Initdic.Add("858", "乌拉圭东岸共和国");
                Initdic.Add("860", "乌兹别克斯坦共和国");
                Initdic.Add("548", "瓦努阿图共和国");
                Initdic.Add("336", "梵蒂冈城国");
                Initdic.Add("862", "委内瑞拉共和国");
                Initdic.Add("704", "越南社会主义共和国");
                Initdic.Add("092", "英属维尔京群岛");
                Initdic.Add("850", "美属维尔京群岛");
                Initdic.Add("876", "瓦利斯和富图纳");
                Initdic.Add("732", "西撒哈拉");
                Initdic.Add("887", "也门共和国");
                Initdic.Add("891", "南斯拉夫联盟共和国");
                Initdic.Add("894", "赞比亚共和国");
                Initdic.Add("716", "津巴布韦共和国");
                Initdic.Add("499", "黑山");
                Initdic.Add("688", "塞尔维亚");
                Initdic.Add("004", "阿富汗");
                Initdic.Add("008", "阿尔巴尼亚共和国");
                Initdic.Add("012", "阿尔及利亚民主人民共和国");
                Initdic.Add("016", "美属萨摩亚");
                Initdic.Add("020", "安道尔公国");
                Initdic.Add("024", "安哥拉共和国");
                Initdic.Add("660", "安圭拉");
                Initdic.Add("010", "南极洲");
                Initdic.Add("028", "安提瓜和巴布达");
                Initdic.Add("032", "阿根廷共和国");
                Initdic.Add("051", "亚美尼亚共和国");
                Initdic.Add("533", "阿鲁巴");
                Initdic.Add("036", "澳大利亚联邦");
                Initdic.Add("040", "奥地利共和国");
                Initdic.Add("031", "阿塞拜疆共和国");
                Initdic.Add("044", "巴哈马联邦");
                Initdic.Add("048", "巴林国");
                Initdic.Add("050", "盂加拉人民共和国");
                Initdic.Add("052", "巴巴多斯");
                Initdic.Add("112", "白俄罗斯共和国");
                Initdic.Add("056", "比利时王国");
                Initdic.Add("084", "伯利兹");
                Initdic.Add("204", "贝宁共和国");
                Initdic.Add("060", "百慕大");
                Initdic.Add("064", "不丹王国");
                Initdic.Add("068", "玻利维亚共和国");
                Initdic.Add("070", "波斯尼亚和黑塞哥维那");
                Initdic.Add("072", "博茨瓦纳共和国");
                Initdic.Add("074", "布维岛");
                Initdic.Add("076", "巴西联邦共和国");
                Initdic.Add("086", "英属印度洋领地");
                Initdic.Add("096", "文莱达鲁萨兰国");
                Initdic.Add("100", "保加利亚共和国");
                Initdic.Add("854", "布基纳法索");
                Initdic.Add("108", "布隆迪共和国");
                Initdic.Add("116", "柬埔寨王国");
                Initdic.Add("120", "喀麦隆共和国");
                Initdic.Add("124", "加拿大");
                Initdic.Add("132", "佛得角共和国");
                Initdic.Add("136", "开曼群岛");
                Initdic.Add("140", "中非共和国");
                Initdic.Add("148", "乍得共和国");
                Initdic.Add("152", "智利共和国");
                Initdic.Add("156", "中华人民共和国");
                Initdic.Add("344", "中国香港特别行政区");
                Initdic.Add("446", "中国澳门特别行政区");
                Initdic.Add("158", "中国台湾");
                Initdic.Add("162", "圣诞岛");
                Initdic.Add("166", "科科斯（基林）群岛");
                Initdic.Add("170", "哥伦比亚共和国");
                Initdic.Add("174", "科摩罗伊斯兰联邦共和国");
                Initdic.Add("178", "刚果共和国");
                Initdic.Add("180", "刚果民主共和国");
                Initdic.Add("184", "库克群岛");
                Initdic.Add("188", "哥斯达黎加共和国");
                Initdic.Add("384", "科特迪瓦共和国");
                Initdic.Add("191", "克罗地亚共和国");
                Initdic.Add("192", "古巴共和国");
                Initdic.Add("196", "塞浦路斯共和国");
                Initdic.Add("203", "捷克共和国");
                Initdic.Add("208", "丹麦王国");
                Initdic.Add("262", "吉布提共和国");
                Initdic.Add("212", "多米尼克国");
                Initdic.Add("214", "多米尼加共和国");
                Initdic.Add("626", "东帝汶");
                Initdic.Add("218", "厄瓜多尔共和国");

                return Initdic;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 关联类型
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GLLXDMMC()
        {
            // Same pattern on the shared InitGLLXdic. The eight entries use codes "01" to "07"
            // plus "99", while the letter at the start of each name runs A to H.
            try
            {

                InitGLLXdic.Clear();
                InitGLLXdic.Add("01", "A.控股关联");
                InitGLLXdic.Add("02", "B.融资关联");
                InitGLLXdic.Add("03", "C.委派高管关联");
                InitGLLXdic.Add("04", "D.任职高管关联");
                InitGLLXdic.Add("05", "E.生产经营特许权控制关联");
                InitGLLXdic.Add("06", "F.购销控制关联");
                InitGLLXdic.Add("07", "G.劳务控制关联");
                InitGLLXdic.Add("99", "H.其他关联");

                return InitGLLXdic;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 绑定基础数据字典
        /// </summary>
        /// <param name="stLXBM">类型编码</param>
        /// <returns>序号与名称绑定字典</returns>
        public static Dictionary<string, string> BindingDictionary(string stLXBM)
        {
            // The rows for the given type code come from the server. A null list would throw
            // NullReferenceException at the foreach.
            List<US_CSGLEntity> ListUS_CSGL =ServerConfigManager.ScreenUS_CSGLByLXBM(stLXBM);
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            foreach (US_CSGLEntity item in ListUS_CSGL)
            {
                // When several rows share an SCBM, the first row's name is kept and later ones are
                // skipped, instead of throwing as in QueryHXDMMX.
                if (!dictionary.ContainsKey(item.SCBM))
                {
                    dictionary.Add(item.SCBM, item.SCMC);
                }
            }
            return dictionary;
        }

        /// <summary>
        /// 解析字符串为申报关联交易实体结构
        /// </summary>
        /// <param name="resolveString"></param>
        /// <returns></returns>
        public static List<ResolveResultEntity> ResolveString(string resolveString)
        {

            // Input is a list of name=value pairs separated by '|', and empty segments such as the
            // one between "||" are dropped. For example, "A=1|B=|C" gives A→"1", B→"" and C→"". A
            // null input throws NullReferenceException.
            string[] array = resolveString.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            List<ResolveResultEntity> list = new List<ResolveResultEntity>();
            foreach (var item in array)
            {
                // Because of RemoveEmptyEntries, "B=" splits to just {"B"}, and "=5" splits to
                // just {"5"}, which then becomes a name with an empty value. A segment that is
                // only "=" splits to nothing, and array2[0] throws IndexOutOfRangeException.
                var array2 = item.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                ResolveResultEntity entity = new ResolveResultEntity();
                entity.Name = array2[0];
                // Pieces after the second are discarded, so "A=1=2" yields the value "1".
                if (array2.Count() != 1)
                {
                    entity.Value = array2[1];
                }
                else
                {
                    entity.Value = "";
                }
                list.Add(entity);
            }
            return list;

        }

        /// <summary>
        /// 检查字符串的字节长度是否超出限制
        /// </summary>
        /// <param name="returnString"></param>
        /// <param name="byt">长度</param>
        /// <returns>超长时返回提示信息，否则返回null</returns>
        public static string returnString(string returnString, int byt)
        {
            // Length is measured in bytes of Encoding.Default, not in characters, so one non-ASCII
            // character can count as several bytes depending on that encoding. A null input throws
            // ArgumentNullException.
            int byteLen = Encoding.Default.GetByteCount(returnString);
            // The limit is inclusive: with byt = 10, ten ASCII characters pass and eleven return
            // the message. A null return means the input fits.
            if (byteLen > byt)
            {
                return "输入内容过长，请重新输入！";
            }
            return null;
        }

        #region 减免税设备明细测算行设置
        /// <summary>
        /// 设置减免设备明细行对应列为只读
        /// </summary>
        /// <param name="rdgLiquorJMSBMX"></param>
        /// <param name="row">行号</param>
        /// <param name="ISCJ">是否创建</param>
        public static void SetJMMXBCJORCL(ReportDataGrid<LiquorJMSBMXEntity> rdgLiquorJMSBMX, int row, bool ISCJ)
        {
            // Columns are addressed by string keys and rows by the row index converted to text.
            // This only ever sets cells to read-only and never clears the flag, so cells locked by
            // an earlier call stay locked.
            try
            {
                // ISCJ false locks columns "4" and "5"; ISCJ true locks columns "6" and "7".
                if (!ISCJ)
                {
                    rdgLiquorJMSBMX.SetCellIsReadOnly("4", row.ToString(), true);
                    rdgLiquorJMSBMX.SetCellIsReadOnly("5", row.ToString(), true);
                }
                else
                {
                    rdgLiquorJMSBMX.SetCellIsReadOnly("6", row.ToString(), true);
                    rdgLiquorJMSBMX.SetCellIsReadOnly("7", row.ToString(), true);
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        /// <summary>
        /// 设置对应减免行单元格是否可以编辑 只读非只读
        /// </summary>
        /// <param name="rdgLiquorJMSBMX">消费税 减免明细</param>
        /// <param name="RowCJOrCL">判断是否为测算行</param>
        /// <param name="row">明行</param>
        private static void SetJMMXBCJORCL(ReportDataGrid<LiquorJMSBMXEntity> rdgLiquorJMSBMX, SetRowCJOrCL RowCJOrCL, int row)
        {
            // Maps a row classification to column locks. ALLNOT locks all four columns by running
            // both branches, CJ locks "6" and "7", and CL locks "4" and "5". ALL, or any other
            // value, changes nothing.
            try
            {
                if (RowCJOrCL == SetRowCJOrCL.ALLNOT)
                {
                    //CJ和CL都为只读
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row,true);
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row,false);
                }
                else if (RowCJOrCL == SetRowCJOrCL.CJ)
                {
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row, true);
                }
                else if (RowCJOrCL == SetRowCJOrCL.CL)
                {
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row,false);
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        /// <summary>
        /// 设置对应行是减免行还是测算行
        /// 只设置行是否为只读
        /// </summary>
        /// <param name="rdgJMSBMX"></param>
        /// <returns></returns>
        public static void SetJMMXBCJORCL(ReportDataGrid<LiquorJMSBMXEntity> rdgJMSBMX, List<XFS_PublicEntity> listXFSPublic)
        {
            // Expects each entry in listXFSPublic to carry a RowCJORCL classification, as
            // GetPublicXFSEntity produces. Nothing happens if either the list or the grid's data
            // source is empty. A null list throws at Count.
            try
            {
                if (listXFSPublic.Count>0 && rdgJMSBMX.DataSource.Count > 0)
                {
                    for (int row = 0; row < rdgJMSBMX.DataSource.Count; row++)
                    {
                        // Grid rows are matched to classifications by BBXMBM. When several entries
                        // share a code, only the first is used. Rows with no match keep their
                        // current cell states.
                        List<XFS_PublicEntity> XfsInfo = listXFSPublic.Where(c=>c.BBXMBM == rdgJMSBMX.DataSource[row].BBXMBM).ToList();
                        // Where returns an empty list rather than null, so the Count test is the
                        // check that matters.
                        if (XfsInfo != null && XfsInfo.Count > 0)
                        {
                            SetJMMXBCJORCL(rdgJMSBMX, XfsInfo[0].RowCJORCL, row);
                        }
                    }
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        /// <summary>
        /// 判断数值是否不为0
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private static bool CheckValue(string Value)
        {
            // Null, empty, "*" and "— —" count as not nonzero. Anything else must parse as a
            // double under the current culture, or FormatException propagates. For example, "0.00"
            // gives false and "0.5" gives true.
            try
            {
                if (!string.IsNullOrEmpty(Value) && !Value.Equals("*") && !Value.Equals("— —"))
                {
                    double Val = double.Parse(Value);
                    if (Val!=0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        /// <summary>
        /// 设置减免行数值，是测算行还是创建行
        /// </summary>
        /// <param name="XFS_Public">消费税信息</param>
        private static void CheckCJOrCL(XFS_PublicEntity XFS_Public)
        {
            // Writes the classification into RowCJORCL. DESL and BLSL both nonzero gives ALL, only
            // BLSL gives CJ, only DESL gives CL, and neither gives ALLNOT. For example, DESL "0"
            // and BLSL "2.5" give CJ, which later locks columns "6" and "7".
            try
            {
                // The both-nonzero case must be tested first; otherwise a row with both values set
                // would stop at the CJ branch and never reach ALL.
                if (CheckValue(XFS_Public.DESL) && CheckValue(XFS_Public.BLSL))
                {
                    XFS_Public.RowCJORCL = SetRowCJOrCL.ALL;
                }
                else if (CheckValue(XFS_Public.BLSL))
                {
                    XFS_Public.RowCJORCL = SetRowCJOrCL.CJ;
                }
                else if (CheckValue(XFS_Public.DESL))
                {
                    XFS_Public.RowCJORCL = SetRowCJOrCL.CL;
                }
                else
                {
                    XFS_Public.RowCJORCL = SetRowCJOrCL.ALLNOT;
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        /// <summary>
        /// 获取消费信息
        /// </summary>
        /// <param name="JMSBMX"></param>
        /// <returns></returns>
        public static List<XFS_PublicEntity> GetPublicXFSEntity(ReportDataGrid<LiquorJMSBMXEntity> JMSBMX)
        {
            // Builds one classification entry for each grid row where at least one of the two
            // fields is non-empty. Rows with both fields empty are left out, so the list overload
            // of SetJMMXBCJORCL leaves them untouched.
            List<XFS_PublicEntity> ListXFSEntity = new List<XFS_PublicEntity>();
            foreach (var item in JMSBMX.DataSource)
            {
                if (!string.IsNullOrEmpty(item.SYSL_CJDL) || !string.IsNullOrEmpty(item.SYSL_CLDL))
                {
                    XFS_PublicEntity XFSEntity = new XFS_PublicEntity();
                    // SYSL_CLDL feeds DESL and SYSL_CJDL feeds BLSL. CheckCJOrCL reads these two
                    // to choose the row's classification.
                    XFSEntity.DESL = item.SYSL_CLDL;
                    XFSEntity.BLSL = item.SYSL_CJDL;
                    XFSEntity.BBXMBM = item.BBXMBM;
                    XFSEntity.ZSPMMC = item.BBXMMC;
                    // Classifying can throw FormatException from CheckValue when either field
                    // holds non-numeric text other than "*" or "— —".
                    CheckCJOrCL(XFSEntity);
                    ListXFSEntity.Add(XFSEntity);
                }
            }

            return ListXFSEntity;
        }
        #endregion
    }
}
