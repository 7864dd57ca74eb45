/*
 * Holds client-side data for report rows and report save payloads. Each row class keeps one
 * private field per property. Each setter stores the value and then calls the inherited
 * RaisePropertyChanged with the property's name, so bound views can refresh. The save classes
 * gather a declaration record, a header and lists of row objects into one object; their
 * auto-properties raise no notification and start out null. Only YSFWJCXMQDEntity does more than
 * store values: its constructor seeds a four-entry lookup of PZZL codes. No class here parses,
 * validates or converts what it is given, and most values are carried as plain strings.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_WHSYJSF_WHSYJSFSBBEntity类
    /// 表：UC_SB_WHSYJSF_WHSYJSFSBB
    /// </summary>
    public class UC_SB_WHSYJSF_WHSYJSFSBBEntity : BaseEntity
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_WHSYJSF_WHSYJSFSBBEntity()
        {
        }
        /// <summary>
        /// Backing field for BBXMBM. It starts null and stays null until the setter runs, and
        /// nothing in this class trims, checks or defaults the text that is assigned.
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// 获取或设置 BBXMBM
        /// </summary>
        public string BBXMBM
        {
            // Returns the field as it is, with no lazy default, so a property that was never set
            // reads as null rather than as an empty string.
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                // The name passed here is a string literal, and listeners identify the changed
                // property only by that string. If the property is renamed without editing the
                // literal, notifications keep the old name and bindings stop refreshing. The field
                // is assigned first, so a listener that reads BBXMBM during the notification
                // already sees the new value.
                this.RaisePropertyChanged("BBXMBM");
            }
        }
        /// <summary>
        /// BBXMMC1, BBXMMC2 and BBXMMC3 are three separate text slots. No code here combines them,
        /// requires them to be filled in order, or clears one when another changes.
        /// </summary>
        private string _BBXMMC1;
        /// <summary>
        /// 获取或设置 BBXMMC1
        /// </summary>
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set
            {
                _BBXMMC1 = value;
                // The setter does no comparison before notifying, so writing the same value again
                // still raises the change notification.
                this.RaisePropertyChanged("BBXMMC1");
            }
        }
        private string _BBXMMC2;
        /// <summary>
        /// 获取或设置 BBXMMC2
        /// </summary>
        public string BBXMMC2
        {
            get { return _BBXMMC2; }
            set
            {
                _BBXMMC2 = value;
                this.RaisePropertyChanged("BBXMMC2");
            }
        }
        private string _BBXMMC3;
        /// <summary>
        /// 获取或设置 BBXMMC3
        /// </summary>
        public string BBXMMC3
        {
            get { return _BBXMMC3; }
            set
            {
                _BBXMMC3 = value;
                this.RaisePropertyChanged("BBXMMC3");
            }
        }
        /// <summary>
        /// BNLJ is stored as text and never parsed here. Null and an empty string are both accepted
        /// and stay distinct values, so a reader has to treat both as possible.
        /// </summary>
        private string _BNLJ;
        /// <summary>
        /// 获取或设置 BNLJ
        /// </summary>
        public string BNLJ
        {
            get { return _BNLJ; }
            set
            {
                _BNLJ = value;
                this.RaisePropertyChanged("BNLJ");
            }
        }
        private string _BYQS;
        /// <summary>
        /// 获取或设置 BYQS
        /// </summary>
        public string BYQS
        {
            get { return _BYQS; }
            set
            {
                _BYQS = value;
                this.RaisePropertyChanged("BYQS");
            }
        }
        private string _CZWDBH;
        /// <summary>
        /// 获取或设置 CZWDBH
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// CZWDXH is the only numeric member of this class. Because it is int?, it defaults to null
        /// rather than 0, which lets a caller tell a value that was never set from an explicit
        /// zero.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// 获取或设置 CZWDXH
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                // Assigning null is a legal value here and still raises the notification, so bound
                // views must cope with an empty CZWDXH.
                this.RaisePropertyChanged("CZWDXH");
            }
        }
        /// <summary>
        /// ZJ gets no generated or default value in this class. It stays null until code outside
        /// the class assigns it.
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// 获取或设置 ZJ
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }

    /// <summary>
    /// UC_SB_WHSYJSF_YSFWJCXMQDEntity类
    /// 表：UC_SB_WHSYJSF_YSFWJCXMQD
    /// </summary>
    public class UC_SB_WHSYJSF_YSFWJCXMQDEntity : BaseEntity
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_WHSYJSF_YSFWJCXMQDEntity()
        {
        }
        /// <summary>
        /// This class repeats the BBXMBM, CZWDBH, CZWDXH and ZJ members of
        /// UC_SB_WHSYJSF_WHSYJSFSBBEntity but shares no code with it. Each class has its own
        /// copies, so a change made to one is not carried over to the other.
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// 获取或设置 BBXMBM
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }
        /// <summary>
        /// There is a single BBXMMC here, unlike the three numbered BBXMMC slots in the previous
        /// class. Copying between the two classes therefore has to choose which of the three maps
        /// to this one.
        /// </summary>
        private string _BBXMMC;
        /// <summary>
        /// 获取或设置 BBXMMC
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }
        /// <summary>
        /// BYQSKPFNSRSBH and the KPFNSRSBH member of YSFWJCXMQDEntity have different names. Copying
        /// between the two classes needs an explicit mapping, because matching by property name
        /// would skip this pair.
        /// </summary>
        private string _BYQSKPFNSRSBH;
        /// <summary>
        /// 获取或设置 BYQSKPFNSRSBH
        /// </summary>
        public string BYQSKPFNSRSBH
        {
            get { return _BYQSKPFNSRSBH; }
            set
            {
                _BYQSKPFNSRSBH = value;
                this.RaisePropertyChanged("BYQSKPFNSRSBH");
            }
        }
        private string _CZWDBH;
        /// <summary>
        /// 获取或设置 CZWDBH
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// Nullable like the CZWDXH of the previous class. The default is null, and a null
        /// assignment still raises the notification.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// 获取或设置 CZWDXH
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }
        private string _FWXMMC;
        /// <summary>
        /// 获取或设置 FWXMMC
        /// </summary>
        public string FWXMMC
        {
            get { return _FWXMMC; }
            set
            {
                _FWXMMC = value;
                this.RaisePropertyChanged("FWXMMC");
            }
        }
        /// <summary>
        /// JE is kept as text, so any arithmetic on it needs parsing first. Nothing here rejects
        /// text that is not a number.
        /// </summary>
        private string _JE;
        /// <summary>
        /// 获取或设置 JE
        /// </summary>
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                this.RaisePropertyChanged("JE");
            }
        }
        private string _KPFDWMC;
        /// <summary>
        /// 获取或设置 KPFDWMC
        /// </summary>
        public string KPFDWMC
        {
            get { return _KPFDWMC; }
            set
            {
                _KPFDWMC = value;
                this.RaisePropertyChanged("KPFDWMC");
            }
        }
        private string _PZHM;
        /// <summary>
        /// 获取或设置 PZHM
        /// </summary>
        public string PZHM
        {
            get { return _PZHM; }
            set
            {
                _PZHM = value;
                this.RaisePropertyChanged("PZHM");
            }
        }
        /// <summary>
        /// PZZL here is one plain string with no code list attached. YSFWJCXMQDEntity instead
        /// splits it into PZZLKey, PZZLValue and a PZZLList lookup, so moving data between the two
        /// classes needs an explicit mapping.
        /// </summary>
        private string _PZZL;
        /// <summary>
        /// 获取或设置 PZZL
        /// </summary>
        public string PZZL
        {
            get { return _PZZL; }
            set
            {
                _PZZL = value;
                this.RaisePropertyChanged("PZZL");
            }
        }
        private string _ZJ;
        /// <summary>
        /// 获取或设置 ZJ
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // As in every setter of this document, the literal matches the property name
                // rather than the backing field's name.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }

    /// <summary>
    /// WHSYJSFDKDJBGBEntity类
    /// 表：WHSYJSFDKDJBGB
    /// </summary>
    public class WHSYJSFDKDJBGBEntity : BaseEntity
    {
        /// <summary>
        /// No constructor is declared, so the compiler supplies a public parameterless one. Every
        /// field starts at its default, which is null for the strings and for the nullable ID
        /// alike.
        /// </summary>
        private string _BNLJ;
        /// <summary>
        /// 获取或设置 BNLJ
        /// </summary>
        public string BNLJ
        {
            get { return _BNLJ; }
            set
            {
                _BNLJ = value;
                this.RaisePropertyChanged("BNLJ");
            }
        }
        private string _BYJE;
        /// <summary>
        /// 获取或设置 BYJE
        /// </summary>
        public string BYJE
        {
            get { return _BYJE; }
            set
            {
                _BYJE = value;
                this.RaisePropertyChanged("BYJE");
            }
        }
        /// <summary>
        /// Field is an ordinary text property here despite its generic name. It carries no
        /// reflection or metadata role in this class and is stored and announced like the others.
        /// </summary>
        private string _Field;
        /// <summary>
        /// 获取或设置 Field
        /// </summary>
        public string Field
        {
            get { return _Field; }
            set
            {
                _Field = value;
                this.RaisePropertyChanged("Field");
            }
        }
        /// <summary>
        /// ID is int?, so a row with no known ID can hold null instead of a sentinel such as 0.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// 获取或设置 ID
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
            }
        }
        private string _Project;
        /// <summary>
        /// 获取或设置 Project
        /// </summary>
        public string Project
        {
            get { return _Project; }
            set
            {
                _Project = value;
                this.RaisePropertyChanged("Project");
            }
        }
        /// <summary>
        /// This backing field is spelled lowercase zj, not in the _ZJ style of the other fields,
        /// while the notification still sends "ZJ", the property name. Listeners only see the
        /// property name, so the field's spelling has no effect outside the class.
        /// </summary>
        private string zj;
        /// <summary>
        /// 获取或设置 ZJ
        /// </summary>
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }

    /// <summary>
    /// WHSYJSFSBBEntity类
    /// 表：WHSYJSFSBB
    /// </summary>
    public class WHSYJSFSBBEntity : BaseEntity
    {
        /// <summary>
        /// This class shares BNLJ, BYJE, Field, ID and ZJ with WHSYJSFDKDJBGBEntity but splits
        /// Project into Project1 to Project3 and adds SQBNLJ and SQBYLJ. Both classes derive
        /// directly from BaseEntity and from nothing shared beyond it, so code that handles both
        /// has to address each type on its own.
        /// </summary>
        private string _BNLJ;
        /// <summary>
        /// 获取或设置 BNLJ
        /// </summary>
        public string BNLJ
        {
            get { return _BNLJ; }
            set
            {
                _BNLJ = value;
                this.RaisePropertyChanged("BNLJ");
            }
        }
        private string _BYJE;
        /// <summary>
        /// 获取或设置 BYJE
        /// </summary>
        public string BYJE
        {
            get { return _BYJE; }
            set
            {
                _BYJE = value;
                this.RaisePropertyChanged("BYJE");
            }
        }
        private string _Field;
        /// <summary>
        /// 获取或设置 Field
        /// </summary>
        public string Field
        {
            get { return _Field; }
            set
            {
                _Field = value;
                this.RaisePropertyChanged("Field");
            }
        }
        private int? _ID;
        /// <summary>
        /// 获取或设置 ID
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// Project1, Project2 and Project3 are independent of each other. Setting one raises only
        /// its own name, so a view bound to a value built from all three is not refreshed by these
        /// setters alone.
        /// </summary>
        private string _Project1;
        /// <summary>
        /// 获取或设置 Project1
        /// </summary>
        public string Project1
        {
            get { return _Project1; }
            set
            {
                _Project1 = value;
                this.RaisePropertyChanged("Project1");
            }
        }
        private string _Project2;
        /// <summary>
        /// 获取或设置 Project2
        /// </summary>
        public string Project2
        {
            get { return _Project2; }
            set
            {
                _Project2 = value;
                this.RaisePropertyChanged("Project2");
            }
        }
        private string _Project3;
        /// <summary>
        /// 获取或设置 Project3
        /// </summary>
        public string Project3
        {
            get { return _Project3; }
            set
            {
                _Project3 = value;
                this.RaisePropertyChanged("Project3");
            }
        }
        private string zj;
        /// <summary>
        /// 获取或设置 ZJ
        /// </summary>
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        /// <summary>
        /// SQBNLJ and SQBYLJ are stored exactly as given. This class does not derive them from BNLJ
        /// or BYJE, or the reverse.
        /// </summary>
        private string _SQBNLJ;
        /// <summary>
        /// 获取或设置 SQBNLJ
        /// </summary>
        public string SQBNLJ
        {
            get { return _SQBNLJ; }
            set
            {
                _SQBNLJ = value;
                this.RaisePropertyChanged("SQBNLJ");
            }
        }
        private string _SQBYLJ;
        /// <summary>
        /// 获取或设置 SQBYLJ
        /// </summary>
        public string SQBYLJ
        {
            get { return _SQBYLJ; }
            set
            {
                _SQBYLJ = value;
                this.RaisePropertyChanged("SQBYLJ");
            }
        }
    }

    /// <summary>
    /// YSFWJCXMQDEntity类
    /// 表：YSFWJCXMQD
    /// </summary>
    public class YSFWJCXMQDEntity : BaseEntity
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public YSFWJCXMQDEntity()
        {
            // The constructor assigns through the PZZLList property rather than the field, so a
            // PZZLList notification is raised from inside the constructor itself.
            PZZLList = new Dictionary<string, string>();
            // The four Add calls seed codes "1" to "4", each with a fixed Chinese label.
            // Dictionary.Add throws ArgumentException on a repeated key, so any new code added
            // here must use a key not already present.
            PZZLList.Add("1", "发票");
            PZZLList.Add("2", "财政票据");
            PZZLList.Add("3", "境外支付单据");
            PZZLList.Add("4", "其他票证");
        }
        private int? _ID;
        /// <summary>
        /// 获取或设置 ID
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
            }
        }
        private string _JE;
        /// <summary>
        /// 获取或设置 JE
        /// </summary>
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                this.RaisePropertyChanged("JE");
            }
        }
        private string _KPFDWMC;
        /// <summary>
        /// 获取或设置 KPFDWMC
        /// </summary>
        public string KPFDWMC
        {
            get { return _KPFDWMC; }
            set
            {
                _KPFDWMC = value;
                this.RaisePropertyChanged("KPFDWMC");
            }
        }
        private string _KPFNSRSBH;
        /// <summary>
        /// 获取或设置 KPFNSRSBH
        /// </summary>
        public string KPFNSRSBH
        {
            get { return _KPFNSRSBH; }
            set
            {
                _KPFNSRSBH = value;
                this.RaisePropertyChanged("KPFNSRSBH");
            }
        }
        private string _PZHM;
        /// <summary>
        /// 获取或设置 PZHM
        /// </summary>
        public string PZHM
        {
            get { return _PZHM; }
            set
            {
                _PZHM = value;
                this.RaisePropertyChanged("PZHM");
            }
        }

        /// <summary>
        /// Holds the code-to-label lookup built in the constructor. A Dictionary raises no change
        /// events of its own, so later Add or Remove calls change the data without notifying bound
        /// views. Only replacing the whole dictionary through the setter is announced.
        /// </summary>
        Dictionary<string, string> _PZZLList;
        /// <summary>
        /// 获取 PZZL列表
        /// </summary>
        public Dictionary<string, string> PZZLList
        {
            // Hands out the same dictionary instance each time. A caller that edits the returned
            // dictionary changes the lookup seen by every other reader of this entity.
            get { return _PZZLList; }
            set
            {
                _PZZLList = value;
                // Assigning null is allowed and is announced like any other value, and later reads
                // of PZZLList then return null.
                this.RaisePropertyChanged("PZZLList");
            }
        }
        /// <summary>
        /// PZZLValue and PZZLKey are plain text with no link to PZZLList. Setting the key neither
        /// looks up nor changes the value, and neither is checked against the dictionary's keys.
        /// For example, setting PZZLKey to "2" leaves PZZLValue unchanged until something assigns
        /// it too.
        /// </summary>
        string _PZZLValue;

        public string PZZLValue
        {
            get { return _PZZLValue; }
            set
            {
                _PZZLValue = value;
                this.RaisePropertyChanged("PZZLValue");
            }
        }

        /// <summary>
        /// Marked private, while _PZZLList and _PZZLValue have no access modifier. Class members
        /// default to private, so all three have the same access.
        /// </summary>
        private string _PZZLKey;

        public string PZZLKey
        {
            get { return _PZZLKey; }
            set
            {
                _PZZLKey = value;
                this.RaisePropertyChanged("PZZLKey");
            }
        }
        /// <summary>
        /// WFXMMC, like the other text members, accepts null and empty strings and is neither
        /// trimmed nor checked for length.
        /// </summary>
        private string _WFXMMC;
        /// <summary>
        /// 获取或设置 WFXMMC
        /// </summary>
        public string WFXMMC
        {
            get { return _WFXMMC; }
            set
            {
                _WFXMMC = value;
                this.RaisePropertyChanged("WFXMMC");
            }
        }
        /// <summary>
        /// Lowercase zj again, with the property-name literal "ZJ" used for the notification.
        /// </summary>
        private string zj;
        /// <summary>
        /// 获取或设置 ZJ
        /// </summary>
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }

    /// <summary>
    /// 海关完税凭证报表
    /// </summary>
    public class UC_SaveHGWSReportEntity : BaseEntity
    {
        /// <summary>
        /// 海关完税凭证表头
        /// </summary>
        public UC_SB_HGWS_BTEntity uc_sb_hgws_btEntity { get; set; }
        /// <summary>
        /// 海关完税凭证抵扣清单
        /// </summary>
        public List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> listUC_SB_YBNSR_ZZSHGWSPZDKQD { get; set; }
        /// <summary>
        /// 申报主表
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }
    }

    /// <summary>
    /// UC_SB_HGWS_BTEntity类
    /// 表：UC_SB_HGWS_BT
    /// </summary>
    public class UC_SB_HGWS_BTEntity : BaseEntity
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_HGWS_BTEntity()
        {
        }
        /// <summary>
        /// This header carries its own CZWDBH, with the same name as the CZWDBH of the row classes.
        /// No code here copies it across, so the header and its rows hold separate copies.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// 获取或设置 CZWDBH
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        private string _GXR;
        /// <summary>
        /// 获取或设置 GXR
        /// </summary>
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }
        /// <summary>
        /// GXSJ is a string rather than a DateTime, so no format is enforced. Comparing or sorting
        /// on it works on the text unless it is parsed first.
        /// </summary>
        private string _GXSJ;
        /// <summary>
        /// 获取或设置 GXSJ
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }
        private string _QYMC;
        /// <summary>
        /// 获取或设置 QYMC
        /// </summary>
        public string QYMC
        {
            get { return _QYMC; }
            set
            {
                _QYMC = value;
                this.RaisePropertyChanged("QYMC");
            }
        }
        private string _QYSH;
        /// <summary>
        /// 获取或设置 QYSH
        /// </summary>
        public string QYSH
        {
            get { return _QYSH; }
            set
            {
                _QYSH = value;
                this.RaisePropertyChanged("QYSH");
            }
        }
        /// <summary>
        /// SSJSRQ and SSKSRQ are two separate strings. This class does not check them against each
        /// other or check the format of either.
        /// </summary>
        private string _SSJSRQ;
        /// <summary>
        /// 获取或设置 SSJSRQ
        /// </summary>
        public string SSJSRQ
        {
            get { return _SSJSRQ; }
            set
            {
                _SSJSRQ = value;
                this.RaisePropertyChanged("SSJSRQ");
            }
        }
        private string _SSKSRQ;
        /// <summary>
        /// 获取或设置 SSKSRQ
        /// </summary>
        public string SSKSRQ
        {
            get { return _SSKSRQ; }
            set
            {
                _SSKSRQ = value;
                this.RaisePropertyChanged("SSKSRQ");
            }
        }
        private string _TBRQ;
        /// <summary>
        /// 获取或设置 TBRQ
        /// </summary>
        public string TBRQ
        {
            get { return _TBRQ; }
            set
            {
                _TBRQ = value;
                this.RaisePropertyChanged("TBRQ");
            }
        }
        /// <summary>
        /// TBZT is free text. No allowed values are listed or checked here, unlike the PZZLList
        /// lookup in YSFWJCXMQDEntity.
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// 获取或设置 TBZT
        /// </summary>
        public string TBZT
        {
            get { return _TBZT; }
            set
            {
                _TBZT = value;
                this.RaisePropertyChanged("TBZT");
            }
        }
        private string _ZJ;
        /// <summary>
        /// 获取或设置 ZJ
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // The last member of the header. Like the others, it raises its notification after
                // the field is written.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}

namespace Mibeto.KJPT.ClientEntity.ReportFormsEntity.DWNSRSWDJB.DWNSRSWDJBTemplateEntity
{
    /// <summary>
    /// M_SB_SWDJB_FZJGXXEntity类
    /// 表：M_SB_SWDJB_FZJGXX
    /// </summary>
    public class M_SB_SWDJB_FZJGXXEntity : BaseEntity
    {
        /// <summary>
        /// BaseEntity is used here without qualification even though this namespace is nested
        /// deeper. C# searches the enclosing namespaces outward, so a BaseEntity declared in
        /// Mibeto.KJPT.ClientEntity is found without a using directive.
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// 获取或设置 ZJ
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        /// <summary>
        /// The three FZJG_ members are still independent properties. Nothing validates them
        /// together or requires them to be set as a group.
        /// </summary>
        private string _FZJG_NSSBH;
        /// <summary>
        /// 获取或设置 FZJG_NSSBH
        /// </summary>
        public string FZJG_NSSBH
        {
            get { return _FZJG_NSSBH; }
            set
            {
                _FZJG_NSSBH = value;
                this.RaisePropertyChanged("FZJG_NSSBH");
            }
        }
        private string _FZJG_NSMC;
        /// <summary>
        /// 获取或设置 FZJG_NSMC
        /// </summary>
        public string FZJG_NSMC
        {
            get { return _FZJG_NSMC; }
            set
            {
                _FZJG_NSMC = value;
                this.RaisePropertyChanged("FZJG_NSMC");
            }
        }
        private string _FZJG_SCJYDZ;
        /// <summary>
        /// 获取或设置 FZJG_SCJYDZ
        /// </summary>
        public string FZJG_SCJYDZ
        {
            get { return _FZJG_SCJYDZ; }
            set
            {
                _FZJG_SCJYDZ = value;
                this.RaisePropertyChanged("FZJG_SCJYDZ");
            }
        }
    }

    /// <summary>
    /// M_SB_SWDJB_TZFXXEntity类
    /// 表：M_SB_SWDJB_TZFXX
    /// </summary>
    public class M_SB_SWDJB_TZFXXEntity : BaseEntity
    {
        /// <summary>
        /// Like M_SB_SWDJB_FZJGXXEntity, this class declares ZJ first and has no explicit
        /// constructor, so every member starts null.
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// 获取或设置 ZJ
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        private string _TZF_MC;
        /// <summary>
        /// 获取或设置 TZF_MC
        /// </summary>
        public string TZF_MC
        {
            get { return _TZF_MC; }
            set
            {
                _TZF_MC = value;
                this.RaisePropertyChanged("TZF_MC");
            }
        }
        private string _TZF_JJXZ;
        /// <summary>
        /// 获取或设置 TZF_JJXZ
        /// </summary>
        public string TZF_JJXZ
        {
            get { return _TZF_JJXZ; }
            set
            {
                _TZF_JJXZ = value;
                this.RaisePropertyChanged("TZF_JJXZ");
            }
        }
        /// <summary>
        /// TZF_BL is text, so its value is not parsed or range-checked. "50" and "abc" are both
        /// accepted and stored as given.
        /// </summary>
        private string _TZF_BL;
        /// <summary>
        /// 获取或设置 TZF_BL
        /// </summary>
        public string TZF_BL
        {
            get { return _TZF_BL; }
            set
            {
                _TZF_BL = value;
                this.RaisePropertyChanged("TZF_BL");
            }
        }
        private string _TZF_GJ;
        /// <summary>
        /// 获取或设置 TZF_GJ
        /// </summary>
        public string TZF_GJ
        {
            get { return _TZF_GJ; }
            set
            {
                _TZF_GJ = value;
                this.RaisePropertyChanged("TZF_GJ");
            }
        }
        private string _TZF_ZCDZ;
        /// <summary>
        /// 获取或设置 TZF_ZCDZ
        /// </summary>
        public string TZF_ZCDZ
        {
            get { return _TZF_ZCDZ; }
            set
            {
                _TZF_ZCDZ = value;
                this.RaisePropertyChanged("TZF_ZCDZ");
            }
        }
    }
}

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业财务报表
    /// </summary>
    public class UC_SaveFinancialEnterprisesReportEntity : BaseEntity
    {
        /// <summary>
        /// 申报主表
        /// </summary>
        public UC_SB_SBZBEntity UC_SB_SBZBEntity { get; set; }
        /// <summary>
        /// 财务报表表头
        /// </summary>
        public UC_SB_JRQYCWBBBTEntity UC_SB_JRQYCWBBBTEntity { get; set; }
        /// <summary>
        /// 保险类利润表
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_LRBEntity> listUC_SB_JRQYCWBB_BXL_LRB { get; set; }
        /// <summary>
        /// 保险类所有者权益变动表
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> listUC_SB_JRQYCWBB_BXL_SYZQYBDB { get; set; }
        /// <summary>
        /// 保险类现金流量表
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> listUC_SB_JRQYCWBB_BXL_XJLLB { get; set; }
        /// <summary>
        /// 保险类资产负债表
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> listUC_SB_JRQYCWBB_BXL_ZCFZB { get; set; }
        /// <summary>
        /// 担保类利润及利润分配表
        /// </summary>
        public List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> listUC_SB_JRQYCWBB_DBL_LRJLRFPB { get; set; }
        /// <summary>
        /// 担保类所有者权益增减变动表
        /// </summary>
        public List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> listUC_SB_JRQYCWBB_DBL_SYZQYZJBDB { get; set; }
        /// <summary>
        /// 担保类资产负债表
        /// </summary>
        public List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> listUC_SB_JRQYCWBB_DBL_ZCFZB { get; set; }
        /// <summary>
        /// 银行类利润表
        /// </summary>
        public List<UC_SB_JRQYCWBB_YHL_LRBEntity> listUC_SB_JRQYCWBB_YHL_LRB { get; set; }
        /// <summary>
        /// 银行类所有者权益变动表
        /// </summary>
        public List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> listUC_SB_JRQYCWBB_YHL_SYZQYBDB { get; set; }
        /// <summary>
        /// 银行类现金流量表
        /// </summary>
        public List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> listUC_SB_JRQYCWBB_YHL_XJLLB { get; set; }
        /// <summary>
        /// 银行类资产负债表
        /// </summary>
        public List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> listUC_SB_JRQYCWBB_YHL_ZCFZB { get; set; }
        /// <summary>
        /// 证券类利润表
        /// </summary>
        public List<UC_SB_JRQYCWBB_ZQL_LRBEntity> listUC_SB_JRQYCWBB_ZQL_LRB { get; set; }
        /// <summary>
        /// 证券类所有者权益变动表
        /// </summary>
        public List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> listUC_SB_JRQYCWBB_ZQL_SYZQYBDB { get; set; }
        /// <summary>
        /// 证券类现金流量表
        /// </summary>
        public List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity> listUC_SB_JRQYCWBB_ZQL_XJLLB { get; set; }
        /// <summary>
        /// 证券类资产负债表
        /// </summary>
        public List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity> listUC_SB_JRQYCWBB_ZQL_ZCFZB { get; set; }
        /// <summary>
        /// 一般企业资产负债表
        /// </summary>
        public List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> listUC_SB_JRQYCWBB_YBQY_ZCFZB { get; set; }
        /// <summary>
        /// 一般企业利润表
        /// </summary>
        public List<UC_SB_JRQYCWBB_YBQY_LRBEntity> listUC_SB_JRQYCWBB_YBQY_LRB { get; set; }
        /// <summary>
        /// 一般企业现金流量表
        /// </summary>
        public List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> listUC_SB_JRQYCWBB_YBQY_XJLLB { get; set; }
        /// <summary>
        /// 一般企业所有者权益变动表
        /// </summary>
        public List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> listUC_SB_JRQYCWBB_YBQY_SYZQYBDB { get; set; }
        /// <summary>
        /// 小企业资产负债表
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> listUC_SB_JRQYCWBB_XQY_ZCFZB { get; set; }
        /// <summary>
        /// 小企业利润表（月报）
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> listUC_SB_JRQYCWBB_XQY_LRB_YB { get; set; }
        /// <summary>
        /// 小企业利润表（年报）
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> listUC_SB_JRQYCWBB_XQY_LRB_NB { get; set; }
        /// <summary>
        /// 小企业现金流量表（月报）
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> listUC_SB_JRQYCWBB_XQY_XJLLB_YB { get; set; }
        /// <summary>
        /// 小企业现金流量表（年报）
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> listUC_SB_JRQYCWBB_XQY_XJLLB_NB { get; set; }
        /// <summary>
        /// 小企业附注：投资披露
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> listUC_SB_JRQYCWBB_XQYFZ_DQTZDPL { get; set; }
        /// <summary>
        /// 小企业附注：应收账款按账龄结构披露
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> listUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL { get; set; }
        /// <summary>
        /// 小企业附注：存货披露
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> listUC_SB_JRQYCWBB_XQYFZ_CHPL { get; set; }
        /// <summary>
        /// 小企业附注：固定资产披露
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> listUC_SB_JRQYCWBB_XQYFZ_GDZCPL { get; set; }
        /// <summary>
        /// 小企业附注：应付职工薪酬明细表
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> listUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB { get; set; }
        /// <summary>
        /// 小企业附注：应交税费明细表
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> listUC_SB_JRQYCWBB_XQYFZ_YJSFMXB { get; set; }
        /// <summary>
        /// 小企业附注：利润分配表
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> listUC_SB_JRQYCWBB_XQYFZ_LRFPB { get; set; }
        /// <summary>
        /// 2005版财务报表资产负债表
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> listUC_SB_JRQYCWBB_CWBB2005_ZCFZB { get; set; }
        /// <summary>
        /// 2005版财务报表损益表
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> listUC_SB_JRQYCWBB_CWBB2005_SYB { get; set; }
        /// <summary>
        /// 2005版财务报表现金流量表
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> listUC_SB_JRQYCWBB_CWBB2005_XJLLB { get; set; }
        /// <summary>
        /// 2005版财务报表所有者权益表
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> listUC_SB_JRQYCWBB_CWBB2005_SYZQYB { get; set; }
    }

    /// <summary>
    /// 汇总财务报表 实体
    /// </summary>
    public class UC_CombinedFinancialStatementEntity : BaseEntity
    {
        /// <summary>
        /// 申报主表 实体
        /// </summary>
        public UC_SB_SBZBEntity UC_SB_SBZBEntity { get; set; }
        /// <summary>
        /// 利润表 实体
        /// </summary>
        public List<UC_SB_CWBB_LRBEntity> listUC_SB_CWBB_LRB { get; set; }
        /// <summary>
        /// 所有者权益（股东权益）变动表 实体
        /// </summary>
        public List<UC_SB_CWBB_SYZQYBDBEntity> listUC_SB_CWBB_SYZQYBDB { get; set; }
        /// <summary>
        /// 现金流量表 实体
        /// </summary>
        public List<UC_SB_CWBB_XJLLBEntity> listUC_SB_CWBB_XJLLB { get; set; }
        /// <summary>
        /// 资产负债表 实体
        /// </summary>
        public List<UC_SB_CWBB_ZCFZBEntity> listUC_SB_CWBB_ZCFZB { get; set; }
    }

    /// <summary>
    /// 财务报表
    /// </summary>
    public class UC_SaveFinancialStatementEntity : BaseEntity
    {
        /// <summary>
        /// 财务报表表头
        /// </summary>
        public UC_SB_JRQYCWBBBTEntity UC_SB_JRQYCWBBBTEntity { get; set; }
        /// <summary>
        /// 财政补助收入支出表
        /// </summary>
        public List<UC_SB_JRQYCWBB_CZBZSRZCBEntity> listUC_SB_JRQYCWBB_CZBZSRZCB { get; set; }
        /// <summary>
        /// 收入支出表
        /// </summary>
        public List<UC_SB_JRQYCWBB_SRZCEntity> listUC_SB_JRQYCWBB_SRZC { get; set; }
        /// <summary>
        /// 资产负债表
        /// </summary>
        public List<UC_SB_JRQYCWBB_ZCFZBEntity> listUC_SB_JRQYCWBB_ZCFZB { get; set; }
    }

    /// <summary>
    /// This class has no summary. It holds three single records plus thirty numbered lists, all as
    /// auto-properties that start null and raise no notification when they are replaced.
    /// </summary>
    public class UCGYSaveFinancialStatementEntity : BaseEntity
    {
        /// <summary>
        /// 申报主表
        /// </summary>
        public UC_SB_SBZBEntity UC_SB_SBZBEntity { get; set; }

        /// <summary>
        /// This record is kept alongside UC_SB_SBZBEntity as a separate type, and nothing here
        /// copies values between the two.
        /// </summary>
        public UC_SB_GY_SBZBEntity UC_SB_GY_SBZBEntity { get; set; }

        /// <summary>
        /// Named UC_SB_GY_BT without the Entity suffix that the other record properties carry. Any
        /// serializer or mapper that works by property name sees exactly this name.
        /// </summary>
        public UC_SB_GY_BTEntity UC_SB_GY_BT { get; set; }

        /// <summary>
        /// Each numbered list, from 1L to 30L, has its own element type, so rows cannot move
        /// between lists without conversion. A null list and an empty list are different states,
        /// and a consumer may need to handle each one.
        /// </summary>
        public List<UC_SB_GY_1LEntity> listUC_SB_GY_1L { get; set; }

        public List<UC_SB_GY_2LEntity> listUC_SB_GY_2L { get; set; }

        public List<UC_SB_GY_3LEntity> listUC_SB_GY_3L { get; set; }

        public List<UC_SB_GY_4LEntity> listUC_SB_GY_4L { get; set; }

        public List<UC_SB_GY_5LEntity> listUC_SB_GY_5L { get; set; }

        public List<UC_SB_GY_6LEntity> listUC_SB_GY_6L { get; set; }

        public List<UC_SB_GY_7LEntity> listUC_SB_GY_7L { get; set; }

        public List<UC_SB_GY_8LEntity> listUC_SB_GY_8L { get; set; }

        public List<UC_SB_GY_9LEntity> listUC_SB_GY_9L { get; set; }

        public List<UC_SB_GY_10LEntity> listUC_SB_GY_10L { get; set; }

        public List<UC_SB_GY_11LEntity> listUC_SB_GY_11L { get; set; }

        public List<UC_SB_GY_12LEntity> listUC_SB_GY_12L { get; set; }

        public List<UC_SB_GY_13LEntity> listUC_SB_GY_13L { get; set; }

        public List<UC_SB_GY_14LEntity> listUC_SB_GY_14L { get; set; }

        public List<UC_SB_GY_15LEntity> listUC_SB_GY_15L { get; set; }

        public List<UC_SB_GY_16LEntity> listUC_SB_GY_16L { get; set; }

        public List<UC_SB_GY_17LEntity> listUC_SB_GY_17L { get; set; }

        public List<UC_SB_GY_18LEntity> listUC_SB_GY_18L { get; set; }

        public List<UC_SB_GY_19LEntity> listUC_SB_GY_19L { get; set; }

        public List<UC_SB_GY_20LEntity> listUC_SB_GY_20L { get; set; }

        public List<UC_SB_GY_21LEntity> listUC_SB_GY_21L { get; set; }

        public List<UC_SB_GY_22LEntity> listUC_SB_GY_22L { get; set; }

        public List<UC_SB_GY_23LEntity> listUC_SB_GY_23L { get; set; }

        public List<UC_SB_GY_24LEntity> listUC_SB_GY_24L { get; set; }

        public List<UC_SB_GY_25LEntity> listUC_SB_GY_25L { get; set; }

        public List<UC_SB_GY_26LEntity> listUC_SB_GY_26L { get; set; }

        public List<UC_SB_GY_27LEntity> listUC_SB_GY_27L { get; set; }

        public List<UC_SB_GY_28LEntity> listUC_SB_GY_28L { get; set; }

        public List<UC_SB_GY_29LEntity> listUC_SB_GY_29L { get; set; }

        public List<UC_SB_GY_30LEntity> listUC_SB_GY_30L { get; set; }
    }

    /// <summary>
    /// UC_SB_CWBB_LRBEntity类
    /// 表：UC_SB_CWBB_LRB
    /// </summary>
    public class UC_SB_CWBB_LRBEntity : BaseEntity
    {
        /// <summary>
        /// BQJE is stored as text. This class does not compute it from SQJE or total it across
        /// rows.
        /// </summary>
        private string _BQJE;
        /// <summary>
        /// BQJE
        /// </summary>
        public string BQJE
        {
            get { return _BQJE; }
            set
            {
                _BQJE = value;
                this.RaisePropertyChanged("BQJE");
            }
        }
        private string _CZWDBH;
        /// <summary>
        /// CZWDBH
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// CZWDXH is null until it is assigned. Comparer&lt;int?&gt;.Default, which LINQ's OrderBy
        /// uses, places null before every number, so rows without a CZWDXH sort first.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// CZWDXH
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }
        /// <summary>
        /// HC is a string, so ordering by it compares text. Under ordinal comparison "10" sorts
        /// before "2", because the character '1' comes before '2'.
        /// </summary>
        private string _HC;
        /// <summary>
        /// HC
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                this.RaisePropertyChanged("HC");
            }
        }
        /// <summary>
        /// SQJE sits beside BQJE as a separate text value, and nothing here compares the two or
        /// keeps them consistent.
        /// </summary>
        private string _SQJE;
        /// <summary>
        /// SQJE
        /// </summary>
        public string SQJE
        {
            get { return _SQJE; }
            set
            {
                _SQJE = value;
                this.RaisePropertyChanged("SQJE");
            }
        }
        private string _XM;
        /// <summary>
        /// XM
        /// </summary>
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                this.RaisePropertyChanged("XM");
            }
        }
        private string _ZJ;
        /// <summary>
        /// ZJ
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // Raised after the assignment, like every other setter here, so a listener that
                // reads ZJ during the notification sees the new key text.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
