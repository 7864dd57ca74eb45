/*
 * Holds one wide record as a WCF data contract: every public property is a [DataMember], so
 * DataContractSerializer reads and writes the values through the properties. Each setter stores
 * into its private field and then calls the inherited RaisePropertyChanged with the property's own
 * name. A long run of short? members named A plus six digits comes first, followed by strings,
 * short? values, one int? and several DateTime? values. No setter validates or touches another
 * member, so any consistency between them is left to the code that fills the object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBABT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBABTEntity : BaseEntity
    {
        /// <summary>
        /// Like every backing field here, _A000000 carries no attribute; only the property is in
        /// the contract. Serialization therefore goes through the setter and raises a notification
        /// for each member present in the payload.
        /// </summary>
        private short? _A000000;
        [DataMember]
        public short? A000000
        {
            get { return _A000000; }
            // The setter does not compare old and new values, so assigning the same number twice
            // still raises two notifications for A000000.
            set { _A000000 = value; RaisePropertyChanged("A000000"); }
        }
        /// <summary>
        /// The A000000-prefixed members that follow are strings, unlike A000000 itself, which is
        /// short?. Nothing here parses or checks their contents, so any text, including null, is
        /// stored as given.
        /// </summary>
        private string _A000000DLJBR;
        [DataMember]
        public string A000000DLJBR
        {
            get { return _A000000DLJBR; }
            set { _A000000DLJBR = value; RaisePropertyChanged("A000000DLJBR"); }
        }
        private string _A000000DLJBRZYZJHM;
        [DataMember]
        public string A000000DLJBRZYZJHM
        {
            get { return _A000000DLJBRZYZJHM; }
            set { _A000000DLJBRZYZJHM = value; RaisePropertyChanged("A000000DLJBRZYZJHM"); }
        }
        private string _A000000DLSBRQ;
        [DataMember]
        public string A000000DLSBRQ
        {
            get { return _A000000DLSBRQ; }
            set { _A000000DLSBRQ = value; RaisePropertyChanged("A000000DLSBRQ"); }
        }
        private string _A000000SBLX;
        [DataMember]
        public string A000000SBLX
        {
            get { return _A000000SBLX; }
            set { _A000000SBLX = value; RaisePropertyChanged("A000000SBLX"); }
        }
        private string _A000000SLR;
        [DataMember]
        public string A000000SLR
        {
            get { return _A000000SLR; }
            set { _A000000SLR = value; RaisePropertyChanged("A000000SLR"); }
        }
        private string _A000000SLRQ;
        [DataMember]
        public string A000000SLRQ
        {
            get { return _A000000SLRQ; }
            set { _A000000SLRQ = value; RaisePropertyChanged("A000000SLRQ"); }
        }
        private string _A000000SLSWJG;
        [DataMember]
        public string A000000SLSWJG
        {
            get { return _A000000SLSWJG; }
            set { _A000000SLSWJG = value; RaisePropertyChanged("A000000SLSWJG"); }
        }
        /// <summary>
        /// Because these members are short?, a null value never satisfies ==, &lt;, &gt;, &lt;= or
        /// &gt;= against a number, while != is satisfied. For example, A100000 == 1 is false,
        /// A100000 != 1 is true and A100000 &gt; 0 is false when A100000 is null.
        /// </summary>
        private short? _A100000;
        [DataMember]
        public short? A100000
        {
            get { return _A100000; }
            // Adding two of these with + lifts to int?, not short?. A101010 + A101020 is 3 for
            // values 1 and 2, and null if either is null; the result needs a cast such as (short?)
            // before it can be stored back in a short? member.
            set { _A100000 = value; RaisePropertyChanged("A100000"); }
        }
        private short? _A101010;
        [DataMember]
        public short? A101010
        {
            get { return _A101010; }
            set { _A101010 = value; RaisePropertyChanged("A101010"); }
        }
        private short? _A101020;
        [DataMember]
        public short? A101020
        {
            get { return _A101020; }
            set { _A101020 = value; RaisePropertyChanged("A101020"); }
        }
        private short? _A102010;
        [DataMember]
        public short? A102010
        {
            get { return _A102010; }
            set { _A102010 = value; RaisePropertyChanged("A102010"); }
        }
        private short? _A102020;
        [DataMember]
        public short? A102020
        {
            get { return _A102020; }
            set { _A102020 = value; RaisePropertyChanged("A102020"); }
        }
        private short? _A103000;
        [DataMember]
        public short? A103000
        {
            get { return _A103000; }
            set { _A103000 = value; RaisePropertyChanged("A103000"); }
        }
        private short? _A104000;
        [DataMember]
        public short? A104000
        {
            get { return _A104000; }
            set { _A104000 = value; RaisePropertyChanged("A104000"); }
        }
        private short? _A105000;
        [DataMember]
        public short? A105000
        {
            get { return _A105000; }
            set { _A105000 = value; RaisePropertyChanged("A105000"); }
        }
        /// <summary>
        /// Any short from -32768 to 32767 is accepted, with no narrower range enforced. Storing an
        /// int needs an explicit cast, and in an unchecked context (short)40000 wraps to -25536
        /// rather than failing.
        /// </summary>
        private short? _A105010;
        [DataMember]
        public short? A105010
        {
            get { return _A105010; }
            set { _A105010 = value; RaisePropertyChanged("A105010"); }
        }
        private short? _A105020;
        [DataMember]
        public short? A105020
        {
            get { return _A105020; }
            set { _A105020 = value; RaisePropertyChanged("A105020"); }
        }
        private short? _A105030;
        [DataMember]
        public short? A105030
        {
            get { return _A105030; }
            set { _A105030 = value; RaisePropertyChanged("A105030"); }
        }
        private short? _A105040;
        [DataMember]
        public short? A105040
        {
            get { return _A105040; }
            set { _A105040 = value; RaisePropertyChanged("A105040"); }
        }
        private short? _A105050;
        [DataMember]
        public short? A105050
        {
            get { return _A105050; }
            set { _A105050 = value; RaisePropertyChanged("A105050"); }
        }
        private short? _A105060;
        [DataMember]
        public short? A105060
        {
            get { return _A105060; }
            set { _A105060 = value; RaisePropertyChanged("A105060"); }
        }
        private short? _A105070;
        [DataMember]
        public short? A105070
        {
            get { return _A105070; }
            set { _A105070 = value; RaisePropertyChanged("A105070"); }
        }
        private short? _A105080;
        [DataMember]
        public short? A105080
        {
            get { return _A105080; }
            set { _A105080 = value; RaisePropertyChanged("A105080"); }
        }
        /// <summary>
        /// Element names on the wire are the property names, since no DataMember sets Name, and
        /// with no Order they go out in ordinal order. Digits sort before letters and shorter
        /// prefixes first, so A105080, A105081 and A105090 appear in that sequence, as declared.
        /// </summary>
        private short? _A105081;
        [DataMember]
        public short? A105081
        {
            get { return _A105081; }
            set { _A105081 = value; RaisePropertyChanged("A105081"); }
        }
        private short? _A105090;
        [DataMember]
        public short? A105090
        {
            get { return _A105090; }
            set { _A105090 = value; RaisePropertyChanged("A105090"); }
        }
        private short? _A105091;
        [DataMember]
        public short? A105091
        {
            get { return _A105091; }
            set { _A105091 = value; RaisePropertyChanged("A105091"); }
        }
        private short? _A105100;
        [DataMember]
        public short? A105100
        {
            get { return _A105100; }
            set { _A105100 = value; RaisePropertyChanged("A105100"); }
        }
        private short? _A105110;
        [DataMember]
        public short? A105110
        {
            get { return _A105110; }
            set { _A105110 = value; RaisePropertyChanged("A105110"); }
        }
        private short? _A105120;
        [DataMember]
        public short? A105120
        {
            get { return _A105120; }
            set { _A105120 = value; RaisePropertyChanged("A105120"); }
        }
        private short? _A106000;
        [DataMember]
        public short? A106000
        {
            get { return _A106000; }
            set { _A106000 = value; RaisePropertyChanged("A106000"); }
        }
        /// <summary>
        /// The serializer does not run constructors, and no member sets IsRequired. An A107010
        /// element missing from the payload therefore leaves the field at its default, null.
        /// </summary>
        private short? _A107010;
        [DataMember]
        public short? A107010
        {
            get { return _A107010; }
            set { _A107010 = value; RaisePropertyChanged("A107010"); }
        }
        private short? _A107011;
        [DataMember]
        public short? A107011
        {
            get { return _A107011; }
            set { _A107011 = value; RaisePropertyChanged("A107011"); }
        }
        private short? _A107012;
        [DataMember]
        public short? A107012
        {
            get { return _A107012; }
            set { _A107012 = value; RaisePropertyChanged("A107012"); }
        }
        private short? _A107013;
        [DataMember]
        public short? A107013
        {
            get { return _A107013; }
            set { _A107013 = value; RaisePropertyChanged("A107013"); }
        }
        private short? _A107014;
        [DataMember]
        public short? A107014
        {
            get { return _A107014; }
            set { _A107014 = value; RaisePropertyChanged("A107014"); }
        }
        private short? _A107020;
        [DataMember]
        public short? A107020
        {
            get { return _A107020; }
            set { _A107020 = value; RaisePropertyChanged("A107020"); }
        }
        private short? _A107030;
        [DataMember]
        public short? A107030
        {
            get { return _A107030; }
            set { _A107030 = value; RaisePropertyChanged("A107030"); }
        }
        private short? _A107040;
        [DataMember]
        public short? A107040
        {
            get { return _A107040; }
            set { _A107040 = value; RaisePropertyChanged("A107040"); }
        }
        private short? _A107041;
        [DataMember]
        public short? A107041
        {
            get { return _A107041; }
            set { _A107041 = value; RaisePropertyChanged("A107041"); }
        }
        private short? _A107042;
        [DataMember]
        public short? A107042
        {
            get { return _A107042; }
            set { _A107042 = value; RaisePropertyChanged("A107042"); }
        }
        private short? _A107050;
        [DataMember]
        public short? A107050
        {
            get { return _A107050; }
            set { _A107050 = value; RaisePropertyChanged("A107050"); }
        }
        private short? _A108000;
        [DataMember]
        public short? A108000
        {
            get { return _A108000; }
            set { _A108000 = value; RaisePropertyChanged("A108000"); }
        }
        private short? _A108010;
        [DataMember]
        public short? A108010
        {
            get { return _A108010; }
            set { _A108010 = value; RaisePropertyChanged("A108010"); }
        }
        private short? _A108020;
        [DataMember]
        public short? A108020
        {
            get { return _A108020; }
            set { _A108020 = value; RaisePropertyChanged("A108020"); }
        }
        private short? _A108030;
        [DataMember]
        public short? A108030
        {
            get { return _A108030; }
            set { _A108030 = value; RaisePropertyChanged("A108030"); }
        }
        /// <summary>
        /// EmitDefaultValue is left at its default of true, so DataContractSerializer still writes
        /// a null here as an element marked nil rather than omitting it.
        /// </summary>
        private short? _A109000;
        [DataMember]
        public short? A109000
        {
            get { return _A109000; }
            set { _A109000 = value; RaisePropertyChanged("A109000"); }
        }
        private short? _A109010;
        [DataMember]
        public short? A109010
        {
            get { return _A109010; }
            set { _A109010 = value; RaisePropertyChanged("A109010"); }
        }
        /// <summary>
        /// BBXMBM, BBXMMC, CZWDBH, CZWDXH, GXR, GXSJ and ZJ appear with the same names and types in
        /// the other three entities alongside this one, so their values can be assigned across
        /// directly.
        /// </summary>
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// BY1 and BY2 are strings, but BY3 is int? and BY4 is DateTime?.
        /// SB_SDSNBAHZNSYBAYHXXQDBTEntity declares all four BY members as strings, so copying
        /// between the two types needs conversion for BY3 and BY4.
        /// </summary>
        private string _BY1;
        [DataMember]
        public string BY1
        {
            get { return _BY1; }
            set { _BY1 = value; RaisePropertyChanged("BY1"); }
        }
        private string _BY2;
        [DataMember]
        public string BY2
        {
            get { return _BY2; }
            set { _BY2 = value; RaisePropertyChanged("BY2"); }
        }
        /// <summary>
        /// int? reaches 2147483647, far beyond the short? members. A short value assigns to it
        /// without a cast, whereas going the other way needs one and can wrap.
        /// </summary>
        private int? _BY3;
        [DataMember]
        public int? BY3
        {
            get { return _BY3; }
            set { _BY3 = value; RaisePropertyChanged("BY3"); }
        }
        /// <summary>
        /// DataContractSerializer keeps a DateTime's Kind when writing it: a Utc value gets a Z
        /// suffix, a Local value gets its offset, and an Unspecified value gets neither.
        /// </summary>
        private DateTime? _BY4;
        [DataMember]
        public DateTime? BY4
        {
            get { return _BY4; }
            set { _BY4 = value; RaisePropertyChanged("BY4"); }
        }
        /// <summary>
        /// Numeric suffixes do not decide type: CHCBJSFF207 is a string, while HZSSHSFF208 and
        /// SDSKJHSFF209 are short?.
        /// </summary>
        private string _CHCBJSFF207;
        [DataMember]
        public string CHCBJSFF207
        {
            get { return _CHCBJSFF207; }
            set { _CHCBJSFF207 = value; RaisePropertyChanged("CHCBJSFF207"); }
        }
        private string _CPFWSYGDDFW;
        [DataMember]
        public string CPFWSYGDDFW
        {
            get { return _CPFWSYGDDFW; }
            set { _CPFWSYGDDFW = value; RaisePropertyChanged("CPFWSYGDDFW"); }
        }
        /// <summary>
        /// In ordinal order CSGJFXZHJZHY107 comes before CYRS104, which comes before CZWDBH,
        /// because S, Y and Z compare in that order at the second character. This matches the
        /// declaration order here.
        /// </summary>
        private short? _CSGJFXZHJZHY107;
        [DataMember]
        public short? CSGJFXZHJZHY107
        {
            get { return _CSGJFXZHJZHY107; }
            set { _CSGJFXZHJZHY107 = value; RaisePropertyChanged("CSGJFXZHJZHY107"); }
        }
        private string _CYRS104;
        [DataMember]
        public string CYRS104
        {
            get { return _CYRS104; }
            set { _CYRS104 = value; RaisePropertyChanged("CYRS104"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// A nullable short has no natural place for null in a sort. Nullable.Compare places null
        /// before every value, including -32768.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _GDZCZJFF206;
        [DataMember]
        public string GDZCZJFF206
        {
            get { return _GDZCZJFF206; }
            set { _GDZCZJFF206 = value; RaisePropertyChanged("GDZCZJFF206"); }
        }
        private string _GXJSQYZSBH;
        [DataMember]
        public string GXJSQYZSBH
        {
            get { return _GXJSQYZSBH; }
            set { _GXJSQYZSBH = value; RaisePropertyChanged("GXJSQYZSBH"); }
        }
        /// <summary>
        /// DateTime? holds a time of day as well as a date; a value assigned with a time keeps that
        /// time, and nothing here truncates it.
        /// </summary>
        private DateTime? _GXJSQYZSQDSJ;
        [DataMember]
        public DateTime? GXJSQYZSQDSJ
        {
            get { return _GXJSQYZSQDSJ; }
            set { _GXJSQYZSQDSJ = value; RaisePropertyChanged("GXJSQYZSQDSJ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// No code in this class assigns GXSJ or GXR on its own; each is stored only when a caller
        /// or the serializer sets it.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        /// <summary>
        /// The literal "HZNSQY101" is not tied to the property by the compiler, so a rename must
        /// update both the property and the string.
        /// </summary>
        private short? _HZNSQY101;
        [DataMember]
        public short? HZNSQY101
        {
            get { return _HZNSQY101; }
            set { _HZNSQY101 = value; RaisePropertyChanged("HZNSQY101"); }
        }
        /// <summary>
        /// HZNSQYFZJGYBAYHSXQD is held as short? alongside HZNSQY101. Neither setter reads or
        /// updates the other, so any relation between the two values is kept only by callers.
        /// </summary>
        private short? _HZNSQYFZJGYBAYHSXQD;
        [DataMember]
        public short? HZNSQYFZJGYBAYHSXQD
        {
            get { return _HZNSQYFZJGYBAYHSXQD; }
            set { _HZNSQYFZJGYBAYHSXQD = value; RaisePropertyChanged("HZNSQYFZJGYBAYHSXQD"); }
        }
        private short? _HZSSHSFF208;
        [DataMember]
        public short? HZSSHSFF208
        {
            get { return _HZSSHSFF208; }
            set { _HZSSHSFF208 = value; RaisePropertyChanged("HZSSHSFF208"); }
        }
        private string _JCDLSCQYRDWH;
        [DataMember]
        public string JCDLSCQYRDWH
        {
            get { return _JCDLSCQYRDWH; }
            set { _JCDLSCQYRDWH = value; RaisePropertyChanged("JCDLSCQYRDWH"); }
        }
        private string _JCDLSJQYRDZSBH;
        [DataMember]
        public string JCDLSJQYRDZSBH
        {
            get { return _JCDLSJQYRDZSBH; }
            set { _JCDLSJQYRDZSBH = value; RaisePropertyChanged("JCDLSJQYRDZSBH"); }
        }
        private string _JSJXXXTJCZZDJRDZSBH;
        [DataMember]
        public string JSJXXXTJCZZDJRDZSBH
        {
            get { return _JSJXXXTJCZZDJRDZSBH; }
            set { _JSJXXXTJCZZDJRDZSBH = value; RaisePropertyChanged("JSJXXXTJCZZDJRDZSBH"); }
        }
        /// <summary>
        /// A short? left null stays distinct from 0. Folding null into 0 with GetValueOrDefault()
        /// loses that difference, so 0 and unset read the same afterwards.
        /// </summary>
        private short? _JWGLJY108;
        [DataMember]
        public short? JWGLJY108
        {
            get { return _JWGLJY108; }
            set { _JWGLJY108 = value; RaisePropertyChanged("JWGLJY108"); }
        }
        private short? _JWZZKGJMQY106;
        [DataMember]
        public short? JWZZKGJMQY106
        {
            get { return _JWZZKGJMQY106; }
            set { _JWZZKGJMQY106 = value; RaisePropertyChanged("JWZZKGJMQY106"); }
        }
        private short? _JZBWB204;
        [DataMember]
        public short? JZBWB204
        {
            get { return _JZBWB204; }
            set { _JZBWB204 = value; RaisePropertyChanged("JZBWB204"); }
        }
        /// <summary>
        /// String members treat null, empty and whitespace as distinct values; nothing here trims
        /// or normalises text before storing it.
        /// </summary>
        private string _KJDACFD202;
        [DataMember]
        public string KJDACFD202
        {
            get { return _KJDACFD202; }
            set { _KJDACFD202 = value; RaisePropertyChanged("KJDACFD202"); }
        }
        private string _KJHSRJ203;
        [DataMember]
        public string KJHSRJ203
        {
            get { return _KJHSRJ203; }
            set { _KJHSRJ203 = value; RaisePropertyChanged("KJHSRJ203"); }
        }
        private short? _KJZCHGJSFSSBH205;
        [DataMember]
        public short? KJZCHGJSFSSBH205
        {
            get { return _KJZCHGJSFSSBH205; }
            set { _KJZCHGJSFSSBH205 = value; RaisePropertyChanged("KJZCHGJSFSSBH205"); }
        }
        private string _KJZGXM;
        [DataMember]
        public string KJZGXM
        {
            get { return _KJZGXM; }
            set { _KJZGXM = value; RaisePropertyChanged("KJZGXM"); }
        }
        /// <summary>
        /// DateTime? defaults to null, not DateTime.MinValue. Reading .Value on an unset instance
        /// throws InvalidOperationException, so callers check HasValue first.
        /// </summary>
        private DateTime? _QYCLRQ;
        [DataMember]
        public DateTime? QYCLRQ
        {
            get { return _QYCLRQ; }
            set { _QYCLRQ = value; RaisePropertyChanged("QYCLRQ"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _QYSH;
        [DataMember]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        private string _RJCPDJZSBH;
        [DataMember]
        public string RJCPDJZSBH
        {
            get { return _RJCPDJZSBH; }
            set { _RJCPDJZSBH = value; RaisePropertyChanged("RJCPDJZSBH"); }
        }
        private string _RJQYRDZSBH;
        [DataMember]
        public string RJQYRDZSBH
        {
            get { return _RJQYRDZSBH; }
            set { _RJQYRDZSBH = value; RaisePropertyChanged("RJQYRDZSBH"); }
        }
        private DateTime? _RJQYZSQDRQ;
        [DataMember]
        public DateTime? RJQYZSQDRQ
        {
            get { return _RJQYZSQDRQ; }
            set { _RJQYZSQDRQ = value; RaisePropertyChanged("RJQYZSQDRQ"); }
        }
        /// <summary>
        /// The short? SBLX sits beside the string A000000SBLX. The two are independent fields of
        /// different types, and setting one does not touch the other.
        /// </summary>
        private short? _SBLX;
        [DataMember]
        public short? SBLX
        {
            get { return _SBLX; }
            set { _SBLX = value; RaisePropertyChanged("SBLX"); }
        }
        private short? _SDSKJHSFF209;
        [DataMember]
        public short? SDSKJHSFF209
        {
            get { return _SDSKJHSFF209; }
            set { _SDSKJHSFF209 = value; RaisePropertyChanged("SDSKJHSFF209"); }
        }
        /// <summary>
        /// A new member needs a field, a [DataMember] property and a matching name string. A
        /// property without the attribute is left out of the serialized form entirely.
        /// </summary>
        private short? _SDYHJDWFWGXW;
        [DataMember]
        public short? SDYHJDWFWGXW
        {
            get { return _SDYHJDWFWGXW; }
            set { _SDYHJDWFWGXW = value; RaisePropertyChanged("SDYHJDWFWGXW"); }
        }
        /// <summary>
        /// Each short? here accepts any value in range; nothing limits SFFSTPSXW or SFFSZDAQZLSG to
        /// 0 and 1 or to any other set.
        /// </summary>
        private short? _SFFSTPSXW;
        [DataMember]
        public short? SFFSTPSXW
        {
            get { return _SFFSTPSXW; }
            set { _SFFSTPSXW = value; RaisePropertyChanged("SFFSTPSXW"); }
        }
        private short? _SFFSZDAQZLSG;
        [DataMember]
        public short? SFFSZDAQZLSG
        {
            get { return _SFFSZDAQZLSG; }
            set { _SFFSZDAQZLSG = value; RaisePropertyChanged("SFFSZDAQZLSG"); }
        }
        private short? _SSGS109;
        [DataMember]
        public short? SSGS109
        {
            get { return _SSGS109; }
            set { _SSGS109 = value; RaisePropertyChanged("SSGS109"); }
        }
        private string _SSHYMXDM103;
        [DataMember]
        public string SSHYMXDM103
        {
            get { return _SSHYMXDM103; }
            set { _SSHYMXDM103 = value; RaisePropertyChanged("SSHYMXDM103"); }
        }
        /// <summary>
        /// SSJSRQ and SSKSSJ are set independently, and nothing here compares them, so a caller can
        /// store any pair of values.
        /// </summary>
        private DateTime? _SSJSRQ;
        [DataMember]
        public DateTime? SSJSRQ
        {
            get { return _SSJSRQ; }
            set { _SSJSRQ = value; RaisePropertyChanged("SSJSRQ"); }
        }
        private DateTime? _SSKSSJ;
        [DataMember]
        public DateTime? SSKSSJ
        {
            get { return _SSKSSJ; }
            set { _SSKSSJ = value; RaisePropertyChanged("SSKSSJ"); }
        }
        private string _SYDKJZZHKJZD201;
        [DataMember]
        public string SYDKJZZHKJZD201
        {
            get { return _SYDKJZZHKJZD201; }
            set { _SYDKJZZHKJZD201 = value; RaisePropertyChanged("SYDKJZZHKJZD201"); }
        }
        /// <summary>
        /// The field is written before RaisePropertyChanged is called, so anything that code reads
        /// back through TBZT already sees the new value.
        /// </summary>
        private short? _TBZT;
        [DataMember]
        public short? TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
        }
        private short? _YFXMKJJKCYJKFFYQKGJB;
        [DataMember]
        public short? YFXMKJJKCYJKFFYQKGJB
        {
            get { return _YFXMKJJKCYJKFFYQKGJB; }
            set { _YFXMKJJKCYJKFFYQKGJB = value; RaisePropertyChanged("YFXMKJJKCYJKFFYQKGJB"); }
        }
        /// <summary>
        /// YXBY1 to YXBY5 are plain strings, and this class applies no length limit to them.
        /// </summary>
        private string _YXBY1;
        [DataMember]
        public string YXBY1
        {
            get { return _YXBY1; }
            set { _YXBY1 = value; RaisePropertyChanged("YXBY1"); }
        }
        private string _YXBY2;
        [DataMember]
        public string YXBY2
        {
            get { return _YXBY2; }
            set { _YXBY2 = value; RaisePropertyChanged("YXBY2"); }
        }
        private string _YXBY3;
        [DataMember]
        public string YXBY3
        {
            get { return _YXBY3; }
            set { _YXBY3 = value; RaisePropertyChanged("YXBY3"); }
        }
        private string _YXBY4;
        [DataMember]
        public string YXBY4
        {
            get { return _YXBY4; }
            set { _YXBY4 = value; RaisePropertyChanged("YXBY4"); }
        }
        private string _YXBY5;
        [DataMember]
        public string YXBY5
        {
            get { return _YXBY5; }
            set { _YXBY5 = value; RaisePropertyChanged("YXBY5"); }
        }
        private string _ZCZB102;
        [DataMember]
        public string ZCZB102
        {
            get { return _ZCZB102; }
            set { _ZCZB102 = value; RaisePropertyChanged("ZCZB102"); }
        }
        /// <summary>
        /// This string keeps text exactly as given. Turning it into a number is culture-dependent:
        /// decimal.Parse("1,5", CultureInfo.InvariantCulture) yields 15, because the invariant
        /// culture reads the comma as a group separator.
        /// </summary>
        private string _ZCZE105;
        [DataMember]
        public string ZCZE105
        {
            get { return _ZCZE105; }
            set { _ZCZE105 = value; RaisePropertyChanged("ZCZE105"); }
        }
        /// <summary>
        /// ZJ sorts ordinally after every other member except ZJGMC, which begins with it and is
        /// longer, so ZJ is the second-to-last element in the serialized output.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZJGMC is last in both declaration and serialized order; a new member whose name sorts
        /// after ZJGMC would be written after it.
        /// </summary>
        private string _ZJGMC;
        [DataMember]
        public string ZJGMC
        {
            get { return _ZJGMC; }
            set { _ZJGMC = value; RaisePropertyChanged("ZJGMC"); }
        }
    }
}
