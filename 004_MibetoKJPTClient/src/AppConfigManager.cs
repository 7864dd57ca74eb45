/*
 * Serves the client's menu configuration from static lists, mainly a flat list of MainConfigEntity
 * nodes that callers must assign to TheMainConfig first. Reads of TheGroupName and
 * TheGuideButtonConfig rebuild their lists from that list on every access. Nodes with JDLX "3"
 * become group entries and nodes with JDLX "1" become guide buttons. Button attributes are parsed
 * by ResolveString, and ResolveAction turns an action string into a UserControl. Nodes link to
 * their parents through FJDZJ, which GetChildrenByID follows one level down.
 */
using Mibeto.KJPT.ClientEntity.GeneralEntity;

using System;

using System.Collections.Generic;

using System.Linq;

using System.Reflection;


using System.Windows.Controls;



namespace Mibeto.KJPT.Client
{
    public class AppConfigManager
    {
        private static List<CombboxConfigEntity> _theCombboxConfig = null;

        private static List<GuideButtonConfigEntity> _theGuideButtonConfig = null;
        /// <summary>

        /// 存放公告栏配置
        /// </summary>

        private static List<MainConfigEntity> _theMainConfig = null;
        /// <summary>

        /// 存放集团名称

        /// </summary>

        private static List<MainConfigEntity> _theGroupName = null;

        public static List<CombboxConfigEntity> TheCombboxConfig
        {

            get
            {
                // Builds a new list on every read with two fixed entries, IDs 1 and 2; a value
                // passed to the setter is stored in the field but this getter does not read it.
                List<CombboxConfigEntity> zList = new List<CombboxConfigEntity>();

                CombboxConfigEntity zEntity1 = new CombboxConfigEntity();

                zEntity1.CombboxText = "示例公司";

                zEntity1.CombboxID = 1;

                CombboxConfigEntity zEntity2 = new CombboxConfigEntity();

                zEntity2.CombboxText = "示例公司2";

                zEntity2.CombboxID = 2;



                zList.Add(zEntity1);

                zList.Add(zEntity2);

                return zList;

            }

            set
            {

                _theCombboxConfig = value;

            }

        }

        public static List<MainConfigEntity> TheMainConfig
        {

            get
            {

                // Stays null until assigned, so every member that loops over it throws
                // NullReferenceException if called before it is set.
                return _theMainConfig;

            }

            set
            {

                _theMainConfig = value;

            }

        }
        /// <summary>

        /// 拿到公告栏所有的集团
        /// </summary>

        public static List<MainConfigEntity> TheGroupName
        {

            get
            {

                // Recomputed from TheMainConfig on each read, so a list stored through the setter
                // is replaced the next time the property is read.
                _theGroupName = GetGroupName();

                return _theGroupName;

            }

            set
            {

                _theGroupName = value;

            }

        }

        public static List<GuideButtonConfigEntity> TheGuideButtonConfig
        {

            get
            {

                // Rebuilt on each read, which returns a fresh set of button objects; changes made
                // to a list from an earlier read are not kept.
                _theGuideButtonConfig = GetGuideButtonConfig();

                return _theGuideButtonConfig;

            }

            set
            {

                _theGuideButtonConfig = value;

            }

        }

        private static List<MainConfigEntity> GetGroupName()
        {

            List<MainConfigEntity> zGroupName = new List<MainConfigEntity>();

            foreach (MainConfigEntity zEnt in TheMainConfig)
            {

                // The comparison is exact and case-sensitive, and matching nodes keep their order
                // from TheMainConfig.
                if (zEnt.JDLX == "3")
                {

                    zGroupName.Add(zEnt);

                }

            }

            return zGroupName;

        }

