/*
 * Static helpers on the shared Common class fall into three groups. The first builds code-to-name
 * lookup tables, either from parameter rows returned by ServerConfigManager.ScreenUS_CSGL or from
 * fixed pairs. The second maps a function key string to a voucher-kind code in PZZLDM, with SBGZ
 * as a yes/no check over a partly overlapping set of keys. The third holds UI helpers: they close
 * the FabTab tab that directly holds a user control, show modal message and error windows and hand
 * back the result the window set, and fill a Word template. DicQYKJZDS and DicSYML reuse static
 * fields, so every call changes the object that earlier callers were given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.Server.MibetoService;
using FabTab;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 公共配置
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 获取程序的大中小类型
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, Dictionary<string, string>> DicCZDSFLX()
        {
            // The result maps a group key ("0100" to "0500") to the code/name pairs whose code has
            // the matching digit in its second position.
            Dictionary<string, Dictionary<string, string>> dicDSFLX;
            try
            {
                // Because this is created before the null check, a null server result gives an
                // empty outer dictionary rather than five empty groups.
                dicDSFLX = new Dictionary<string, Dictionary<string, string>>();
                Dictionary<string, string> dicCZDSFLX = new Dictionary<string, string>();
                // This uses the same ZJ_CSLJGL filter value as DicCZDSFLXAll, so the two methods
                // read the same rows and differ only in how they shape them.
                List<US_CSGLEntity> arrCZDSFLX = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E41498124rere43397785C3544D98" });
                // Only null is tested here. An empty list still produces all five group keys, each
                // mapped to an empty dictionary.
                if (arrCZDSFLX != null)
                {
                    foreach (US_CSGLEntity entity in arrCZDSFLX)
                    {
                        // SCBM becomes the key and SCMC the value. Add throws on a repeated SCBM,
                        // and the catch rethrows it, so one duplicate code makes the whole lookup
                        // fail.
                        dicCZDSFLX.Add(entity.SCBM, entity.SCMC);
                    }
                    // This is another reference to the same dictionary, not a copy.
                    var tempDicCZDSFLX = dicCZDSFLX;
                    // The grouping reads the second character of each code. For example, code
                    // "0203" gives Substring(1,1) == "2" and goes into group "0200". A code
                    // shorter than two characters makes Substring throw, and codes whose second
                    // character is not 1 to 5 fall into no group.
                    Dictionary<string, string> dicGF = tempDicCZDSFLX.Where(p => p.Key.Substring(1, 1) == "2").ToDictionary(p => p.Key, p => p.Value);
                    dicDSFLX.Add("0200", dicGF);
                    Dictionary<string, string> dicJD = tempDicCZDSFLX.Where(p => p.Key.Substring(1, 1) == "3").ToDictionary(p => p.Key, p => p.Value);
                    dicDSFLX.Add("0300", dicJD);
                    Dictionary<string, string> dicJX = tempDicCZDSFLX.Where(p => p.Key.Substring(1, 1) == "4").ToDictionary(p => p.Key, p => p.Value);
                    dicDSFLX.Add("0400", dicJX);
                    Dictionary<string, string> dicQK = tempDicCZDSFLX.Where(p => p.Key.Substring(1, 1) == "5").ToDictionary(p => p.Key, p => p.Value);
                    dicDSFLX.Add("0500", dicQK);
                    Dictionary<string, string> dicFF = tempDicCZDSFLX.Where(p => p.Key.Substring(1, 1) == "1").ToDictionary(p => p.Key, p => p.Value);
                    // The "0100" group is built from the same source as the others, just added
                    // last. Callers look groups up by key.
                    dicDSFLX.Add("0100", dicFF);
                }
                return dicDSFLX;
            }
            catch (Exception ex)
            {
                // The catch adds no handling: server errors, duplicate keys and Substring failures
                // all reach the caller.
                throw ex;
            }
        }

        /// <summary>
        /// This loads the rows for another ZJ_CSLJGL filter into one flat code-to-name dictionary
        /// with no grouping. A null or empty result gives an empty dictionary, and a repeated SCBM
        /// makes Add throw, which is passed to the caller.
        /// </summary>
        public static Dictionary<string, string> DicCZJYLX()
        {
            Dictionary<string, string> dicCZJYLX;
            try
            {
                dicCZJYLX = new Dictionary<string, string>();
                List<US_CSGLEntity> arrCZJYLX = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E41498124rere43397785C3544D97" });
                // Null and empty results take the same path, and the method returns the empty
                // dictionary created above.
                if (arrCZJYLX != null && arrCZJYLX.Count > 0)
                {
                    foreach (US_CSGLEntity entity in arrCZJYLX)
                    {
                        dicCZJYLX.Add(entity.SCBM, entity.SCMC);
                    }
                }
                return dicCZJYLX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 酒店大中类的型
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> DicCZDSFLXAll()
        {
            Dictionary<string, string> dicCZDSFLX;
            try
            {
                dicCZDSFLX = new Dictionary<string, string>();
                // These are the same rows as DicCZDSFLX, kept flat. It therefore also holds codes
                // that the grouped version drops, such as short codes or codes whose second digit
                // is outside 1 to 5.
                List<US_CSGLEntity> arrCZDSFLX = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E41498124rere43397785C3544D98" });
                if (arrCZDSFLX != null && arrCZDSFLX.Count > 0)
                {
                    foreach (US_CSGLEntity entity in arrCZDSFLX)
                    {
                        // Duplicate SCBM values throw here, just as in the grouped version.
                        dicCZDSFLX.Add(entity.SCBM, entity.SCMC);
                    }
                }
                return dicCZDSFLX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 科技资条
        /// </summary>
        /// <returns></returns>
        public static List<US_CSGLEntity> DicQYKJZDS()
        {
            try
            {
                // DicQYKJZD must be non-null here. The list it holds is cleared before being
                // replaced, so a caller that kept the list from an earlier call finds it emptied.
                DicQYKJZD.Clear();
                // The query entity sets four filter fields. Its SCBYSJ value is the same string as
                // the first key in PZZLDM's switch.
                US_CSGLEntity vent = new US_CSGLEntity()
                {
                    SCBYSJ = "S51e78837f0f74ca5a8c5acdedc667d7",
                    QYBZ = 1,
                    BY3 = 4,
                    ZJ_CSLJGL = "579E414981B44D0ABD097785C1231918"
                };
                // Unlike the other lookups in this class, this call passes false as a second
                // argument to ScreenUS_CSGL.
                List<US_CSGLEntity> arrQYKJZD = ServerConfigManager.ScreenUS_CSGL(vent, false);
                // The static field and the return value are the same list object that the server
                // call returned, with no copy made.
                DicQYKJZD = arrQYKJZD;
                return DicQYKJZD;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 商业秘密
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> DicSYML()
        {
            // dSYML is a shared static dictionary that is cleared and refilled on each call. Every
            // caller gets the same instance, and a change one caller makes is seen by others until
            // the next call resets it.
            dSYML.Clear();
            // The four fixed entries use keys "101" to "104".
            dSYML.Add("101", "功能材料");
            dSYML.Add("102", "结构材料");
            dSYML.Add("103", "微细加工材料");
            dSYML.Add("104", "工艺辅助材料");
            return dSYML;
        }

        /// <summary>
        /// 关键资源
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> DicGJZY()
        {
            // This local has the same name as the static field and hides it. A new dictionary is
            // built on each call, so unlike DicSYML, callers get independent copies with keys
            // "201" to "203".
            Dictionary<string, string> dSYML = new Dictionary<string, string>();
            dSYML.Add("201", "集成电路硅单晶片生长加工设备");
            dSYML.Add("202", "集成电路晶圆芯片生产设备");
            dSYML.Add("203", "集成电路封装测试设备");
            return dSYML;
        }

        /// <summary>
        /// 从字符串中截取指定长度字符
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <param name="Length"></param>
        /// <returns></returns>
        public static string strGetSubstring(string strValue, int StartPoint, int Length)
        {
            try
            {
                // Only Length is checked against the string length, not StartPoint plus Length.
                // "abcdef" with start 2 and length 3 gives "cde". "abc" with length 5 comes back
                // unchanged, and so do null and empty strings. "abcdef" with start 4 and length 3
                // passes the check (3 ≤ 6), but Substring throws, and the exception is rethrown.
                if (!string.IsNullOrEmpty(strValue) && Length <= strValue.Length)
                {
                    strValue = strValue.Substring(StartPoint, Length);
                }
                return strValue;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }




        /// <summary>
        /// 返回凭证种类
        /// </summary>
        /// <param name="StrGNZJ"></param>
        /// <returns></returns>
        public static string PZZLDM(string StrGNZJ)
        {
            try
            {
                // Every case and the default assign a value, so this empty start value is never
                // returned.
                string strPZZLDM = "";
                // Matching is exact, ordinal and case-sensitive. A key in different case, and a
                // null key, match no case and go to the default branch.
                switch (StrGNZJ)
                {
                    case "S51e78837f0f74ca5a8c5acdedc667d7":
                        strPZZLDM = "BDA0610994";
                        break;
                    // This case and the next map two different keys to the same code, ZL1001019.
                    case "F84A49E54E744E6D999B0127326A6883"://仓租收入
                        strPZZLDM = "ZL1001024";
                        break;
                    case "JID82HFK9C094FAIBFD678D02D23FGYX"://仓租收入（过夜）
                        strPZZLDM = "ZL1001019";
                        break;
                    case "F84A49E54E744E6D999B0127326A6884":
                        strPZZLDM = "NZL1001024";
                        break;
                    // Several cases stack two keys onto one code. In many of these pairs only one
                    // key is also listed in SBGZ. For example, F71AFE80700F1D68E040007211003022
                    // makes SBGZ return true, while its partner F71AFE80700F1D68E040007F01003022
                    // does not, yet both give ZL1001003 here.
                    case "F71AFE80700F1D68E040007F01003022":
                    case "F71AFE80700F1D68E040007211003022":
                        strPZZLDM = "ZL1001003";
                        break;
                    case "F7566FB09E814945A2151D47DF0D2CE9":
                    case "F7566FB09E814945A2151D48DF0D2CE9":
                        strPZZLDM = "ZL1001001";
                        break;
                    case "F84A49E54E744E6D999B0127326A680C":
                    case "F84A49E54E744E6D99257127326A680C":
                        strPZZLDM = "ZL1001036";
                        break;
                    case "F86E7E2892D645E995C7EA1E63F69FE7":
                    case "F86E7E2892D645E365C7EA1E63F69FE7":
                        strPZZLDM = "ZL1001038";
                        break;
                    case "F796F463D167400AB41AA4929A84F852":
                    case "F796F463D167400A21wAA4929A84F852":
                        strPZZLDM = "ZL1001037";
                        break;
                    case "FCA97C6A9C654C899A959F8BDECBF234":
                    case "FCA97C6A9C654C899A959F90DECBF234":
                        strPZZLDM = "ZL1001039";
                        break;
                    // In this pair, the first key F71AFE80700F1968E040007F02004222 is the one SBGZ
                    // lists.
                    case "F71AFE80700F1968E040007F02004222":
                    case "F71AFE80700F1D68E040007F02004032":
                        strPZZLDM = "ZL1001002";
                        break;
                    //负凭证
                    case "F71AFE80700F1D68E040007F21504007":
                    case "F71AFE80700F1D68E040007F02004007":
                        strPZZLDM = "NZL1001002";
                        break;
                    // The same code ZL1001045 is also returned for the key
                    // F71AFE80700F1D68E040007F12004033 further down.
                    case "F71AFE80700F1D68E040007F12004032":
                        strPZZLDM = "ZL1001045";
                        break;
                    //茶楼模块
                    case "F71AFE80700F1D68E040007F0100XX01":
                        strPZZLDM = "NZL1001003";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX02":
                        strPZZLDM = "NZL1001001";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX03":
                        strPZZLDM = "NZL1001036";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX04":
                        strPZZLDM = "NZL1001038";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX05":
                        strPZZLDM = "NZL1001037";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX06":
                        strPZZLDM = "NZL1001039";
                        break;
                    //正凭证
                    case "F71AFE80700F1D68E040007F0100XX07":
                        strPZZLDM = "NZL1001003";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX08":
                        strPZZLDM = "NZL1001001";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX09":
                        strPZZLDM = "NZL1001036";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX10":
                        strPZZLDM = "NZL1001038";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX11":
                        strPZZLDM = "NZL1001037";
                        break;
                    case "F71AFE80700F1D68E040007F0100XX12":
                        strPZZLDM = "NZL1001039";
                        break;
                    //退房欠费
                    case "F71AFE80700F1D68E040007F02018579":
                        strPZZLDM = "ZL1001022";
                        break;

                    //押金
                    case "F71AFE80700F1D68E040007F12004033":
                        strPZZLDM = "ZL1001045";
                        break;
                    case "JID82HFK9C094FAIBFD427D02D15FG34":
                    case "JID82HFK9C094FAIBFD427D02D15FZ34":
                        strPZZLDM = "ZL1001018";
                        break;
                    case "JID82HFK9C094FAIBFD427D02D21FGYX":
                        strPZZLDM = "ZL1001019";
                        break;
                    case "JID82HFK9C094FAIBFD427D02D15FGYX":
                        strPZZLDM = "ZL1001020";
                        break;
                    case "JID82HFK9C094FAIBFD427D02D15FYX2":
                    case "JID82HFK9C094FAIBFD4RTY02D15FYX2":
                        strPZZLDM = "ZL1001021";
                        break;

                    //过夜
                    case "JID82HFK9C094FAIBFD427D0SS15FG34":
                        strPZZLDM = "ZL1001017";
                        break;


                    //赠送早
                    case "JID82HFK9C094FAYU78427D02D15FYX2":
                    case "JID82HFK9C094FAYU78427D02D15FYY2":
                        strPZZLDM = "ZL1001027";
                        break;

                    //赠送晚
                    case "JID82HFK9C094FWEDDFFR7D02D15FYX2":
                    case "JID82HFK9C094FWEDDFFR7D02D15FYY2":
                        strPZZLDM = "ZL1001025";
                        break;

                    //赠送中
                    case "JID82HFK9C094FAYU73453D02D15FYX2":
                    case "JID82HFK9C094FAYU73453D02D15FYY2":
                        strPZZLDM = "ZL1001023";
                        break;
                    //自助房间
                    case "F71AFE80700F1D68E040007F02008579":
                        strPZZLDM = "ZL1001022";
                        break;
                    //自助早有收入
                    case "JID82HFK9C094FAYU77678D02D15FYX2":
                    case "JID82HFK9C094FAYU77678D02D15FYY2":
                        strPZZLDM = "ZL1001015";
                        break;
                    //早餐
                    case "S6886f95a46ed555b94d8440230c7005":
                    case "S6886f95a46ed555b94d8440230c8415":
                        strPZZLDM = "ZL1001042";
                        break;
                    case "S6886f95a46ed48eb94d8440230c7006":
                        strPZZLDM = "NZL1001042";
                        break;
                    //红包
                    case "S179069ef29114b088358ce1960618c3":
                        strPZZLDM = "ZL1001029";
                        break;
                    case "Sf2844146dc3e4e49b8f34ca60dab3e1":
                        strPZZLDM = "NZL1001029";
                        break;
                    //甜点
                    case "S78cc680c540d4de1b2e91dde1ff1cfe":
                        strPZZLDM = "ZL1001043";
                        break;
                    //下午茶
                    case "S980bc02b1ba9496089fce642dd926b1":
                        strPZZLDM = "ZL1001026";
                        break;
                    //下午茶（负）
                    case "S83ee0506402a478b99a7f75aaf4ace2":
                        strPZZLDM = "NZL1001026";
                        break;
                    //午餐
                    case "Sb2fdcc70438d45b1aa692876d4810cb":
                        strPZZLDM = "ZL1001044";
                        break;
                    case "Sf7ce13d984ce49ccb8a66bd8a8b495f":
                        strPZZLDM = "NZL1001044";
                        break;
                    //晚餐
                    case "S87336e034a7242bdaece966c03812b6":
                        strPZZLDM = "ZL1001010";
                        break;
                    case "S3bfd5c9a12bc4ae79bc0ef5a2519efc":
                        strPZZLDM = "NZL1001010";
                        break;
                    //唱歌
                    case "S1fce877fee0c43309407f29955ad6e6":
                        strPZZLDM = "ZL1001040";
                        break;
                    case "S32043be5b000442e86eda06349a37c2":
                        strPZZLDM = "ZL1001041";
                        break;
                    //网费
                    case "S2f62175ee8734cad93c162a8fa53510":
                        strPZZLDM = "ZL1001016";
                        break;
                    //自助卡
                    case "Scb1e5b406b53426e9282fd1a1d2fd42":
                        strPZZLDM = "ZL1001028";
                        break;
                    case "S6cc0cdcf424847588bbefc9b0016785":
                        strPZZLDM = "NZL1001028";
                        break;
                    //加床
                    case "Sf2327f949ff748aeba0d96e8bc6c6af":
                        strPZZLDM = "ZL1001003";
                        break;
                    case "Se67e182923ae4dd7b27f14a1e718bf4":
                        strPZZLDM = "ZL1001047";
                        break;
                    //加床(负)
                    case "Se67e182923ae4dd7b27f14a1e718bf5":
                        strPZZLDM = "NZL1001047";
                        break;

                    //加人
                    case "S0d7db1113f894338a59d6c64bc9bf95":
                        strPZZLDM = "ZL1001048";
                        break;
                    //加人（负）
                    case "S0d7db1113f894338a59d6c64bc9bf96":
                        strPZZLDM = "NZL1001048";
                        break;
                    //加人退
                    case "S0d7db1113f894338a59d6c64bc9bf97":
                        strPZZLDM = "NZL1001048";
                        break;
                    //加人退（负）
                    case "S0d7db1113f894338a59d6c64bc9bf98":
                        strPZZLDM = "ZL1001048";
                        break;
                    //减床、
                    case "Se67e182923ae4dd7b27f14a1e718bf6":
                        strPZZLDM = "ZL1001047";
                        break;
                    case "Se67e182923ae4dd7b27f14a1e718bf7":
                        strPZZLDM = "NZL1001047";
                        break;
                    //改房
                    case "Sd01c6ea68ba84f17a41ed635be3e832":
                        strPZZLDM = "ZL1001012";
                        break;
                    case "S588098d7ce8f48ba839549cbeebd283":
                        strPZZLDM = "NZL1001012";
                        break;
                    // Four keys serve this group. The pair ending 832/283 is listed in SBGZ, and
                    // the pair ending 83d/281 is not.
                    case "Sd01c6ea68ba84f17a41ed635be3e83d":
                        strPZZLDM = "ZL1001012";
                        break;
                    case "S588098d7ce8f48ba839549cbeebd281":
                        strPZZLDM = "NZL1001012";
                        break;
                    default:
                        // Any key not listed above, including null, is passed to
                        // ReportInitClass.SetPZZLDM with an empty second argument, and whatever
                        // that returns is used unchanged.
                        strPZZLDM = ReportInitClass.SetPZZLDM(StrGNZJ, "");
                        break;
                }

                return strPZZLDM;
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception unchanged; in practice it can only
                // come from the default branch's call.
                throw;
            }
        }

        /// <summary>
        /// 识别报表功能字符
        /// </summary>
        /// <param name="StrGNZJ"></param>
        /// <returns></returns>
        public static bool SBGZ(string StrGNZJ)
        {
            try
            {
                // The method returns true only for the 27 keys listed below. Every other key,
                // including null, gives false.
                bool blGZ = false;
                switch (StrGNZJ)
                {
                    case "F71AFE80700F1968E040007F02004222":
                    case "JID82HFK9C094FAIBFD678D02D23FGYX":
                    case "F71AFE80700F1D68E040007F21504007"://会员营收
                    case "F71AFE80700F1D68E040007211003022":
                    case "F7566FB09E814945A2151D48DF0D2CE9":
                    case "F796F463D167400A21wAA4929A84F852":
                    case "F84A49E54E744E6D99257127326A680C":
                    case "F86E7E2892D645E365C7EA1E63F69FE7":
                    case "FCA97C6A9C654C899A959F90DECBF234":
                    case "JID82HFK9C094FAIBFD427D02D15FZ34":
                    case "F71AFE80700F1D68E040007F0100XX07":
                    case "F71AFE80700F1D68E040007F0100XX08":
                    case "F71AFE80700F1D68E040007F0100XX09":
                    case "F71AFE80700F1D68E040007F0100XX10":
                    case "F71AFE80700F1D68E040007F0100XX11":
                    case "F71AFE80700F1D68E040007F0100XX12"://茶楼张数
                    case "F71AFE80700F1D68E040007F12004033"://押金
                    case "F71AFE80700F1D68E040007F02018579"://退房欠费
                    case "JID82HFK9C094FAIBFD4RTY02D15FYX2":
                    // This key and the next have no case in PZZLDM, so for them PZZLDM falls
                    // through to ReportInitClass.SetPZZLDM.
                    case "Sa015f71cf6254333986cd070c75c759"://酒店
                    case "S94c2e774555ikol78ee70a92668d6d6":
                    case "S0d7db1113f894338a59d6c64bc9bf97":
                    case "S0d7db1113f894338a59d6c64bc9bf98":
                    case "Se67e182923ae4dd7b27f14a1e718bf6":
                    case "Se67e182923ae4dd7b27f14a1e718bf7":
                    case "Sd01c6ea68ba84f17a41ed635be3e832":
                    case "S588098d7ce8f48ba839549cbeebd283":
                        blGZ = true;
                        break;
                }

                return blGZ;
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// 根据包含的控件关闭TabItem
        /// </summary>
        /// <param name="userControl"></param>
        public static void CloseTabItemByUserControl(UserControl userControl)
        {
            try
            {
                // A tab is found only when the control is the direct logical child of the tab. A
                // control nested deeper gives null, and the method does nothing and raises no
                // error.
                FabTabItem tabItem = Common.GetTabItemByUserControl(userControl);
                if (tabItem != null)
                {
                    // The tab is closed by removing it from its owner's Items. A tab whose Parent
                    // is not a FabTabControl is left open.
                    if (tabItem.Parent is FabTabControl)
                    {
                        (tabItem.Parent as FabTabControl).Items.Remove(tabItem);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据包含的控件关闭TabItem
        /// </summary>
        /// <param name="userControl"></param>
        public static void CloseTabItemByUserControl(UserControl userControl, string strMessgae)
        {
            try
            {
                // This does the same lookup as the one-argument overload, but also records an
                // entry before removing the tab.
                FabTabItem tabItem = Common.GetTabItemByUserControl(userControl);
                if (tabItem != null)
                {
                    // The record is written from the tab's Header and the given message before the
                    // parent check. It is written even when the tab is then not removed, and a
                    // null Header makes ToString throw, so nothing is closed.
                    ServerConfigManager.MibetoUserRecord(tabItem.Header.ToString(), strMessgae, null, null);
                    if (tabItem.Parent is FabTabControl)
                    {
                        (tabItem.Parent as FabTabControl).Items.Remove(tabItem);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取指定控件所在的TabItem
        /// </summary>
        /// <param name="userControl"></param>
        /// <returns></returns>
        public static FabTabItem GetTabItemByUserControl(UserControl userControl)
        {
            try
            {
                // This reads only the control's own Parent property. A null userControl throws
                // here, and the exception is rethrown.
                if (userControl.Parent is FabTabItem)
                {
                    return userControl.Parent as FabTabItem;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 自定义消息框(返回CnctMessageResult)
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <param name="curtype"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowMesssgeBoxMibeto(MibetoMessageType curtype, string messageInfo)
        {
            try
            {
                // The window gets the message type and text, and the type decides what the window
                // shows.
                wdMessageBox mibetoMessagebox = new wdMessageBox(curtype, messageInfo);
                // ShowDialog blocks the caller until the window closes, so the result read next is
                // whatever the window set before closing.
                mibetoMessagebox.ShowDialog();
                return mibetoMessagebox.mibetoMessageResult;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This has the same flow as the two-argument overload, plus a title, and without the
        /// try/catch, so window errors go straight to the caller.
        /// </summary>
        public static MibetoMessageResult ShowMesssgeBoxMibeto(MibetoMessageType curtype, string messageInfo, string title)
        {
            wdMessageBox mibetoMessagebox = new wdMessageBox(curtype, messageInfo, title);
            mibetoMessagebox.ShowDialog();
            return mibetoMessagebox.mibetoMessageResult;
        }
        /// <summary>
        /// 自定义消息框(返回CnctMessageResult)
        /// </summary>
        /// <param name="curtype"></param>
        /// <param name="messageInfo"></param>
        /// <param name="title"></param>
        /// <param name="mibetoMessageButtonType"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowMesssgeBoxMibeto(MibetoMessageType mibetoMessageType, string messageInfo, string title, MibetoMessageButtonType mibetoMessageButtonType)
        {
            // The button type is passed through so the window can offer the matching set of
            // buttons, and the caller reads which one was chosen from the result.
            wdMessageBox mibetoMessagebox = new wdMessageBox(mibetoMessageType, messageInfo, title, mibetoMessageButtonType);
            mibetoMessagebox.ShowDialog();
            return mibetoMessagebox.mibetoMessageResult;
        }
        /// <summary>
        /// IsReturnClose is forwarded to the window and defaults to false.
        /// </summary>
        public static MibetoMessageResult ShowMesssgeBoxMibeto(MibetoMessageType mibetoMessageType, string messageInfo, string title, MibetoMessageButtonType mibetoMessageButtonType, ButtonMessage buttonMessage, bool IsReturnClose = false)
        {
            wdMessageBox mibetoMessagebox = new wdMessageBox(mibetoMessageType, messageInfo, title, mibetoMessageButtonType, buttonMessage, IsReturnClose);
            mibetoMessagebox.ShowDialog();
            return mibetoMessagebox.mibetoMessageResult;
        }
        /// <summary>
        /// When a caller passes exactly five arguments, C# picks this overload rather than the one
        /// above with its optional flag left out. Both end up passing false, so behaviour is the
        /// same.
        /// </summary>
        public static MibetoMessageResult ShowMesssgeBoxMibeto(MibetoMessageType mibetoMessageType, string messageInfo, string title, MibetoMessageButtonType mibetoMessageButtonType, ButtonMessage buttonMessage)
        {
            wdMessageBox mibetoMessagebox = new wdMessageBox(mibetoMessageType, messageInfo, title, mibetoMessageButtonType, buttonMessage, false);
            mibetoMessagebox.ShowDialog();
            return mibetoMessagebox.mibetoMessageResult;
        }

        /// <summary>
        /// 自定义消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowMesssgeBoxMibeto(string messageInfo)
        {
            // This is shorthand for an information-type window with no title.
            return ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, messageInfo);
        }

        /// <summary>
        /// 自定义消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowMesssgeBoxMibeto(string messageInfo, string title)
        {
            return ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, messageInfo, title);
        }
        /// <summary>
        /// 错误消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowErrorMesssgeBoxMibeto(string messageInfo)
        {
            // This is shorthand for an error-type window with no title.
            return ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, messageInfo);
        }
       
        /// <summary>
        /// 系统错误详细消息
        /// </summary>
        /// <param name="exception"></param>
        public static void ShowSystemErrorMesssgeBoxMibeto(Exception exception)
        {
            try
            {
                string str = "";
                // ExceptionsManage writes the text shown to the user into str through the out
                // argument.
                ExceptionsManage str1 = new ExceptionsManage(ErrorCodeType.SystemError, exception, out str);

                #region 添加消息
                // The window shows the text as rewritten by MessageShow, not the raw text produced
                // by ExceptionsManage.
                str = MessageShow(str);
                #endregion 添加消息

                // The window gets the prepared summary and the full exception.ToString() text,
                // which includes the stack trace, as separate inputs.
                wdSystemErrorMessageBox mibetoMessagebox = new wdSystemErrorMessageBox(str, exception.ToString());
                mibetoMessagebox.ShowDialog();

            }
            catch (Exception)
            {
                // If building or showing the detailed window fails, a plain WPF MessageBox shows
                // only exception.Message. A null exception argument fails in both places, so that
                // second failure reaches the caller.
                MessageBox.Show(exception.Message);
            }
        }
        /// <summary>
        /// 错误消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowErrorMesssgeBoxMibeto(string messageInfo, string title)
        {
            // This is the titled form of the error shorthand.
            return ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, messageInfo, title);
        }
        /// <summary>
        /// 确认消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowConfirmMesssgeBoxMibeto(string messageInfo)
        {
            // This is shorthand for a confirm-type window with no title. Callers read the result
            // to learn what was chosen.
            return ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, messageInfo);
        }
        /// <summary>
        /// 确认消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowConfirmMesssgeBoxMibeto(string messageInfo, string title)
        {
            // This is the titled form of the confirm shorthand.
            return ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, messageInfo, title);
        }

        /// <summary>
        /// 自定义消息框
        /// </summary>
        /// <param name="curtype"></param>
        /// <param name="messageInfo"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowNewMesssgeBoxMibeto(MibetoMessageType curtype, string messageInfo,string XXBM)
        {
            // Works like ShowMesssgeBoxMibeto, but uses wdNewMessageBox and passes XXBM to the
            // window.
            wdNewMessageBox mibetoMessagebox = new wdNewMessageBox(curtype, messageInfo, XXBM);
            mibetoMessagebox.ShowDialog();
            return mibetoMessagebox.mibetoMessageResult;
        }

        /// <summary>
        /// 自定义消息框
        /// </summary>
        /// <param name="curtype"></param>
        /// <param name="messageInfo"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowNewMesssgeBoxMibeto(MibetoMessageType curtype, string messageInfo, string title, string XXBM)
        {
            // This adds a title to the two-argument wdNewMessageBox form, and XXBM is again passed
            // through to the window.
            wdNewMessageBox mibetoMessagebox = new wdNewMessageBox(curtype, messageInfo, title, XXBM);
            mibetoMessagebox.ShowDialog();
            return mibetoMessagebox.mibetoMessageResult;
        }
        /// <summary>
        /// 自定义消息框(返回CnctMessageResult)
        /// </summary>
        /// <param name="curtype"></param>
        /// <param name="messageInfo"></param>
        /// <param name="title"></param>
        /// <param name="mibetoMessageButtonType"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowNewMesssgeBoxMibeto(MibetoMessageType mibetoMessageType, string messageInfo, string title, MibetoMessageButtonType mibetoMessageButtonType, string XXBM)
        {
            // The button type is passed to wdNewMessageBox along with XXBM. As with the other
            // overloads, the result is read only after the modal window closes.
            wdNewMessageBox mibetoMessagebox = new wdNewMessageBox(mibetoMessageType, messageInfo, title, mibetoMessageButtonType,XXBM);
            mibetoMessagebox.ShowDialog();
            return mibetoMessagebox.mibetoMessageResult;
        }
        public static MibetoMessageResult ShowNewMesssgeBoxMibeto(MibetoMessageType mibetoMessageType, string messageInfo, string title, MibetoMessageButtonType mibetoMessageButtonType, ButtonMessage buttonMessage, string XXBM)
        {
            // Unlike the wdMessageBox overload with ButtonMessage, this one has no IsReturnClose
            // flag to pass on.
            wdNewMessageBox mibetoMessagebox = new wdNewMessageBox(mibetoMessageType, messageInfo, title, mibetoMessageButtonType, buttonMessage,XXBM);
            mibetoMessagebox.ShowDialog();
            return mibetoMessagebox.mibetoMessageResult;
        }

        /// <summary>
        /// 自定义消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowNewMesssgeBoxMibeto(string messageInfo,string XXBM)
        {
            // This is shorthand for an information-type wdNewMessageBox with no title.
            return ShowNewMesssgeBoxMibeto(MibetoMessageType.InformationMessage, messageInfo, XXBM);
        }

        /// <summary>
        /// 自定义消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowNewMesssgeBoxMibeto(string messageInfo, string title, string XXBM)
        {
            // This is the titled information shorthand for the wdNewMessageBox family.
            return ShowNewMesssgeBoxMibeto(MibetoMessageType.InformationMessage, messageInfo, title, XXBM);
        }
        /// <summary>
        /// 错误消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowNewErrorMesssgeBoxMibeto(string messageInfo, string XXBM)
        {
            // This is shorthand for an error-type wdNewMessageBox with no title.
            return ShowNewMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, messageInfo, XXBM);
        }

        /// <summary>
        /// 系统错误详细消息
        /// </summary>
        /// <param name="exception"></param>
        public static void ShowNewSystemErrorMesssgeBoxMibeto(Exception exception, string XXBM)
        {
            try
            {
                string str = "";
                // Unlike ShowSystemErrorMesssgeBoxMibeto, the text is not passed through
                // MessageShow and there is no MessageBox fallback, so failures reach the caller.
                ExceptionsManage str1 = new ExceptionsManage(ErrorCodeType.SystemError, exception, out str);

                // The window gets the text from ExceptionsManage as is, the full exception text,
                // and XXBM.
                wdNewSystemErrorMessageBox mibetoMessagebox = new wdNewSystemErrorMessageBox(str, exception.ToString(), XXBM);
                mibetoMessagebox.ShowDialog();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 错误消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowNewErrorMesssgeBoxMibeto(string messageInfo, string title, string XXBM)
        {
            // This is the titled error shorthand for the wdNewMessageBox family.
            return ShowNewMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, messageInfo, title, XXBM);
        }
        /// <summary>
        /// 确认消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowNewConfirmMesssgeBoxMibeto(string messageInfo, string XXBM)
        {
            // This is shorthand for a confirm-type wdNewMessageBox with no title.
            return ShowNewMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, messageInfo, XXBM);
        }
        /// <summary>
        /// 确认消息框
        /// </summary>
        /// <param name="messageInfo"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static MibetoMessageResult ShowNewConfirmMesssgeBoxMibeto(string messageInfo, string title, string XXBM)
        {
            // This is the titled confirm shorthand for the wdNewMessageBox family.
            return ShowNewMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, messageInfo, title, XXBM);
        }


        /// <summary>
        /// 导出实体信息
        /// </summary>
        /// <param name="list"></param>
        /// <param name="busModelList"></param>
        /// <param name="fileName"></param>
        /// <param name="filepath"></param>
        public static void WriteHGWSWordMarks(List<UC_SQNRGLEntity> list, Dictionary<string, object> busModelList, string fileName, string filepath)
        {
            // The helper is created outside the try so the catch can still reach it and close the
            // document after a failure.
            WordHelper msword = new WordHelper();
            {
                try
                {
                    // The template bytes from ReadContent are copied to a new file in the temp
                    // folder. The GUID in "N" format is 32 hex digits with no hyphens, so each
                    // export gets its own file name.
                    byte[] bytes = ReadContent(fileName);
                    string templateFile = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString("N") + ".doc";
                    File.WriteAllBytes(templateFile, bytes);
                    msword.CreateNewWordDocument(templateFile);
                    // Each mapping row names a key into busModelList (SQSTL) and a placeholder in
                    // the document (SQBM). A missing key makes the indexer throw, and the export
                    // ends in the catch.
                    foreach (var item in list)
                    {
                        object obj = busModelList[item.SQSTL];
                        // getWordMarkDataNew pulls the value for this row from the selected
                        // business object.
                        object wordNew = getWordMarkDataNew(obj, item);

                        //替换书签
                        if (wordNew == null)
                        {
                            // A null value is written as a single space, not left as the
                            // placeholder.
                            msword.Replace(item.SQBM, " ");
                        }
                        else
                        {
                            // Non-null values are inserted through their ToString() text.
                            msword.Replace(item.SQBM, wordNew.ToString());
                        }
                    }
                    // The document is saved to filepath and closed before the temp copy is
                    // deleted.
                    msword.SaveAs(filepath);
                    msword.Close();
                    // Setting the helper to null after a successful Close stops the catch from
                    // closing it again if the delete or the success message fails.
                    msword = null;
                    File.Delete(templateFile);
                    // The success message comes last. An exception from File.Delete still shows
                    // the failure message, even though the file was already saved.
                    ShowMesssgeBoxMibeto("导出成功！");
                }
                catch (Exception)
                {
                    // The helper is closed here only if the failure came before the normal Close.
                    if (msword != null)
                    {
                        msword.Close();
                        msword = null;
                    }
                    // The caller is not told of the failure except through this fixed message, and
                    // the exception details are dropped.
                    ShowErrorMesssgeBoxMibeto("导出失败！");
                }
            }
            
        }

    }




}
