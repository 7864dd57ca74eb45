/*
 * Supplies three fixed lookup tables as static dictionaries that map a code string to a Chinese
 * display label: transfer-pricing methods, currencies, and ownership types. Each getter builds a
 * new Dictionary, fills it with literal Add calls, stores it in its static field and returns it,
 * so every read rebuilds the table and gives the caller a separate instance. No getter reads state
 * left by an earlier call, so no call order is needed. The three tables are independent of each
 * other and of the entity classes.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Static holder with no instance state, so any code can read the tables without setup. Keys
    /// are the codes an entity stores, and values are the labels a view shows, so a combo box can
    /// bind to Keys or Values, or a label can be looked up by its code.
    /// </summary>
    public static class CommonContent
    {
        /// <summary>
        /// Holds the dictionary most recently built by PriceFunctionListView's getter or assigned
        /// through its setter. The getter never reads this field, so whatever it holds has no
        /// effect on what the getter returns.
        /// </summary>
        private static Dictionary<string, string> priceFunctionList;
        /// <summary>
        /// 可比非受控价格法	01
        /// 再销售价格法	02
        /// 成本加成法	03
        /// 交易净利润法	04
        /// 利润分割法	05
        /// 其他方法		06
        /// </summary>
        public static Dictionary<string, string> PriceFunctionListView
        {
            // Rebuilds the six-entry table on every read. Because each read returns a new
            // instance, a caller may add or remove entries on its copy without changing what the
            // next reader sees. The reverse also holds: edits made for one screen are gone after
            // the next read and must be applied again.
            get
            {
                // This local has the same name as the static field and hides it inside the getter,
                // which is why the return statement qualifies the field with the class name.
                // Without the qualifier, the assignment would set the local to itself and leave
                // the field unchanged.
                var priceFunctionList = new Dictionary<string, string>();
                // Keys are two-digit, zero-padded strings from "01" to "06", and a lookup must use
                // the same form. PriceFunctionListView["03"] yields 成本加成法, but ["3"] throws
                // KeyNotFoundException. An integer code needs ToString("D2") first, so 3 becomes
                // "03". Dictionary.Add throws ArgumentException on a repeated key, so a new entry
                // needs an unused code, or every read of the property fails.
                priceFunctionList.Add("01", "可比非受控价格法");
                priceFunctionList.Add("02", "再销售价格法");
                priceFunctionList.Add("03", "成本加成法");
                priceFunctionList.Add("04", "交易净利润法");
                priceFunctionList.Add("05", "利润分割法");
                // "06" is the catch-all label for any method other than 01 to 05. A stored code
                // outside "01" to "06" has no entry at all, so callers that display arbitrary
                // codes need TryGetValue rather than the indexer.
                priceFunctionList.Add("06", "其他方法");
                // The assignment expression stores the new dictionary in the static field and
                // yields it as the return value in one step, so the field and the returned
                // reference point to the same instance until the next read or set.
                return CommonContent.priceFunctionList = priceFunctionList;
            }
            set { priceFunctionList = value; }
        }


        /// <summary>
        /// Holds the last currency dictionary built by the getter or assigned through the setter.
        /// The getter never consults this field, so its content does not change what a read
        /// returns.
        /// </summary>
        private static Dictionary<string, string> currencyList;
        /// <summary>
        /// (次日)	997
        /// (同日)	998	同日交易时使用				
        /// CFA 法郎BCEAO	952	（贝宁、布基纳法索、科特迪瓦、马里、尼日尔、塞内加尔、多哥）
        /// CFA法郎BEAC	950	(喀麦隆、中非共和国、乍得、刚果、赤道几内亚、加蓬)
        /// CFP 法郎	953	太平洋法郎（新喀里多尼亚、瓦利斯、富吐纳）
        /// Mvdol	984	（玻利维亚）资金
        /// UAE 迪拉姆	784	阿联酋迪拉姆
        /// 阿尔及利亚第纳尔	012
        /// 阿富汗尼	004
        /// 阿根廷比索	032
        /// 阿鲁巴盾	533	阿鲁巴盾
        /// 阿曼里亚尔	512
        /// 阿塞拜疆马纳特	031	阿塞拜疆
        /// 埃及镑	818	埃及
        /// 埃塞俄比亚比尔	230	埃塞俄比亚
        /// 爱尔兰镑	372
        /// 安道尔比塞塔	020	安道尔
        /// 澳大利亚元	036	澳大利亚
        /// 澳门元	446
        /// 巴巴多斯元	052
        /// 巴波亚	590	巴拿马
        /// 巴哈马元	044
        /// 巴基斯坦卢比	586
        /// 巴林第纳尔	048
        /// 巴西瑞尔	986	巴西
        /// 白俄罗斯卢布	974	白俄罗斯
        /// 百慕大元	060
        /// 邦加	776	莫桑比克
        /// 保加利亚列弗	975
        /// 北朝鲜圆	408	（北）朝鲜
        /// 比利时法郎	056
        /// 冰岛克朗	352	冰岛
        /// 玻利瓦尔	068
        /// 伯利兹元	084	贝利斯
        /// 铂白金	962
        /// 布隆迪法郎	108
        /// 达拉西	270
        /// 丹麦克朗	208	丹麦
        /// 德国马克	276	德国
        /// 德拉克马	300	希腊
        /// 第纳尔	807	马其顿
        /// 东帝汶埃斯库多	626
        /// 东加勒比元	951	东加勒比（西印度联系国）
        /// 盾	704	越南
        /// 多布拉	678	圣多美和普林西比
        /// 多米尼加比索	214
        /// 俄罗斯卢布	810	苏联，又称蘇聯盧布（Russian ruble）
        /// 俄罗斯卢布	643	俄罗斯联邦
        /// 发展单位	990	主要供国际组织计价用（已包含在 984 Mvdol 内）
        /// 法国法郎	250
        /// 非律宾比索	608
        /// 斐济元	242	斐济
        /// 佛得角埃斯库多                                            132
        /// 福克兰群岛镑                                              238	福克兰群岛（马尔维纳斯）
        /// 福林                                                      348	匈牙利
        /// 刚果法郎                                                  976
        /// 哥伦比亚比索                                              170
        /// 哥斯达黎加科郎                                            188
        /// 格查尔                                                    320	危地马拉
        /// 格里夫纳                                                  980	乌克兰
        /// 古巴比索                                                  192
        /// 古德                                                      332	海地
        /// 瓜拉尼                                                    600	巴拉圭
        /// 圭亚那元                                                  328	圭亚那
        /// 荷兰盾                                                    528
        /// 荷属安的列斯盾                                            532
        /// 黄金                                                      959
        /// 黄金法郎          非国际标准、参考代码（Nil NIL 黄金法郎4217-1987）
        /// 基那                                                      598	巴布亚新几内亚
        /// 基普                                                      418	老挝
        /// 吉布提法郎                                                262
        /// 几内亚比绍比索                                            624
        /// 几内亚法郎                                                324
        /// 加元                                                      124	加拿大
        /// 坚戈                                                      398	哈萨克斯坦
        /// 捷克克朗	        203	捷克共和国
        /// 金科多巴	        558	尼加拉瓜
        /// 津巴布韦元	        716
        /// 卡塔尔里亚尔	        634
        /// 开曼群岛元	        136
        /// 科摩罗法郎	        174
        /// 科威特第纳尔	        414
        /// 可自由兑换标记	        977	可自由兑换的货币（波斯尼亚和黑塞哥维纳，以前南斯拉夫投资银行所属机构为代表）
        /// 克罗地亚库纳	        191
        /// 克罗姆	        233
        /// 克瓦查	        454	马拉维
        /// 克瓦查	        894	赞比亚
        /// 肯尼亚先令	        404	肯尼亚
        /// 宽扎	        973	安哥拉
        /// 拉里	        981	格鲁吉亚
        /// 拉脱维亚拉特	        428
        /// 兰特	        710
        /// 黎巴嫩镑	        422
        /// 里兰吉尼	        748	Lilangeni (Swaziland)
        /// 立陶宛	        440
        /// 利昂	        694	塞拉利昂
        /// 利比里亚元	        430
        /// 利比亚第纳尔	        434
        /// 列弗   	        100	保加利亚
        /// 列克	        8	阿尔巴尼亚
        /// 列伊	        642	罗马尼亚
        /// 卢比	        360	印度尼西亚
        /// 卢菲亚	        462	马尔代夫
        /// 卢森堡法郎	        442	卢森堡（已归入欧元）
        /// 卢旺达法郎	        646	卢旺达
        /// 伦皮拉	        340	洪都拉斯
        /// 罗提	        426	莱索托
        /// 马尔加什法郎	        450	马达加斯加
        /// 马尔他里拉	        470	马耳他
        /// 马克	        246
        /// 马来西亚林吉特	        458	马来西亚
        /// 马纳特	        795	土库曼斯坦
        /// 麦梯卡尔	        508	莫桑比克
        /// 毛里求斯卢比	        480
        /// 美元	        840	美国
        /// 缅元	        104	缅甸
        /// 摩尔瓦多列伊	        498
        /// 摩洛哥迪拉姆	        504
        /// 墨西哥比索	        484
        /// 墨西哥发展单位	        979
        /// 纳克法	        232	厄立特里亚
        /// 纳米比亚元	        516
        /// 奈拉	        566	尼日利亚
        /// 南斯拉夫第纳尔	        891	塞尔维亚和黑山南斯拉夫（已经被塞尔维亚第纳尔替代）
        /// 尼泊尔卢比	        524
        /// 努尔特鲁姆	        64	不丹
        /// 挪威克朗	        578	挪威
        /// 欧元	        978	欧元区(EMU)
        /// 欧洲货币单位(E.M.U.-6 的货币)	                956
        /// 欧洲货币合成单                	955	（欧共体成员国之间往来计价用）
        /// 欧洲帐户17 单位(E.U.A-17)                     	958
        /// 欧洲帐户9 单位 (E.U.A.-9)                    	957
        /// 钯	        964
        /// 葡萄牙埃斯库多	        620	葡萄牙
        /// 普拉	        72	博茨瓦纳
        /// 人民币元	        156	中国
        /// 日元	        392	日元
        /// 瑞典克朗	        752	瑞典
        /// 瑞尔	        116	柬埔寨
        /// 瑞士法郎	        756	瑞士
        /// 萨尔瓦多科郎	        222	萨尔瓦多
        /// 塞地	        288	加纳
        /// 塞浦路斯镑                                               196	塞浦路斯
        /// 塞舌尔卢比                                               690	塞舌尔
        /// 沙特里亚尔                                               682	沙特阿拉伯
        /// 圣赫勒拿磅                                               654	圣海伦娜
        /// 斯里兰卡卢比                                             144	斯里兰卡
        /// 斯洛伐克克朗                                             703
        /// 苏丹第纳尔                                               736
        /// 苏里南盾                                                 740
        /// 所罗门群岛元                                             90	所罗门群岛
        /// 索尔                                                     604	秘鲁
        /// 索马里先令                                               706
        /// 索莫尼                                                   972	塔吉克斯坦
        /// 索姆                                                     417	吉尔吉斯斯坦
        /// 塔卡                                                     50	孟加拉
        /// 塔拉                                                     882
        /// 坦桑尼亚先令                                             834	坦桑尼亚
        /// 特别提款权                                               960	国际货币基金
        /// 特立尼达和多巴哥元                                       780	特立尼达和多巴哥
        /// 突尼斯第纳尔                                             788
        /// 图格里克                                                 496	蒙古
        /// 土耳其里拉                                               792	土耳其
        /// 托拉尔                                                   705	斯洛伐尼亚
        /// 瓦图                                                     548	瓦努阿图
        /// 为测试特别保留的代码                                     963
        /// 未包括的交易货币代码指定为                               999
        /// 文莱元                                                   96	文莱（达鲁萨兰国）
        /// 乌干达先令                                               800	乌干达
        /// 乌吉亚                                                   478	毛里塔尼亚
        /// 乌拉圭比索                                               858
        /// 乌兹别克斯坦苏姆                                         860
        /// 西班牙比塞塔	724	西班牙（欧元已取代）
        /// 先令	40	奥地利（欧元已取代）
        /// 香港元	344	中国香港
        /// 新加坡元	702	新加坡
        /// 新台湾元	901	中国台湾
        /// 新西兰元	554	新西兰
        /// 新锡克尔	376	以色列
        /// 叙利亚镑	760
        /// 牙买加元	388
        /// 亚美尼亚达姆	51	亚美尼亚
        /// 也门里亚尔	886
        /// 伊拉克第纳尔	368
        /// 伊朗里亚尔	364
        /// 意大利里拉	380	意大利（欧元区之前）
        /// 银	961
        /// 印度卢比	356
        /// 英镑	826	英国
        /// 圆	410	韩国
        /// 约旦第纳尔	400
        /// 直布罗陀镑	292
        /// 智利比索	152
        /// 铢	764	泰国
        /// 兹罗提	985	波兰

        /// </summary>
        public static Dictionary<string, string> CurrencyListView
        {
            // Builds the full currency table, 195 entries, on every read. Code that resolves many
            // codes in a loop can read the property once into a local, so the table is built once
            // rather than once per lookup. Each read returns a separate instance, as with the
            // price table.
            get
            {
                // Keys are three-character strings, and numeric codes are zero-padded.
                // CurrencyListView["008"] gives 列克, while ["8"] throws KeyNotFoundException, even
                // though the summary above writes that code as 8. An integer code must be
                // formatted with ToString("D3") before lookup, so 8 becomes "008" and 156 stays
                // "156".
                var currencyList = new Dictionary<string, string>();
                // Not every key names a national currency. 997 and 998 map to next-day and
                // same-day markers, 963 and 999 map to reserved descriptive labels, and 959, 961,
                // 962 and 964 map to metals. Code that wants only currencies has to filter these
                // keys out itself.
                currencyList.Add("997", "(次日)");
                currencyList.Add("998", "(同日)");
                currencyList.Add("952", "CFA 法郎BCEAO");
                currencyList.Add("950", "CFA法郎BEAC");
                currencyList.Add("953", "CFP 法郎");
                currencyList.Add("984", "Mvdol");
                currencyList.Add("784", "UAE 迪拉姆");
                currencyList.Add("012", "阿尔及利亚第纳尔");
                currencyList.Add("004", "阿富汗尼");
                currencyList.Add("032", "阿根廷比索");
                currencyList.Add("533", "阿鲁巴盾");
                currencyList.Add("512", "阿曼里亚尔");
                currencyList.Add("031", "阿塞拜疆马纳特");
                currencyList.Add("818", "埃及镑");
                currencyList.Add("230", "埃塞俄比亚比尔");
                currencyList.Add("372", "爱尔兰镑");
                currencyList.Add("020", "安道尔比塞塔");
                currencyList.Add("036", "澳大利亚元");
                currencyList.Add("446", "澳门元");
                currencyList.Add("052", "巴巴多斯元");
                currencyList.Add("590", "巴波亚");
                currencyList.Add("044", "巴哈马元");
                currencyList.Add("586", "巴基斯坦卢比");
                currencyList.Add("048", "巴林第纳尔");
                currencyList.Add("986", "巴西瑞尔");
                currencyList.Add("974", "白俄罗斯卢布");
                currencyList.Add("060", "百慕大元");
                currencyList.Add("776", "邦加");
                currencyList.Add("975", "保加利亚列弗");
                currencyList.Add("408", "北朝鲜圆");
                currencyList.Add("056", "比利时法郎");
                currencyList.Add("352", "冰岛克朗");
                currencyList.Add("068", "玻利瓦尔");
                currencyList.Add("084", "伯利兹元");
                currencyList.Add("962", "铂白金");
                currencyList.Add("108", "布隆迪法郎");
                currencyList.Add("270", "达拉西");
                currencyList.Add("208", "丹麦克朗");
                currencyList.Add("276", "德国马克");
                currencyList.Add("300", "德拉克马");
                currencyList.Add("807", "第纳尔");
                currencyList.Add("626", "东帝汶埃斯库多");
                currencyList.Add("951", "东加勒比元");
                currencyList.Add("704", "盾");
                currencyList.Add("678", "多布拉");
                currencyList.Add("214", "多米尼加比索");
                // The keys 810 and 643 carry the same label, and so do 454 and 894 further down.
                // The label-to-code direction is therefore not one-to-one: building a reverse map
                // with Add throws ArgumentException on the second label, and building it with the
                // indexer keeps only one code of each pair.
                currencyList.Add("810", "俄罗斯卢布");
                currencyList.Add("643", "俄罗斯卢布");
                currencyList.Add("990", "发展单位");
                currencyList.Add("250", "法国法郎");
                currencyList.Add("608", "非律宾比索");
                currencyList.Add("242", "斐济元");
                currencyList.Add("132", "佛得角埃斯库多");
                currencyList.Add("238", "福克兰群岛镑");
                currencyList.Add("348", "福林");
                currencyList.Add("976", "刚果法郎");
                currencyList.Add("170", "哥伦比亚比索");
                currencyList.Add("188", "哥斯达黎加科郎");
                currencyList.Add("320", "格查尔");
                currencyList.Add("980", "格里夫纳");
                currencyList.Add("192", "古巴比索");
                currencyList.Add("332", "古德");
                currencyList.Add("600", "瓜拉尼");
                currencyList.Add("328", "圭亚那元");
                currencyList.Add("528", "荷兰盾");
                currencyList.Add("532", "荷属安的列斯盾");
                currencyList.Add("959", "黄金");
                // This is the only non-numeric key. Code that parses every key as an integer, for
                // example int.Parse in a loop over Keys, throws FormatException at this entry, and
                // ToString("D3") formatting can never produce it.
                currencyList.Add("Nil", "黄金法郎");
                currencyList.Add("598", "基那");
                currencyList.Add("418", "基普");
                currencyList.Add("262", "吉布提法郎");
                currencyList.Add("624", "几内亚比绍比索");
                currencyList.Add("324", "几内亚法郎");
                currencyList.Add("124", "加元");
                currencyList.Add("398", "坚戈");
                currencyList.Add("203", "捷克克朗");
                currencyList.Add("558", "金科多巴");
                currencyList.Add("716", "津巴布韦元");
                currencyList.Add("634", "卡塔尔里亚尔");
                currencyList.Add("136", "开曼群岛元");
                currencyList.Add("174", "科摩罗法郎");
                currencyList.Add("414", "科威特第纳尔");
                currencyList.Add("977", "可自由兑换标记");
                currencyList.Add("191", "克罗地亚库纳");
                currencyList.Add("233", "克罗姆");
                currencyList.Add("454", "克瓦查");
                currencyList.Add("894", "克瓦查");
                currencyList.Add("404", "肯尼亚先令");
                currencyList.Add("973", "宽扎");
                currencyList.Add("981", "拉里");
                currencyList.Add("428", "拉脱维亚拉特");
                currencyList.Add("710", "兰特");
                currencyList.Add("422", "黎巴嫩镑");
                currencyList.Add("748", "里兰吉尼");
                currencyList.Add("440", "立陶宛");
                currencyList.Add("694", "利昂");
                currencyList.Add("430", "利比里亚元");
                currencyList.Add("434", "利比亚第纳尔");
                currencyList.Add("100", "列弗");
                // One of several padded keys, with "064", "072", "090", "050", "096", "040" and
                // "051" below. Each of these appears in the summary without its leading zeros, so
                // the summary's numbers cannot be used directly as keys.
                currencyList.Add("008", "列克");
                currencyList.Add("642", "列伊");
                currencyList.Add("360", "卢比");
                currencyList.Add("462", "卢菲亚");
                currencyList.Add("442", "卢森堡法郎");
                currencyList.Add("646", "卢旺达法郎");
                currencyList.Add("340", "伦皮拉");
                currencyList.Add("426", "罗提");
                currencyList.Add("450", "马尔加什法郎");
                currencyList.Add("470", "马尔他里拉");
                currencyList.Add("246", "马克");
                currencyList.Add("458", "马来西亚林吉特");
                currencyList.Add("795", "马纳特");
                currencyList.Add("508", "麦梯卡尔");
                currencyList.Add("480", "毛里求斯卢比");
                currencyList.Add("840", "美元");
                currencyList.Add("104", "缅元");
                currencyList.Add("498", "摩尔瓦多列伊");
                currencyList.Add("504", "摩洛哥迪拉姆");
                currencyList.Add("484", "墨西哥比索");
                currencyList.Add("979", "墨西哥发展单位");
                currencyList.Add("232", "纳克法");
                currencyList.Add("516", "纳米比亚元");
                currencyList.Add("566", "奈拉");
                currencyList.Add("891", "南斯拉夫第纳尔");
                currencyList.Add("524", "尼泊尔卢比");
                currencyList.Add("064", "努尔特鲁姆");
                currencyList.Add("578", "挪威克朗");
                currencyList.Add("978", "欧元");
                currencyList.Add("956", "欧洲货币单位(E.M.U.-6，)");
                currencyList.Add("955", "欧洲货币合成单");
                currencyList.Add("958", "欧洲帐户17 单位(E.U.A-17)");
                currencyList.Add("957", "欧洲帐户9 单位 (E.U.A.-9)");
                currencyList.Add("964", "钯");
                currencyList.Add("620", "葡萄牙埃斯库多");
                currencyList.Add("072", "普拉");
                // The label for 人民币元 is reached through the key "156", not by position. Dictionary
                // has no positional indexer, so code that needs a particular currency must look it
                // up by its code string.
                currencyList.Add("156", "人民币元");
                currencyList.Add("392", "日元");
                currencyList.Add("752", "瑞典克朗");
                currencyList.Add("116", "瑞尔");
                currencyList.Add("756", "瑞士法郎");
                currencyList.Add("222", "萨尔瓦多科郎");
                currencyList.Add("288", "塞地");
                currencyList.Add("196", "塞浦路斯镑");
                currencyList.Add("690", "塞舌尔卢比");
                currencyList.Add("682", "沙特里亚尔");
                currencyList.Add("654", "圣赫勒拿磅");
                currencyList.Add("144", "斯里兰卡卢比");
                currencyList.Add("703", "斯洛伐克克朗");
                currencyList.Add("736", "苏丹第纳尔");
                currencyList.Add("740", "苏里南盾");
                currencyList.Add("090", "所罗门群岛元");
                currencyList.Add("604", "索尔");
                currencyList.Add("706", "索马里先令");
                currencyList.Add("972", "索莫尼");
                currencyList.Add("417", "索姆");
                currencyList.Add("050", "塔卡");
                currencyList.Add("882", "塔拉");
                currencyList.Add("834", "坦桑尼亚先令");
                currencyList.Add("960", "特别提款权");
                currencyList.Add("780", "特立尼达和多巴哥元");
                currencyList.Add("788", "突尼斯第纳尔");
                currencyList.Add("496", "图格里克");
                currencyList.Add("792", "土耳其里拉");
                currencyList.Add("705", "托拉尔");
                currencyList.Add("548", "瓦图");
                currencyList.Add("963", "为测试特别保留的代码");
                currencyList.Add("999", "未包括的交易货币代码指定为");
                currencyList.Add("096", "文莱元");
                currencyList.Add("800", "乌干达先令");
                currencyList.Add("478", "乌吉亚");
                currencyList.Add("858", "乌拉圭比索");
                currencyList.Add("860", "乌兹别克斯坦苏姆");
                currencyList.Add("724", "西班牙比塞塔");
                currencyList.Add("040", "先令");
                currencyList.Add("344", "香港元");
                currencyList.Add("702", "新加坡元");
                currencyList.Add("901", "新台湾元");
                currencyList.Add("554", "新西兰元");
                currencyList.Add("376", "新锡克尔");
                currencyList.Add("760", "叙利亚镑");
                currencyList.Add("388", "牙买加元");
                currencyList.Add("051", "亚美尼亚达姆");
                currencyList.Add("886", "也门里亚尔");
                currencyList.Add("368", "伊拉克第纳尔");
                currencyList.Add("364", "伊朗里亚尔");
                currencyList.Add("380", "意大利里拉");
                currencyList.Add("961", "银");
                currencyList.Add("356", "印度卢比");
                currencyList.Add("826", "英镑");
                currencyList.Add("410", "圆");
                currencyList.Add("400", "约旦第纳尔");
                currencyList.Add("292", "直布罗陀镑");
                currencyList.Add("152", "智利比索");
                currencyList.Add("764", "铢");
                currencyList.Add("985", "兹罗提");
                // Same combined store-and-return as the price table. The returned instance is the
                // one now held in currencyList, until the next read replaces it.
                return CommonContent.currencyList = currencyList;
            }
            set { currencyList = value; }
        }



        /// <summary>
        /// Holds the last ownership-type dictionary built by the getter or assigned through the
        /// setter. The getter does not read it.
        /// </summary>
        private static Dictionary<string, string> ownerShipTypesList;
        /// <summary>
        /// 有表决权的普通股	01
        /// 无表决权的普通股	02
        /// 优先股		03
        /// 其他类似股份的权益性资本	04
        /// </summary>
        public static Dictionary<string, string> OwnerShipTypesListView
        {
            // Rebuilds the four-entry ownership table on every read and returns a separate
            // instance each time, like the other two getters. An edit a caller makes to the result
            // does not carry over to the next read.
            get
            {
                var ownerShipTypesList = new Dictionary<string, string>();
                // Keys run from "01" to "04", two digits and zero-padded, so an integer code must
                // be formatted with ToString("D2") before lookup: 1 becomes "01". A repeated key
                // in these Add calls would make Add throw ArgumentException on every read of the
                // property.
                ownerShipTypesList.Add("01", "有表决权的普通股");
                ownerShipTypesList.Add("02", "无表决权的普通股");
                ownerShipTypesList.Add("03", "优先股");
                ownerShipTypesList.Add("04", "其他类似股份的权益性资本");
                return CommonContent.ownerShipTypesList = ownerShipTypesList;
            }
            set { ownerShipTypesList = value; }
        }



    }
}
