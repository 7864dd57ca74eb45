/*
 * Defines seven flat records that are moved by the DataContractSerializer and hold form values.
 * Each property stores its value in a private field and then passes its own name to
 * RaisePropertyChanged, which it inherits from BaseEntity. No member computes, validates or
 * converts anything. Dates, amounts, counts and free text are all strings; only CZWDXH is a number
 * (int?). Every public property is marked DataMember(IsRequired = true), so a payload that lacks
 * any one of them fails to deserialize. Several member names recur across classes, yet each class
 * declares its own copies, so a change to one copy has to be made by hand in the others.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
    //国地2016年企业所得税年度纳税申报表（A类）
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016BTEntity : BaseEntity
    {
        #region 基础

        /// <summary>
        /// Backing fields start as null and nothing here gives them a default. An instance
        /// serialized before any setter runs writes each string member as a nil element, not as an
        /// empty string, and a reader has to handle that.
        /// </summary>
        private string _NSRMC101;

        /// <summary>
        /// 纳税人名称
        /// </summary>
        [DataMember(IsRequired = true)]
        public string NSRMC101
        {
            get { return _NSRMC101; }
            // The string passed to RaisePropertyChanged must match the property name exactly. A
            // mismatched literal still compiles, but screens bound to NSRMC101 would stop
            // refreshing. The event is raised on every assignment, including one that stores the
            // same value again.
            set { _NSRMC101 = value; RaisePropertyChanged("NSRMC101"); }
        }

        /// <summary>
        /// Only the property carries DataMember, not this field. The serializer therefore goes
        /// through the getter and setter, so on deserialization each setter runs and calls
        /// RaisePropertyChanged once per member as the record is filled.
        /// </summary>
        private string _NSRSBH102;

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string NSRSBH102
        {
            get { return _NSRSBH102; }
            set { _NSRSBH102 = value; RaisePropertyChanged("NSRSBH102"); }
        }

        /// <summary>
        /// The numeric suffix is part of the member name, so it is also part of the serialized
        /// element name. Renaming the property, even just to drop the suffix, changes the contract.
        /// Payloads written under the old name then fail the IsRequired check.
        /// </summary>
        private string _SSHYMXDM103;

        /// <summary>
        /// 所属行业明细代码
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SSHYMXDM103
        {
            get { return _SSHYMXDM103; }
            set { _SSHYMXDM103 = value; RaisePropertyChanged("SSHYMXDM103"); }
        }

        /// <summary>
        /// Held as a string, so this record does not reject a value that is non-numeric, negative
        /// or empty. Any parsing has to happen where the value is read, and that code decides what
        /// to do with null.
        /// </summary>
        private string _CYRS104;

        /// <summary>
        /// 从业人数
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CYRS104
        {
            get { return _CYRS104; }
            set { _CYRS104 = value; RaisePropertyChanged("CYRS104"); }
        }

        /// <summary>
        /// Also stored as text. Code that does arithmetic on it must parse it first and choose how
        /// to treat null, empty or malformed strings, because this record passes each of them
        /// through unchanged.
        /// </summary>
        private string _ZCZE105;

        /// <summary>
        /// 资产总额
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ZCZE105
        {
            get { return _ZCZE105; }
            set { _ZCZE105 = value; RaisePropertyChanged("ZCZE105"); }
        }

        /// <summary>
        /// JWZZKGJMQY106, CSGJFXZHJZHY107 and JWGLJY108 are plain text slots. The record does not
        /// limit them to a fixed set of choices, so producer and consumer must agree on the exact
        /// strings they use.
        /// </summary>
        private string _JWZZKGJMQY106;

        /// <summary>
        /// 境外注册中资控股居民企业
        /// </summary>
        [DataMember(IsRequired = true)]
        public string JWZZKGJMQY106
        {
            get { return _JWZZKGJMQY106; }
            set { _JWZZKGJMQY106 = value; RaisePropertyChanged("JWZZKGJMQY106"); }
        }

        private string _CSGJFXZHJZHY107;

        /// <summary>
        /// 从事国家非限制和禁止行业
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CSGJFXZHJZHY107
        {
            get { return _CSGJFXZHJZHY107; }
            set { _CSGJFXZHJZHY107 = value; RaisePropertyChanged("CSGJFXZHJZHY107"); }
        }

        private string _JWGLJY108;

        /// <summary>
        /// 境外关联交易
        /// </summary>
        [DataMember(IsRequired = true)]
        public string JWGLJY108
        {
            get { return _JWGLJY108; }
            set { _JWGLJY108 = value; RaisePropertyChanged("JWGLJY108"); }
        }

        /// <summary>
        /// SSGS109 closes the region of suffixed members. A #region only groups source text and
        /// does not change the contract, so the members before and after it are serialized as one
        /// flat set.
        /// </summary>
        private string _SSGS109;

        [DataMember(IsRequired = true)]
        public string SSGS109
        {
            get { return _SSGS109; }
            set { _SSGS109 = value; RaisePropertyChanged("SSGS109"); }
        }
                 
        #endregion

        /// <summary>
        /// QYSH and QYMC are held apart from NSRSBH102 and NSRMC101. No setter copies a value
        /// between them, so code that fills one must fill the others itself wherever they are
        /// expected to agree.
        /// </summary>
        private string _QYSH;

        [DataMember(IsRequired = true)]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }

        //企业名称
        private string _QYMC;

        [DataMember(IsRequired = true)]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }

        //企业成立日期
        private string _QYCLRQ;

        /// <summary>
        /// No date format is enforced for QYCLRQ or the other date-like members in this class. Any
        /// text is accepted, including text that is not a date, and it is serialized exactly as
        /// assigned.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string QYCLRQ
        {
            get { return _QYCLRQ; }
            set { _QYCLRQ = value; RaisePropertyChanged("QYCLRQ"); }
        }

        //所属年度开始时间
        private string _SSKSSJ;

        /// <summary>
        /// SSKSSJ and SSJZRQ are separate members with no link
        /// between them. Setting one never raises a change for the other.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SSKSSJ
        {
            get { return _SSKSSJ; }
            set { _SSKSSJ = value; RaisePropertyChanged("SSKSSJ"); }
        }

        //所属年度结束时间
        private string _SSJZRQ;

        [DataMember(IsRequired = true)]
        public string SSJZRQ
        {
            get { return _SSJZRQ; }
            set { _SSJZRQ = value; RaisePropertyChanged("SSJZRQ"); }
        }

        /// <summary>
        /// The members ending in 201 through 209 form a second suffixed series. Like the 101
        /// through 109 series, they are independent text slots with no check that ties one value to
        /// another.
        /// </summary>
        private string _SYDKJZZHKJZD201;

        /// <summary>
        /// 适用的会计准则或会计制度
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SYDKJZZHKJZD201
        {
            get { return _SYDKJZZHKJZD201; }
            set { _SYDKJZZHKJZD201 = value; RaisePropertyChanged("SYDKJZZHKJZD201"); }
        }

        private string _KJDACFD202;

        /// <summary>
        /// 会计档案存放地
        /// </summary>
        [DataMember(IsRequired = true)]
        public string KJDACFD202
        {
            get { return _KJDACFD202; }
            set { _KJDACFD202 = value; RaisePropertyChanged("KJDACFD202"); }
        }

        private string _KJHSRJ203;

        /// <summary>
        /// 会计核算软件
        /// </summary>
        [DataMember(IsRequired = true)]
        public string KJHSRJ203
        {
            get { return _KJHSRJ203; }
            set { _KJHSRJ203 = value; RaisePropertyChanged("KJHSRJ203"); }
        }

        private string _JZBWB204;

        /// <summary>
        /// 记账本位币
        /// </summary>
        [DataMember(IsRequired = true)]
        public string JZBWB204
        {
            get { return _JZBWB204; }
            set { _JZBWB204 = value; RaisePropertyChanged("JZBWB204"); }
        }

        /// <summary>
        /// The value is kept as text even where it answers a choice. The record fixes no
        /// vocabulary, so the strings written by one side must match what the other side compares
        /// against.
        /// </summary>
        private string _KJZCHGJSFSSBH205;

        /// <summary>
        /// 会计政策和估计是否发生变化
        /// </summary>
        [DataMember(IsRequired = true)]
        public string KJZCHGJSFSSBH205
        {
            get { return _KJZCHGJSFSSBH205; }
            set { _KJZCHGJSFSSBH205 = value; RaisePropertyChanged("KJZCHGJSFSSBH205"); }
        }

        private string _GDZCZJFF206;

        /// <summary>
        /// 固定资产折旧方法
        /// </summary>
        [DataMember(IsRequired = true)]
        public string GDZCZJFF206
        {
            get { return _GDZCZJFF206; }
            set { _GDZCZJFF206 = value; RaisePropertyChanged("GDZCZJFF206"); }
        }

        private string _CHCBJSFF207;

        /// <summary>
        /// 存货成本计算方法
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CHCBJSFF207
        {
            get { return _CHCBJSFF207; }
            set { _CHCBJSFF207 = value; RaisePropertyChanged("CHCBJSFF207"); }
        }

        private string _HZSSHSFF208;

        /// <summary>
        /// 坏账损失核算方法
        /// </summary>
        [DataMember(IsRequired = true)]
        public string HZSSHSFF208
        {
            get { return _HZSSHSFF208; }
            set { _HZSSHSFF208 = value; RaisePropertyChanged("HZSSHSFF208"); }
        }

        private string _SDSKJHSFF209;

        /// <summary>
        /// 所得税会计核算方法
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SDSKJHSFF209
        {
            get { return _SDSKJHSFF209; }
            set { _SDSKJHSFF209 = value; RaisePropertyChanged("SDSKJHSFF209"); }
        }

         /// <summary>
         /// GXJSQYZSBH and GXJSQYZSQDSJ are set independently. Nothing checks that a number has a
         /// matching date, or that a date comes with a number.
         /// </summary>
         private string _GXJSQYZSBH;

        /// <summary>
        /// 高新技术企业证书编号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string GXJSQYZSBH
        {
            get { return _GXJSQYZSBH; }
            set { _GXJSQYZSBH = value; RaisePropertyChanged("GXJSQYZSBH"); }
        }
       

        private string _GXJSQYZSQDSJ;

        /// <summary>
        /// 高新技术企业证书取得时间
        /// </summary>
        [DataMember(IsRequired = true)]
        public string GXJSQYZSQDSJ
        {
            get { return _GXJSQYZSQDSJ; }
            set { _GXJSQYZSQDSJ = value; RaisePropertyChanged("GXJSQYZSQDSJ"); }
        }

        /// <summary>
        /// RJCPDJZSBH, RJQYRDZSBH and RJQYZSQDRQ follow the same pattern as the members above. Each
        /// setter writes only its own field and raises a change only for its own name.
        /// </summary>
        private string _RJCPDJZSBH;

        /// <summary>
        /// 软件产品登记证书编号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string RJCPDJZSBH
        {
            get { return _RJCPDJZSBH; }
            set { _RJCPDJZSBH = value; RaisePropertyChanged("RJCPDJZSBH"); }
        }


        private string _RJQYRDZSBH;

        /// <summary>
        /// 软件企业认定证书编号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string RJQYRDZSBH
        {
            get { return _RJQYRDZSBH; }
            set { _RJQYRDZSBH = value; RaisePropertyChanged("RJQYRDZSBH"); }
        }

        private string _RJQYZSQDRQ;

        /// <summary>
        /// 软件企业证书取得日期
        /// </summary>
        [DataMember(IsRequired = true)]
        public string RJQYZSQDRQ
        {
            get { return _RJQYZSQDRQ; }
            set { _RJQYZSQDRQ = value; RaisePropertyChanged("RJQYZSQDRQ"); }
        }

        /// <summary>
        /// CPFWSYGDDFW is stored as given. Nothing here derives it from the certificate members
        /// above or checks it against them.
        /// </summary>
        private string _CPFWSYGDDFW;

        /// <summary>
        /// 产品（服务）属于《国家重点支持的高新技术领域》规定的范围
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CPFWSYGDDFW
        {
            get { return _CPFWSYGDDFW; }
            set { _CPFWSYGDDFW = value; RaisePropertyChanged("CPFWSYGDDFW"); }
        }

        /// <summary>
        /// SDYHJDWFWGXW and SFFSTPSXW have no documentation of their own, but they behave like
        /// their neighbours: required on the wire, stored as text, and notified on every
        /// assignment.
        /// </summary>
        private string _SDYHJDWFWGXW;

        [DataMember(IsRequired = true)]
        public string SDYHJDWFWGXW
        {
            get { return _SDYHJDWFWGXW; }
            set { _SDYHJDWFWGXW = value; RaisePropertyChanged("SDYHJDWFWGXW"); }
        }

        private string _SFFSTPSXW;

        [DataMember(IsRequired = true)]
        public string SFFSTPSXW
        {
            get { return _SFFSTPSXW; }
            set { _SFFSTPSXW = value; RaisePropertyChanged("SFFSTPSXW"); }
        }

        private string _SFFSZDAQZLSG;

        /// <summary>
        /// 是否发生重大安全生产（质量）事故
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SFFSZDAQZLSG
        {
            get { return _SFFSZDAQZLSG; }
            set { _SFFSZDAQZLSG = value; RaisePropertyChanged("SFFSZDAQZLSG"); }
        }

        //公共字段
        private string _TBZT;

        /// <summary>
        /// TBZT through SBLX use the same store-then-notify pattern. None of these setters reads
        /// another member, so callers may assign them in any order without changing the result.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
        }

        private string _BZ;

        /// <summary>
        /// The name BZ is reused in other classes in this namespace. Each class is its own data
        /// contract, so matching element names in different records do not clash, and copying a
        /// value between records needs explicit code.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }

        /// <summary>
        /// BBXMBM and BBXMMC are independent strings here. Setting one does not look up or change
        /// the other.
        /// </summary>
        private string _BBXMBM;

        [DataMember(IsRequired = true)]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        private string _BBXMMC;

        [DataMember(IsRequired = true)]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }

        private string _ZJ;
        /// <summary>
        /// ZJ is not marked as a key in any way. This record neither generates it nor checks it for
        /// uniqueness, and duplicates pass through serialization unchanged.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        private string _GXR;

        [DataMember(IsRequired = true)]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }

        private string _GXSJ;

        /// <summary>
        /// GXSJ is text, so there is no time zone or format handling. Whatever string a caller
        /// assigns is exactly what is serialized and read back.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }

        /// <summary>
        /// CZWDXH is an int? so that "not set" can be told apart from zero. Because
        /// it is required, a null value is still written out as a nil element.
        /// </summary>
        private int? _CZWDXH;

        [DataMember(IsRequired = true)]
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _CZWDBH;

        /// <summary>
        /// CZWDBH is a string while CZWDXH is an int?. They are separate members, and assigning one
        /// leaves the other as it was.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        /// <summary>
        /// G113010_HFSM and G113020_HFSM are two independent text members. Neither setter
        /// touches the other.
        /// </summary>
        private string _G113010_HFSM;

        /// <summary>
        /// Each of these setters calls RaisePropertyChanged with the full name, including the
        /// underscore. Shortening the literal to a prefix would not match the property name.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string G113010_HFSM
        {
            get { return _G113010_HFSM; }
            set { _G113010_HFSM = value; RaisePropertyChanged("G113010_HFSM"); }
        }

        private string _G113020_HFSM;

        [DataMember(IsRequired = true)]
        public string G113020_HFSM
        {
            get { return _G113020_HFSM; }
            set { _G113020_HFSM = value; RaisePropertyChanged("G113020_HFSM"); }
        }
        /// <summary>
        /// SBLX is the last member declared, but without an explicit Order the
        /// DataContractSerializer writes members alphabetically, with base class members first.
        /// Declaration order therefore does not set wire order, and reordering the source is
        /// harmless.
        /// </summary>
        private string _SBLX;

        /// <summary>
        /// SBLX is required like every other member. Adding or removing a required member in this
        /// class changes what every sender and every receiver of this type must supply.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SBLX
        {
            get { return _SBLX; }
            set { _SBLX = value; RaisePropertyChanged("SBLX"); }
        }
    }

    //57-国地2016年企业所得税年度纳税申报表（A类）—填报须知
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016TBXZEntity : BaseEntity
    {
        /// <summary>
        /// The G-prefixed members are separate properties, one per name, with no collection behind
        /// them. Adding another means adding a field and property pair, marking it DataMember, and
        /// using the same name in its RaisePropertyChanged call.
        /// </summary>
        private string _G100000;

        [DataMember(IsRequired = true)]
        public string G100000
        {
            get { return _G100000; }
            set { _G100000 = value; RaisePropertyChanged("G100000"); }
        }

        /// <summary>
        /// G000000 is declared after G100000, but the alphabetical wire ordering
        /// places it first when serialized.
        /// </summary>
        private string _G000000;

        /// <summary>
        /// A handler reacting to G000000 gets no notice when G100000 changes, and the reverse is
        /// also true, because each setter names only itself.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string G000000
        {
            get { return _G000000; }
            set { _G000000 = value; RaisePropertyChanged("G000000"); }
        }

        private string _G101000;

        [DataMember(IsRequired = true)]
        public string G101000
        {
            get { return _G101000; }
            set { _G101000 = value; RaisePropertyChanged("G101000"); }
        }

        private string _G102000;

        [DataMember(IsRequired = true)]
        public string G102000
        {
            get { return _G102000; }
            set { _G102000 = value; RaisePropertyChanged("G102000"); }
        }

        private string _G103000;

        [DataMember(IsRequired = true)]
        public string G103000
        {
            get { return _G103000; }
            set { _G103000 = value; RaisePropertyChanged("G103000"); }
        }

        private string _G104000;

        [DataMember(IsRequired = true)]
        public string G104000
        {
            get { return _G104000; }
            set { _G104000 = value; RaisePropertyChanged("G104000"); }
        }

        private string _G105000;

        [DataMember(IsRequired = true)]
        public string G105000
        {
            get { return _G105000; }
            set { _G105000 = value; RaisePropertyChanged("G105000"); }
        }

        private string _G106000;

        [DataMember(IsRequired = true)]
        public string G106000
        {
            get { return _G106000; }
            set { _G106000 = value; RaisePropertyChanged("G106000"); }
        }

        private string _G107000;

        [DataMember(IsRequired = true)]
        public string G107000
        {
            get { return _G107000; }
            set { _G107000 = value; RaisePropertyChanged("G107000"); }
        }

        private string _G108000;

        [DataMember(IsRequired = true)]
        public string G108000
        {
            get { return _G108000; }
            set { _G108000 = value; RaisePropertyChanged("G108000"); }
        }

        private string _G109000;

        [DataMember(IsRequired = true)]
        public string G109000
        {
            get { return _G109000; }
            set { _G109000 = value; RaisePropertyChanged("G109000"); }
        }

        private string _G110000;

        [DataMember(IsRequired = true)]
        public string G110000
        {
            get { return _G110000; }
            set { _G110000 = value; RaisePropertyChanged("G110000"); }
        }

        private string _G111000;

        [DataMember(IsRequired = true)]
        public string G111000
        {
            get { return _G111000; }
            set { _G111000 = value; RaisePropertyChanged("G111000"); }
        }

        private string _G112000;

        [DataMember(IsRequired = true)]
        public string G112000
        {
            get { return _G112000; }
            set { _G112000 = value; RaisePropertyChanged("G112000"); }
        }

        /// <summary>
        /// G113010 and G113020 in this class have no link to G113010_HFSM and G113020_HFSM in the
        /// first class. Those are members of a different type, and no code here copies between
        /// them.
        /// </summary>
        private string _G113010;

        [DataMember(IsRequired = true)]
        public string G113010
        {
            get { return _G113010; }
            set { _G113010 = value; RaisePropertyChanged("G113010"); }
        }

        private string _G113020;

        [DataMember(IsRequired = true)]
        public string G113020
        {
            get { return _G113020; }
            set { _G113020 = value; RaisePropertyChanged("G113020"); }
        }

        /// <summary>
        /// The 114 series puts a member ending in 1 after each member ending in 0, such as G114010
        /// and G114011. The link exists only in the names, because each setter writes and notifies
        /// for its own member alone.
        /// </summary>
        private string _G114010;

        [DataMember(IsRequired = true)]
        public string G114010
        {
            get { return _G114010; }
            set { _G114010 = value; RaisePropertyChanged("G114010"); }
        }

        private string _G114011;

        [DataMember(IsRequired = true)]
        public string G114011
        {
            get { return _G114011; }
            set { _G114011 = value; RaisePropertyChanged("G114011"); }
        }

        private string _G114020;

        [DataMember(IsRequired = true)]
        public string G114020
        {
            get { return _G114020; }
            set { _G114020 = value; RaisePropertyChanged("G114020"); }
        }

        private string _G114021;

        [DataMember(IsRequired = true)]
        public string G114021
        {
            get { return _G114021; }
            set { _G114021 = value; RaisePropertyChanged("G114021"); }
        }

        private string _G114030;

        [DataMember(IsRequired = true)]
        public string G114030
        {
            get { return _G114030; }
            set { _G114030 = value; RaisePropertyChanged("G114030"); }
        }

        private string _G114031;

        [DataMember(IsRequired = true)]
        public string G114031
        {
            get { return _G114031; }
            // The extra spaces before RaisePropertyChanged have no effect. The setter still stores
            // the value first and then notifies, in that order, so a handler reading
            // G114031 sees the new value.
            set { _G114031 = value;     RaisePropertyChanged("G114031"); }
        }

        private string _ZJ;
        /// <summary>
        /// This class has no BZ member, unlike every other class in the namespace. Its trailing
        /// block of shared names therefore starts at ZJ.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        private string _GXR;

        [DataMember(IsRequired = true)]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }

        private string _GXSJ;

        [DataMember(IsRequired = true)]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }

        private int? _CZWDXH;

        /// <summary>
        /// As in the first class, CZWDXH is an int?. A serialized value that is not a whole number
        /// within int range makes deserialization of the whole record fail, not just this member.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _CZWDBH;

        [DataMember(IsRequired = true)]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        /// <summary>
        /// BBXMBM and BBXMMC repeat the first class's members by name and type, but they are
        /// separate declarations, so changing one class's copy leaves this one as it is.
        /// </summary>
        private string _BBXMBM;

        [DataMember(IsRequired = true)]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        private string _BBXMMC;

        [DataMember(IsRequired = true)]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
    }

    /// <summary>
    /// IsReference = true makes the serializer write identity attributes. The same instance placed
    /// twice in an object graph comes back as one shared object, and the reader must be a
    /// serializer that understands those attributes.
    /// </summary>
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016_CBBTEntity : BaseEntity
    {
        /// <summary>
        /// XYBGHZZQK and XYCGQK are free text, set independently of each other and of BGZZSM and
        /// FXYCYFSM further down.
        /// </summary>
        private string _XYBGHZZQK;

        [DataMember(IsRequired = true)]
        public string XYBGHZZQK
        {
            get { return _XYBGHZZQK; }
            set { _XYBGHZZQK = value; RaisePropertyChanged("XYBGHZZQK"); }
        }

        private string _XYCGQK;

        [DataMember(IsRequired = true)]
        public string XYCGQK
        {
            get { return _XYCGQK; }
            set { _XYCGQK = value; RaisePropertyChanged("XYCGQK"); }
        }

        private string _BZ;

        /// <summary>
        /// This BZ is a member of this class alone, so nothing assigned to BZ in another record
        /// shows up here.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }

        private string _ZJ;
        [DataMember(IsRequired = true)]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        private string _GXR;

        [DataMember(IsRequired = true)]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }

        private string _GXSJ;

        [DataMember(IsRequired = true)]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }

        private int? _CZWDXH;

        /// <summary>
        /// CZWDXH repeats the int? form used in the other classes. Null and zero stay distinct here
        /// as well.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _CZWDBH;

        [DataMember(IsRequired = true)]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        private string _BBXMBM;

        [DataMember(IsRequired = true)]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        private string _BBXMMC;

        [DataMember(IsRequired = true)]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }

        /// <summary>
        /// BGZZSM and FXYCYFSM are free text. No length limit
        /// is applied in this record.
        /// </summary>
        private string _BGZZSM;

        [DataMember(IsRequired = true)]
        public string BGZZSM
        {
            get { return _BGZZSM; }
            set { _BGZZSM = value; RaisePropertyChanged("BGZZSM"); }
        }

        private string _FXYCYFSM;

        [DataMember(IsRequired = true)]
        public string FXYCYFSM
        {
            get { return _FXYCYFSM; }
            set { _FXYCYFSM = value; RaisePropertyChanged("FXYCYFSM"); }
        }
    }

    /// <summary>
    /// Holds one row of details as text, in the same flat form as the other records, with no list
    /// of rows inside it. Grouping several rows is left to whatever code holds instances of this
    /// type.
    /// </summary>
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016_CBJBXXEntity : BaseEntity
    {
        /// <summary>
        /// QDRQ is an unparsed string. Nothing compares it with XYQSRQ or XYZZRQ, so a signing date
        /// after the end date is stored without complaint.
        /// </summary>
        private string _QDRQ;
        /// <summary>
        /// 签订日期
        /// </summary>
        [DataMember(IsRequired = true)]
        public string QDRQ
        {
            get { return _QDRQ; }
            set { _QDRQ = value; RaisePropertyChanged("QDRQ"); }
        }
        /// <summary>
        /// XYQSRQ and XYZZRQ are unparsed strings, and no ordering between them
        /// is enforced here.
        /// </summary>
        private string _XYQSRQ;
        /// <summary>
        ///合同或协议履行的起始时间
        /// </summary>
        [DataMember(IsRequired = true)]
        public string XYQSRQ
        {
            get { return _XYQSRQ; }
            set { _XYQSRQ = value; RaisePropertyChanged("XYQSRQ"); }
        }
        private string _XYZZRQ;
        /// <summary>
        /// 合同或协议履行的终止时间
        /// </summary>
        [DataMember(IsRequired = true)]
        public string XYZZRQ
        {
            get { return _XYZZRQ; }
            set { _XYZZRQ = value; RaisePropertyChanged("XYZZRQ"); }
        }
        private string _YXSJNR;
        [DataMember(IsRequired = true)]
        public string YXSJNR
        {
            get { return _YXSJNR; }
            set { _YXSJNR = value; RaisePropertyChanged("YXSJNR"); }
        }
        /// <summary>
        /// SJFSCBZEBZ and SJFSCBZEJE are set independently, as are SJSYZEBZ and SJSYZEJE, and
        /// YQSYZEBZ and YQSYZEJE. Assigning the member ending in JE never updates the matching one
        /// ending in BZ, and the reverse holds too.
        /// </summary>
        private string _SJFSCBZEBZ;
        [DataMember(IsRequired = true)]
        public string SJFSCBZEBZ
        {
            get { return _SJFSCBZEBZ; }
            set { _SJFSCBZEBZ = value; RaisePropertyChanged("SJFSCBZEBZ"); }
        }

        private string _SJFSCBZEJE;
        [DataMember(IsRequired = true)]
        public string SJFSCBZEJE
        {
            get { return _SJFSCBZEJE; }
            set { _SJFSCBZEJE = value; RaisePropertyChanged("SJFSCBZEJE"); }
        }

        private string _SJSYZEBZ;
        [DataMember(IsRequired = true)]
        public string SJSYZEBZ
        {
            get { return _SJSYZEBZ; }
            set { _SJSYZEBZ = value; RaisePropertyChanged("SJSYZEBZ"); }
        }

        private string _SJSYZEJE;
        [DataMember(IsRequired = true)]
        public string SJSYZEJE
        {
            get { return _SJSYZEJE; }
            set { _SJSYZEJE = value; RaisePropertyChanged("SJSYZEJE"); }
        }

        private string _YQSYZEBZ;
        [DataMember(IsRequired = true)]
        public string YQSYZEBZ
        {
            get { return _YQSYZEBZ; }
            set { _YQSYZEBZ = value; RaisePropertyChanged("YQSYZEBZ"); }
        }

        /// <summary>
        /// YQSYZEJE is stored as text. An empty value is kept as empty and is not
        /// turned into zero by this record.
        /// </summary>
        private string _YQSYZEJE;
        [DataMember(IsRequired = true)]
        public string YQSYZEJE
        {
            get { return _YQSYZEJE; }
            set { _YQSYZEJE = value; RaisePropertyChanged("YQSYZEJE"); }
        }

        /// <summary>
        /// CBFTXY is plain text with no format or length limit applied by this record.
        /// </summary>
        private string _CBFTXY;

        [DataMember(IsRequired = true)]
        public string CBFTXY
        {
            get { return _CBFTXY; }
            set { _CBFTXY = value; RaisePropertyChanged("CBFTXY"); }
        }

        /// <summary>
        /// XH is a string, so comparing or sorting rows by it uses text order. For example, "10"
        /// sorts before "2", because the first characters '1' and '2' are compared first.
        /// </summary>
        private string _XH;
        /// <summary>
        /// 序号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string XH
        {
            get { return _XH; }
            set { _XH = value; RaisePropertyChanged("XH"); }
        }
        
        private string _BZ;

        [DataMember(IsRequired = true)]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }

        private string _ZJ;
        [DataMember(IsRequired = true)]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        private string _GXR;

        [DataMember(IsRequired = true)]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }

        private string _GXSJ;

        [DataMember(IsRequired = true)]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }

        private int? _CZWDXH;

        [DataMember(IsRequired = true)]
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _CZWDBH;

        [DataMember(IsRequired = true)]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        private string _BBXMBM;

        [DataMember(IsRequired = true)]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        private string _BBXMMC;

        [DataMember(IsRequired = true)]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
    }
   
    /// <summary>
    /// Declares the same member names and types as UC_SB_GN2016_CWZKHBBTEntity below, but as a
    /// separate contract. The contract name comes from the class name, so a payload of one type
    /// cannot be read back as the other.
    /// </summary>
    [DataContract(IsReference = true)]   
    public class UC_SB_GN2016_CWZKGBBTEntity : BaseEntity
    {
        /// <summary>
        /// KSRQ and JSRQ are unparsed strings. Nothing checks that the start comes before the end,
        /// or that either one is a date at all.
        /// </summary>
        private string _KSRQ;

        [DataMember(IsRequired = true)]
        public string KSRQ
        {
            get { return _KSRQ; }
            set { _KSRQ = value; RaisePropertyChanged("KSRQ"); }
        }

        private string _JSRQ;

        [DataMember(IsRequired = true)]
        public string JSRQ
        {
            get { return _JSRQ; }
            set { _JSRQ = value; RaisePropertyChanged("JSRQ"); }
        }

        private string _BZ;

        [DataMember(IsRequired = true)]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
         private string _ZJ;
        [DataMember(IsRequired = true)]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
         private string _GXR;

         [DataMember(IsRequired = true)]
         public string GXR
         {
             get { return _GXR; }
             set { _GXR = value; RaisePropertyChanged("GXR"); }
         }

         private string _GXSJ;

         [DataMember(IsRequired = true)]
         public string GXSJ
         {
             get { return _GXSJ; }
             set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
         }

         /// <summary>
         /// Because this is required and nullable, a payload must still contain the element even
         /// when the value is null, in which case it is written as nil.
         /// </summary>
         private int? _CZWDXH;

         [DataMember(IsRequired = true)]
         public int? CZWDXH
         {
             get { return _CZWDXH; }
             set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
         }

         private string _CZWDBH;

         [DataMember(IsRequired = true)]
         public string CZWDBH
         {
             get { return _CZWDBH; }
             set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
         }

         private string _BBXMBM;

         [DataMember(IsRequired = true)]
         public string BBXMBM
         {
             get { return _BBXMBM; }
             set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
         }

         private string _BBXMMC;

         [DataMember(IsRequired = true)]
         public string BBXMMC
         {
             get { return _BBXMMC; }
             set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
         }
    }

    /// <summary>
    /// Holds one table row, made up of a label, text columns and the shared trailing block. No
    /// member is derived from another; HJ, for one, changes only when it is assigned directly.
    /// </summary>
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016_CWZKGBEntity : BaseEntity
    {
        private string _HFSM;

        [DataMember(IsRequired = true)]
        public string HFSM
        {
            get { return _HFSM; }
            set { _HFSM = value; RaisePropertyChanged("HFSM"); }
        }

        /// <summary>
        /// Setting HC raises a change only for itself. A screen that shows a sum must
        /// recompute it and assign it here.
        /// </summary>
        private string _HC;

        [DataMember(IsRequired = true)]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }

        private string _HJ;

        [DataMember(IsRequired = true)]
        public string HJ
        {
            get { return _HJ; }
            set { _HJ = value; RaisePropertyChanged("HJ"); }
        }

        /// <summary>
        /// JNFGLJY, JNGLJY, JWFGLJY and JWGLJY are four independent text columns. Assigning any of
        /// them leaves HC and HJ unchanged, so any total has to be worked out and written by the
        /// caller.
        /// </summary>
        private string _JNFGLJY;

        [DataMember(IsRequired = true)]
        public string JNFGLJY
        {
            get { return _JNFGLJY; }
            set { _JNFGLJY = value; RaisePropertyChanged("JNFGLJY"); }
        }

        private string _JNGLJY;

        [DataMember(IsRequired = true)]
        public string JNGLJY
        {
            get { return _JNGLJY; }
            set { _JNGLJY = value; RaisePropertyChanged("JNGLJY"); }
        }

        private string _JWFGLJY;

        [DataMember(IsRequired = true)]
        public string JWFGLJY
        {
            get { return _JWFGLJY; }
            set { _JWFGLJY = value; RaisePropertyChanged("JWFGLJY"); }
        }

        private string _JWGLJY;

        [DataMember(IsRequired = true)]
        public string JWGLJY
        {
            get { return _JWGLJY; }
            set { _JWGLJY = value; RaisePropertyChanged("JWGLJY"); }
        }

        /// <summary>
        /// XM labels the row. It is not used as a key within this record, so duplicate
        /// names are not prevented here.
        /// </summary>
        private string _XM;

        [DataMember(IsRequired = true)]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }

        private string _BZ;

        [DataMember(IsRequired = true)]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }

        private string _ZJ;
        [DataMember(IsRequired = true)]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        private string _GXR;

        [DataMember(IsRequired = true)]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }

        private string _GXSJ;

        [DataMember(IsRequired = true)]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }

        private int? _CZWDXH;

        [DataMember(IsRequired = true)]
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _CZWDBH;

        [DataMember(IsRequired = true)]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        private string _BBXMBM;

        [DataMember(IsRequired = true)]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        private string _BBXMMC;

        [DataMember(IsRequired = true)]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
    }

    /// <summary>
    /// Holds no collection of rows and no reference to any other record. Connecting an instance of
    /// this type to instances of UC_SB_GN2016_CWZKGBEntity is done outside these classes.
    /// </summary>
    [DataContract(IsReference = true)]   
    public class UC_SB_GN2016_CWZKHBBTEntity : BaseEntity
    {
        private string _KSRQ;
        [DataMember(IsRequired = true)]
        public string KSRQ
        {
            get { return _KSRQ; }
            set { _KSRQ = value; RaisePropertyChanged("KSRQ"); }
        }

        /// <summary>
        /// As in the sibling class above, JSRQ is not checked against KSRQ. The two are stored and
        /// notified separately.
        /// </summary>
        private string _JSRQ;
        [DataMember(IsRequired = true)]
        public string JSRQ
        {
            get { return _JSRQ; }
            set { _JSRQ = value; RaisePropertyChanged("JSRQ"); }
        }

        private string _BZ;
        [DataMember(IsRequired = true)]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private string _ZJ;
        [DataMember(IsRequired = true)]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _GXR;

        [DataMember(IsRequired = true)]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }

        private string _GXSJ;

        [DataMember(IsRequired = true)]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        /// <summary>
        /// CZWDXH is the only non-string member in this class. Deserializing a value that is not an
        /// integer fails for the whole record.
        /// </summary>
        private int? _CZWDXH;

        [DataMember(IsRequired = true)]
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _CZWDBH;

        [DataMember(IsRequired = true)]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private string _BBXMBM;

        [DataMember(IsRequired = true)]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        /// <summary>
        /// BBXMMC closes the class, and it is serialized in alphabetical position like the rest, so
        /// its place at the end of the source has no effect on output order.
        /// </summary>
        private string _BBXMMC;

        [DataMember(IsRequired = true)]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
    }

   
}
