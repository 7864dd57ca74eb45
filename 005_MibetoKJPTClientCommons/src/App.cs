/*
 * Keeps process-wide client state in the static App class (a key, the selected enterprise, the
 * login result and a cache of per-report print settings) and builds navigation configuration in
 * AppConfigManager. For print settings, Deserialize fills the cache from XML strings, and
 * WriteUserCustomPrintData updates or adds the entry for a report name, then passes it to
 * ServerConfigManager with an enterprise GUID. In AppConfigManager, callers must assign
 * TheMainConfig and theTreebuttonConfig first. The computed properties then filter nodes by JDLX
 * code ("3" groups, "1" guide buttons, "5" tree buttons), sort them by JDPX and turn each node's
 * JDSX string into button entities through ResolveString. ResolveAction turns an action's type
 * name into a UserControl instance by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 应用程序对象，用于保存客户端用户的一些信息
    /// </summary>
    public static class App
    {
        /// <summary>
        /// 数字证书加密密钥
        /// </summary>
        private static string _key;
        /// <summary>
        /// Backing field for YhglGUID; it stays null until something assigns it.
        /// </summary>
        private static string _yhglGUID;
        public static string YhglGUID
        {
            get { return App._yhglGUID; }
            set { App._yhglGUID = value; }
        }
        /// <summary>
        /// 公共密钥（此密钥加密所有自定义格式文件）
        /// </summary>
        public static string Key
        {
            get { return App._key; }
            set { App._key = value; }
        }
        /// <summary>
        /// 用以记录上次免申请有效结束日期，如免申请的企业，注销后，再添加企业初始化加载，企业处于未申报状态，期初录入的上次申请有效日期，与登录时候计算的不一致
        /// </summary>
        public static DateTime? ApplyEndDateForFinancial;
        /// <summary>
        /// WriteUserCustomPrintData reads userEntity from this, so it must be assigned before print
        /// settings are saved; if it is null, the exception is raised inside that method's try and
        /// reported through the error dialog.
        /// </summary>
        public static LoginResultEntity loginResultEntity;
        /// <summary>
        /// In practice this cache is keyed by ReportName. It stays null until Deserialize or
        /// WriteUserCustomPrintData first adds to it, so readers must check for null.
        /// </summary>
        public static List<UserCustomPrintDataEntity> AllUserCustomPrintDataEntity;
        /// <summary>
        /// 2014-11-15企业年报专用：打印、导出时候使用该集合控制，申报状态，
        /// </summary>
        public static Dictionary<string, Dictionary<string, Mibeto.KJPT.ClientEntity.EnterpriseReportStatusEntity>> EnterpriseReportStatusList;

        /// <summary>
        /// 选中的企业信息
        /// </summary>
        public static US_QYXXEntity SelectedQYXX;
        public static List<US_QYXXEntity> ListSelectedQYXXRent;
        public static Dictionary<string, int?> dStorageLocation = new Dictionary<string, int?>();

        /// <summary>
        /// 记录当前用户操作的企业，区分是外借还是内家，内家为空，外借记录外借企业名称“ , , ”组合使用
        /// 出现情况：
        ///     1 登录后直接进行操作，此时内家无企业
        ///     2 外借模式进入
        ///     3 内家企业在外借期间新增，操作切回内家的时候，从共享盘复制
        /// </summary>
        public static Dictionary<string, string> _dicEnterPriseZCM = new Dictionary<string, string>();
        #region 保存用户打印信息
        /// <summary>
        /// 保存自定义打印格式
        /// </summary>
        public static void WriteUserCustomPrintData(string reportName, UserCustomPrintDataEntity userCustomPrintDataEntity)
        {
            try
            {
                // The report name is stamped on the incoming entity first, so whichever entity
                // ends up in the cache carries the name used for lookup.
                userCustomPrintDataEntity.ReportName = reportName;
                if (AllUserCustomPrintDataEntity == null)
                {
                    AllUserCustomPrintDataEntity = new List<UserCustomPrintDataEntity>();
                    AllUserCustomPrintDataEntity.Add(userCustomPrintDataEntity);
                }
                else
                {
                    // The lookup is an exact, case-sensitive ReportName match; if Deserialize
                    // loaded the same name twice, only the first entry found is updated.
                    IEnumerable<UserCustomPrintDataEntity> results = AllUserCustomPrintDataEntity.Where(c => c.ReportName == reportName);
                    if (results != null && results.Count() > 0)
                    {
                        // The existing entry is updated in place by copying the seven layout
                        // fields, so other references to that entry see the new values; the
                        // incoming object is not added in this branch.
                        UserCustomPrintDataEntity r = results.First();
                        r.Color = userCustomPrintDataEntity.Color;
                        r.MarginBottom = userCustomPrintDataEntity.MarginBottom;
                        r.MarginLeft = userCustomPrintDataEntity.MarginLeft;
                        r.MarginRight = userCustomPrintDataEntity.MarginRight;
                        r.MarginTop = userCustomPrintDataEntity.MarginTop;
                        r.ZoomPercent = userCustomPrintDataEntity.ZoomPercent;
                        r.Landscape = userCustomPrintDataEntity.Landscape;
                    }
                    else
                    {
                        AllUserCustomPrintDataEntity.Add(userCustomPrintDataEntity);
                    }
                }
                // Picks the enterprise GUID that scopes the server-side record for these settings.
                string qyGuid = "";
                Process currentProcess = Process.GetCurrentProcess();
                switch (currentProcess.ProcessName)
                {
                    // Only under this process name does a missing selection or blank QYBZZD_1 fall
                    // back to a fixed GUID; under any other process name QYBZZD_1 is used
                    // directly, and a null SelectedQYXX throws, which the catch below reports.
                    case "Mibeto.KJPT.Client.vshost":
                        {
                            if (SelectedQYXX != null && !string.IsNullOrWhiteSpace(SelectedQYXX.QYBZZD_1))
                            {
                                qyGuid = SelectedQYXX.QYBZZD_1;
                            }
                            else
                            {
                                qyGuid = "D0000000000000000000000000000001";
                            }
                            break;
                        }
                    default:
                        {
                            qyGuid = SelectedQYXX.QYBZZD_1;
                            break;
                        }
                }
                // The server write comes after the cache update, so if it throws, the cache keeps
                // the new values while the error is shown.
                ServerConfigManager.WriteUserCustomPrintData(loginResultEntity.userEntity, qyGuid, reportName, userCustomPrintDataEntity);
            }
            catch (Exception excep)
            {
                // Every exception ends here after the dialog is shown; the caller gets no return
                // value or rethrow to tell that the save failed.
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(excep);
            }
        }
        /// <summary>
        /// 反序列化用户打印设置
        /// </summary>
        /// <param name="UserCustomPrintData"></param>
        public static void Deserialize(string[] UserCustomPrintData)
        {
            Console.WriteLine("start/nstart/nstart/nstart/nstart/nstart/n");
            // Each string must be a complete XML document for UserCustomPrintDataEntity, and null
            // entries are skipped. Items are appended without checking for an existing ReportName,
            // so loading the same data twice duplicates entries. A malformed document throws out
            // of the loop and leaves the earlier items already added.
            foreach (string item in UserCustomPrintData)
            {
                Console.WriteLine("end/n");
                if (item != null)
                {
                    // The text is turned into UTF-8 bytes in a read-only MemoryStream so
                    // XmlSerializer can read it as a stream.
                    byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(item);
                    XmlSerializer xml = new XmlSerializer(typeof(UserCustomPrintDataEntity));
                    using (MemoryStream ms = new MemoryStream(byteArray, false))
                    {
                        object temp = xml.Deserialize(ms);

                        // The type check guards the cast, and the list is created lazily so the
                        // first loaded item also initialises the cache.
                        if (temp is UserCustomPrintDataEntity)
                        {
                            if (AllUserCustomPrintDataEntity == null)
                            {
                                AllUserCustomPrintDataEntity = new List<UserCustomPrintDataEntity>();
                            }
                            AllUserCustomPrintDataEntity.Add(temp as UserCustomPrintDataEntity);
                        }
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Every member is static, so the configuration lists are shared across the process.
    /// </summary>
    public class AppConfigManager
    {
        /// <summary>
        /// 组合框集合
        /// </summary>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.CombboxConfigEntity> _theCombboxConfig;
        /// <summary>
        /// 向导按钮集合
        /// </summary>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity> _theGuideButtonConfig;
        /// <summary>
        /// 向导按钮集合
        /// </summary>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity> _theGuideTreeButtonConfig;
        /// <summary>
        /// 从文件中读取到的配置集合,用于设置：分组与向导的结构，
        /// </summary>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> _theMainConfig;

        /// <summary>
        /// 从文件中读取到的配置集合，分组向导的树形结构集合,用于获取 组合框列表
        /// </summary>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> _theTreebuttonConfig;

        /// <summary>
        /// 从文件中读取到的配置集合，只包含分组的那部分
        /// </summary>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> _theGroupName;
        /// <summary>
        /// 从文件中读取到的配置集合，只包含 树结构分组的那部分
        /// </summary>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> _theTreeButtonGroupName;



        /// <summary>
        /// 组合框集合
        /// </summary>
        public static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.CombboxConfigEntity> TheCombboxConfig
        {
            // Each read builds a fresh two-entry list (IDs 1 and 2), so a caller that modifies the
            // returned list does not affect later reads.
            get
            {
                Mibeto.KJPT.ClientEntity.GeneralEntity.CombboxConfigEntity item1 = new Mibeto.KJPT.ClientEntity.GeneralEntity.CombboxConfigEntity();
                item1.CombboxText = "示例单位";
                item1.CombboxID = 1;
                Mibeto.KJPT.ClientEntity.GeneralEntity.CombboxConfigEntity item2 = new Mibeto.KJPT.ClientEntity.GeneralEntity.CombboxConfigEntity();
                item2.CombboxText = "示例单位2";
                item2.CombboxID = 2;
                return new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.CombboxConfigEntity>() { item1, item2 };
            }
            set
            {
                _theCombboxConfig = value;
            }
        }

        /// <summary>
        /// Source for TheGroupName, TheTreeButtonGroupName, TheGuideButtonConfig, GetAGroupNameByID
        /// and GetChildrenByID; each of these iterates it and throws NullReferenceException if it
        /// has not been assigned.
        /// </summary>
        public static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> TheMainConfig
        {
            get
            {
                return _theMainConfig;
            }
            set
            {
                _theMainConfig = value;
            }
        }

        /// <summary>
        /// Source for the tree-button list only; it must be assigned before
        /// theGetGuideTreeButtonConfig is read.
        /// </summary>
        public static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> theTreebuttonConfig
        {
            get
            {
                return _theTreebuttonConfig;
            }
            set
            {
                _theTreebuttonConfig = value;
            }
        }

        public static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> TheGroupName
        {
            get
            {
                // The list is rebuilt from TheMainConfig on every read, so a value passed to the
                // setter is replaced on the next read, and changes to TheMainConfig show up at
                // once.
                _theGroupName = GetGroupName();
                return _theGroupName;
            }
            set
            {
                _theGroupName = value;
            }
        }

        public static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> TheTreeButtonGroupName
        {
            get
            {
                // Uses the same GetGroupName filter (JDLX "3" from TheMainConfig) as TheGroupName,
                // not theTreebuttonConfig, so both return equal content as separate lists.
                _theTreeButtonGroupName = GetGroupName();
                return _theTreeButtonGroupName;
            }
            set
            {
                _theTreeButtonGroupName = value;
            }
        }

        /// <summary>
        /// 向导按钮集合
        /// </summary>
        public static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity> TheGuideButtonConfig
        {
            get
            {
                // Each read creates new button entities, so changes made to a returned button are
                // not kept for the next read.
                _theGuideButtonConfig = GetGuideButtonConfig();
                return _theGuideButtonConfig;
            }
            set
            {
                _theGuideButtonConfig = value;
            }
        }

        /// <summary>
        /// 向导、树形结构按钮集合
        /// </summary>
        public static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity> theGetGuideTreeButtonConfig
        {
            get
            {
                // Rebuilt from theTreebuttonConfig on every read, with new entity objects each
                // time.
                _theGuideTreeButtonConfig = GetGuideTreeButtonConfig();
                return _theGuideTreeButtonConfig;
            }
            set
            {
                _theGuideTreeButtonConfig = value;
            }
        }

        /// <summary>
        /// 自动获取分组的集合。
        /// </summary>
        /// <returns></returns>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> GetGroupName()
        {
            System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> MCLSTS = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity>();
            //如果符合JDLX为3，则加入分组的集合中。
            foreach (Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity p in TheMainConfig)
            {
                // JDLX is compared as the exact string "3"; matches keep their order in the
                // configuration.
                if (p.JDLX == "3") MCLSTS.Add(p);
            }
            return MCLSTS;
        }

        /// <summary>
        /// 自动获取向导按钮的集合。
        /// </summary>
        /// <returns></returns>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity> GetGuideButtonConfig()
        {
            System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> MCLSTS = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity>();
            System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity> GBCLSTS = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity>();
            //如果符合JDLX为1，则加入向导的集合中。
            foreach (Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity p in TheMainConfig)
            {
                if (p.JDLX == "1") MCLSTS.Add(p);
            }
            // OrderBy is a stable sort, so nodes with equal JDPX keep their configuration order.
            MCLSTS = MCLSTS.OrderBy(c => c.JDPX).ToList();

            Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity buttonCollection;
            System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.ResolveResultEntity> reresults;
            foreach (Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity p in MCLSTS)
            {
                buttonCollection = new Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity();
                buttonCollection.ButtonID = p.ID;
                buttonCollection.ButtonParentID = p.FJDZJ;
                buttonCollection.JDMC = p.JDMC;
                // A node with null or empty JDSX still yields a button, but with only ID, parent
                // ID and JDMC set: no images, no action and no special size.
                if (p.JDSX != null && p.JDSX != "")
                {
                    reresults = ResolveString(p.JDSX);
                    // Names are matched case-sensitively. Unknown names are ignored, and when a
                    // name repeats, the later pair overwrites the earlier value.
                    foreach (Mibeto.KJPT.ClientEntity.GeneralEntity.ResolveResultEntity rr in reresults)
                    {
                        if (rr.Name == "ImagePathForNormal")
                        {
                            buttonCollection.ImagePathForNormal = rr.Value;
                        }
                        else if (rr.Name == "ImagePathForMouseOver")
                        {
                            buttonCollection.ImagePathForMouseOver = rr.Value;
                        }
                        else if (rr.Name == "ImagePathForMouseDown")
                        {
                            buttonCollection.ImagePathForMouseDown = rr.Value;
                        }
                        else if (rr.Name == "Action")
                        {
                            buttonCollection.GuideButtonAction = rr.Value;
                        }
                        else if (rr.Name == "WebLink")
                        {
                            // '@' becomes '=' because '=' already separates name from value in
                            // JDSX; for example, a stored value "a@1" becomes "a=1".
                            buttonCollection.WebLink = rr.Value.Replace( '@','=');
                        }
                        // This runs after every pair, so after the loop it equals the final
                        // ImagePathForNormal whatever the pair order.
                        buttonCollection.ButtonBackgroundImagePath = buttonCollection.ImagePathForNormal;//这里进行组合赋值。

                        #region 特殊按钮设置
                        // Four specific IDs get fixed sizes (82x112 twice, 82x90 and 90x90). The
                        // comparisons are exact and case-sensitive, and because they sit inside
                        // the pair loop, they apply only when JDSX has at least one pair.
                        if (buttonCollection.ButtonID == "F71AFE80700F1D68E040007F01003045")
                        {
                            buttonCollection.ButtonHeight = 82;
                            buttonCollection.ButtonWidth = 112;
                            buttonCollection.IsButtonSelected = false;
                        }
                        //2014期初新增“财会指标设置”
                        if (buttonCollection.ButtonID == "DB9284EB34E041BC9E885028F03CE5D7")
                        {
                            buttonCollection.ButtonHeight = 82;
                            buttonCollection.ButtonWidth = 112;
                            buttonCollection.IsButtonSelected = false;
                        }
                        if (buttonCollection.ButtonID == "F71AFE80700F1D68E040007F02004006")
                        {
                            buttonCollection.ButtonHeight = 82;
                            buttonCollection.ButtonWidth = 90;
                            buttonCollection.IsButtonSelected = false;
                        }
                        if (buttonCollection.ButtonID == "d01d98593c4f4022ace6e938a1a96822")
                        {
                            buttonCollection.ButtonHeight = 90;
                            buttonCollection.ButtonWidth = 90;
                            buttonCollection.IsButtonSelected = false;
                        }
                        #endregion
                    }
                }
                GBCLSTS.Add(buttonCollection);
            }
            return GBCLSTS;
        }


        /// <summary>
        /// 自动获取树形结构向导按钮的集合。
        /// </summary>
        /// <returns></returns>
        private static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity> GetGuideTreeButtonConfig()
        {
            System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> MCLSTS = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity>();
            System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity> GBCLSTS = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity>();
            //如果符合JDLX为5，则加入树形按钮的集合中。
            foreach (Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity p in theTreebuttonConfig)
            {
                if (p.JDLX == "5") MCLSTS.Add(p);
            }
            MCLSTS = MCLSTS.OrderBy(c => c.JDPX).ToList();

            Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity buttonCollection;
            System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.ResolveResultEntity> reresults;
            foreach (Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity p in MCLSTS)
            {
                buttonCollection = new Mibeto.KJPT.ClientEntity.GeneralEntity.GuideButtonConfigEntity();
                buttonCollection.ButtonID = p.ID;
                buttonCollection.ButtonParentID = p.FJDZJ;
                buttonCollection.JDMC = p.JDMC;
                // The height is set before parsing, so every tree button gets it, including those
                // with empty JDSX; tree buttons get no ButtonBackgroundImagePath or special sizing
                // here.
                buttonCollection.ButtonHeight=40;//所有tree按钮高度40
                if (p.JDSX != null && p.JDSX != "")
                {
                    reresults = ResolveString(p.JDSX);
                    foreach (Mibeto.KJPT.ClientEntity.GeneralEntity.ResolveResultEntity rr in reresults)
                    {
                        if (rr.Name == "ImagePathForNormal")
                        {
                            buttonCollection.ImagePathForNormal = rr.Value;
                        }
                        else if (rr.Name == "ImagePathForMouseOver")
                        {
                            buttonCollection.ImagePathForMouseOver = rr.Value;
                        }
                        else if (rr.Name == "ImagePathForMouseDown")
                        {
                            buttonCollection.ImagePathForMouseDown = rr.Value;
                        }
                        else if (rr.Name == "Action")
                        {
                            buttonCollection.GuideButtonAction = rr.Value;
                        }
                        else if (rr.Name == "WebLink")
                        {
                            buttonCollection.WebLink = rr.Value.Replace('@', '=');
                        }
                    }
                }
                GBCLSTS.Add(buttonCollection);
            }
            return GBCLSTS;
        }



        /// <summary>
        /// 根据ID获取分组的名称。
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static string GetAGroupNameByID(string ID)
        {
            // Searches nodes of every type and returns the JDMC of the first ID match, or null
            // when no node has that ID.
            foreach (Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity p in TheMainConfig)
            {
                if (p.ID == ID)
                    return p.JDMC;
            }
            return null;
        }

        /// <summary>
        /// 根据分组的节点ID，获取节点的下级节点。结果集中每一个结果都向导按钮。
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> GetChildrenByID(string ID)
        {
            System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity> Results = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity>();
            // Collects direct children only, in configuration order, with no JDLX filter and no
            // JDPX sort; the result is an empty list when there are none.
            foreach (Mibeto.KJPT.ClientEntity.GeneralEntity.MainConfigEntity p in TheMainConfig)
            {
                if (p.FJDZJ == ID)
                {
                    Results.Add(p);
                }
            }
            return Results;
        }

        /// <summary>
        /// 分析节点上操作类型，如果是UserControl操作类型，生成相应实例。
        /// </summary>
        /// <returns></returns>
        public static System.Windows.Controls.UserControl ResolveAction(string Action, string ZJ)
        {
            try
            {
                // Loads the assembly this code runs in by its full name and creates Action as a
                // namespace-qualified type name. If no type has that name, CreateInstance returns
                // null, so null is returned and no name is set; a type found that is not a
                // UserControl throws InvalidCastException.
                System.Windows.Controls.UserControl ctm = (UserControl)System.Reflection.Assembly.Load(System.Reflection.Assembly.GetExecutingAssembly().FullName).CreateInstance(Action);
                if (ctm != null)
                {
                    // The control is named after the node key ZJ so callers can tell which node
                    // produced it.
                    ctm.Name = ZJ;
                }
                return ctm;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 分析节点上操作类型，如果是UserControl操作类型，生成相应实例。
        /// </summary>
        /// <returns></returns>
        public static System.Windows.Controls.UserControl ResolveAction(string Action, string ZJ, string FileDll)
        {
            try
            {
                System.Windows.Controls.UserControl ctm = null;
                // FileDll is appended directly to the application base directory, so it is a path
                // relative to that folder; for example, "Reports.dll" loads BaseDirectory +
                // "Reports.dll". A null or empty value falls back to this code's own assembly.
                if (!string.IsNullOrEmpty(FileDll))
                {
                    ctm = (UserControl)System.Reflection.Assembly.LoadFile(System.AppDomain.CurrentDomain.BaseDirectory + FileDll).CreateInstance(Action);
                }
                else
                {
                    ctm = (UserControl)System.Reflection.Assembly.Load(System.Reflection.Assembly.GetExecutingAssembly().FullName).CreateInstance(Action);
                }

                // As in the two-argument overload, a type name that is not found gives null and
                // leaves the name unset.
                if (ctm != null)
                {
                    ctm.Name = ZJ;
                }
                return ctm;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 分析TreeViewMenuItem节点的控制部分
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.ResolveResultEntity> ResolveString(string needResolveedString)
        {
            // RemoveEmptyEntries drops segments left by doubled or trailing ';', so "A=1;;B=2;"
            // yields exactly two pairs; a null input throws before any parsing.
            string[] SplitString = needResolveedString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.ResolveResultEntity> ool = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.GeneralEntity.ResolveResultEntity>();
            foreach (string ss in SplitString)
            {
                // A count of 2 splits only at the first '=', so every later '=' stays in the
                // value.
                string[] tt = ss.Split(new char[] { '=' }, 2, StringSplitOptions.None);
                Mibeto.KJPT.ClientEntity.GeneralEntity.ResolveResultEntity p = new Mibeto.KJPT.ClientEntity.GeneralEntity.ResolveResultEntity();
                p.Name = tt[0];
                // Pairs look like "Name=Value" and are separated by ';', so a literal ';' inside a
                // value is written as '#' and restored here. Example: "WebLink=p@1#q@2" gives Name
                // "WebLink" and Value "p;q@2" here, then "p=1;q=2" once the WebLink branch swaps
                // '@' for '='. A pair with no '=' has no tt[1] and throws
                // IndexOutOfRangeException; an empty value gives "", and text after a second '='
                // stays in the value.
                p.Value = tt[1].Replace("#",";");
                ool.Add(p);
            }
            return ool;
        }
    }
}