        private static List<GuideButtonConfigEntity> GetGuideButtonConfig()
        {

            List<MainConfigEntity> zGuideButtonList = new List<MainConfigEntity>();

            List<GuideButtonConfigEntity> zGuideButtonResult = new List<GuideButtonConfigEntity>();

            foreach (MainConfigEntity zEntity in TheMainConfig)
            {

                if (zEntity.JDLX == "1")
                {
                    zGuideButtonList.Add(zEntity);

                }

            }

            // OrderBy is a stable sort, so buttons with equal JDPX values keep the order they had
            // in TheMainConfig.
            zGuideButtonList = zGuideButtonList.OrderBy(c => c.JDPX).ToList();

            foreach (MainConfigEntity zEntity in zGuideButtonList)
            {
                GuideButtonConfigEntity zGuideEntity = new GuideButtonConfigEntity();

                zGuideEntity.ButtonID = zEntity.ID;

                zGuideEntity.ButtonParentID = zEntity.FJDZJ;

                // A node with no attribute string still yields a button, but only its ID and
                // parent ID are set.
                if ((zEntity.JDSX != null) && (zEntity.JDSX != ""))
                {

                    List<ResolveResultEntity> zRewahTest = ResolveString(zEntity.JDSX);

                    foreach (ResolveResultEntity zResult in zRewahTest)
                    {

                        // Names are matched exactly, and unrecognised names are ignored; if a name
                        // repeats, the later value wins.
                        if (zResult.Name == "ImagePathForNormal")
                        {

                            zGuideEntity.ImagePathForNormal = zResult.Value;

                        }
                        else if (zResult.Name == "ImagePathForMouseOver")
                        {

                            zGuideEntity.ImagePathForMouseOver = zResult.Value;

                        }
                        else if (zResult.Name == "ImagePathForMouseDown")
                        {

                            zGuideEntity.ImagePathForMouseDown = zResult.Value;

                        }
                        else if (zResult.Name == "Action")
                        {

                            zGuideEntity.GuideButtonAction = zResult.Value;

                        }
                        else if (zResult.Name == "WebLink")
                        {

                            zGuideEntity.WebLink = zResult.Value;

                        }
                        // This runs after every pair, so it ends up holding the last
                        // ImagePathForNormal seen, or null if none was given.
                        zGuideEntity.ButtonBackgroundImagePath = zGuideEntity.ImagePathForNormal;
                        //新增改成宽高自定义
                        if (zGuideEntity.ButtonID == "F71AFE80700F1D68E040007F01003045")
                        {

                            // These size overrides sit inside the pair loop, so they apply only to
                            // nodes whose attribute string contains at least one pair.
                            zGuideEntity.ButtonHeight = 82;
                            zGuideEntity.ButtonWidth = 112;
                            zGuideEntity.IsButtonSelected = false;
                        }
                        if (zGuideEntity.ButtonID == "DB9284EB34E041BC9E885028F03CE5D7")
                        {

                            zGuideEntity.ButtonHeight = 82;
                            zGuideEntity.ButtonWidth = 112;
                            zGuideEntity.IsButtonSelected = false;
                        }
                        if (zGuideEntity.ButtonID == "F71AFE80700F1D68E040007F02004006")
                        {

                            zGuideEntity.ButtonHeight = 82;
                            zGuideEntity.ButtonWidth = 90;
                            zGuideEntity.IsButtonSelected = false;
                        }

                    }

                }

                // Added whether or not any attributes were parsed, so the result has one button
                // per JDLX "1" node.
                zGuideButtonResult.Add(zGuideEntity);

            }

            return zGuideButtonResult;

        }

        /// <summary>
        /// Searches every node, not only the JDLX "3" groups, and returns the JDMC of the first ID
        /// match, or null when nothing matches.
        /// </summary>
        public static string GetAGroupNameByID(string ID)
        {

            foreach (MainConfigEntity zEnt in TheMainConfig)
            {

                if (zEnt.ID == ID)
                {

                    return zEnt.JDMC;

                }

            }

            return null;

        }

        /// <summary>
        /// Returns direct children only, in configuration order, and an empty list when no node has
        /// this parent.
        /// </summary>
        public static List<MainConfigEntity> GetChildrenByID(string ID)
        {

            List<MainConfigEntity> zChildrenResult = new List<MainConfigEntity>();

            foreach (MainConfigEntity zEnt in TheMainConfig)
            {

                if (zEnt.FJDZJ == ID)
                {

                    zChildrenResult.Add(zEnt);

                }

            }

            return zChildrenResult;

        }

        public static UserControl ResolveAction(string Action, string ZJ)
        {
            #region FLS
            try
            {

                // Action must be a full type name in the executing assembly; CreateInstance
                // returns null for an unknown type, and a type that is not a UserControl throws
                // InvalidCastException.
                UserControl result = (UserControl)Assembly.Load(Assembly.GetExecutingAssembly().FullName).CreateInstance(Action);
                //修改主菜单对应的子菜单中标记ZJ为当前功能页面名称。
                if (result != null)
                {
                    // WPF rejects names that are not valid identifiers with an ArgumentException,
                    // so ZJ must follow those rules.
                    result.Name = ZJ;
                }
                return result;

            }

            catch (Exception zErr)
            {

                // Any exception from loading, creating or naming the control reaches the caller.
                throw zErr;

            }
            #endregion
        }

        public static List<ResolveResultEntity> ResolveString(string needResolveedString)
        {

            // Expects "Name=Value" pairs separated by ';'. Empty segments such as a trailing ';'
            // are dropped, and names and values are not trimmed.
            string[] zArray = needResolveedString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            List<ResolveResultEntity> zListResult = new List<ResolveResultEntity>();



            foreach (string str in zArray)
            {

                // Splits at the first '=' only, so values can contain '=', but a segment with no
                // '=' throws IndexOutOfRangeException on the next index.
                string[] zFinalArry = str.Split(new char[] { '=' }, 2, StringSplitOptions.None);

                ResolveResultEntity zEntity = new ResolveResultEntity();

                zEntity.Name = zFinalArry[0];

                // '#' encodes a literal ';' inside a value, for example "Action=A.B;WebLink=x#y"
                // gives ("Action","A.B") and ("WebLink","x;y").
                zEntity.Value = zFinalArry[1].Replace('#', ';');

                zListResult.Add(zEntity);

            }

            return zListResult;

        }

        /// <summary>
        /// All state and members are static, and this constructor does nothing.
        /// </summary>
        public AppConfigManager()
        {

        }
    }
}
