/*
 * UC_SB_SDSNBABTEntity holds one flat record of over a hundred values, almost all strings, with
 * CZWDXH as the only nullable int. Every property follows one pattern: the setter writes its
 * private field and then calls the inherited RaisePropertyChanged with a literal name, and the
 * getter returns the field unchanged. Nothing here validates, converts or links values, so dates,
 * counts and amounts stay as whatever text was assigned. Look-alike pairs such as A104000 and
 * CYRS104, or SBLX and A000000SBLX, are stored apart. Two properties, UsefulReserve4 and
 * UsefulReserve5, expose fields named _YXBY4 and _YXBY5.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBABTEntity : BaseEntity
	{

		/// <summary>
		/// The constructor does nothing and no field has an initializer, so a new instance reads
		/// null from every property, CZWDXH included; code that concatenates, trims or compares
		/// these values has to allow for null.
		/// </summary>
		public UC_SB_SDSNBABTEntity(){

		}

        #region  FIELDS
        /// <summary>
        /// Each private field backs one public property and is read or written only inside that
        /// property, so writing a field directly from new code in this class would skip
        /// RaisePropertyChanged.
        /// </summary>
        private string _A000000;
        private string _A100000;
        private string _A101010;
        private string _A101020;
        private string _A102010;
        private string _A102020;
        private string _A103000;
        private string _A104000;
        private string _A105000;
        private string _A105010;
        private string _A105020;
        private string _A105030;
        private string _A105040;
        private string _A105050;
        private string _A105060;
        private string _A105070;
        private string _A105080;
        private string _A105081;
        private string _A105090;
        private string _A105091;
        private string _A105100;
        private string _A105110;
        private string _A105120;
        private string _A106000;
        private string _A107010;
        private string _A107011;
        private string _A107012;
        private string _A107013;
        private string _A107014;
        private string _A107020;
        private string _A107030;
        private string _A107040;
        private string _A107041;
        private string _A107042;
        private string _A107050;
        private string _A108000;
        private string _A108010;
        private string _A108020;
        private string _A108030;
        private string _A109000;
        private string _A109010;
        /// <summary>
        /// From _BBXMBM to _ZJGMC the fields run in alphabetical order; those from _KJZGXM onward
        /// are appended without that ordering, so a field's position in this list carries no
        /// meaning.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CHCBJSFF207;
        private string _CPFWSYGDDFW;
        private string _CSGJFXZHJZHY107;
        private string _CYRS104;
        private string _CZWDBH;
        /// <summary>
        /// _CZWDXH is the only non-string field; as int? it starts as null rather than 0.
        /// </summary>
        private int? _CZWDXH;
        private string _GDZCZJFF206;
        private string _GXJSQYZSBH;
        private string _GXJSQYZSQDSJ;
        private string _GXR;
        private string _GXSJ;
        private string _HZNSQY101;
        private string _HZSSHSFF208;
        private string _JCDLSCQYRDWH;
        private string _JCDLSJQYRDZSBH;
        private string _JSJXXXTJCZZDJRDZSBH;
        private string _JWGLJY108;
        private string _JWZZKGJMQY106;
        private string _JZBWB204;
        private string _KJDACFD202;
        private string _KJHSRJ203;
        private string _KJZCHGJSFSSBH205;
        private string _QYCLRQ;
        private string _QYMC;
        private string _QYSH;
        private string _RJCPDJZSBH;
        private string _RJQYRDZSBH;
        private string _RJQYZSQDRQ;
        private string _SBLX;
        private string _SDSKJHSFF209;
        private string _SDYHJDWFWGXW;
        private string _SFFSTPSXW;
        private string _SFFSZDAQZLSG;
        private string _SSGS109;
        private string _SSHYMXDM103;
        private string _SSJSRQ;
        private string _SSKSSJ;
        private string _SYDKJZZHKJZD201;
        private string _TBZT;
        private string _ZCZB102;
        private string _ZCZE105;
        private string _ZJ;
        private string _ZJGMC;
        private string _KJZGXM;
        private string _BY1;
        private string _BY2;
        private string _BY3;
        private string _BY4;
        private string _YFXMKJJKCYJKFFYQKGJB;
        private string _HZNSQYFZJGYBAYHSXQD;
        private string _YXBY1;
        private string _YXBY2;
        private string _YXBY3;
        /// <summary>
        /// _YXBY4 and _YXBY5 are exposed as UsefulReserve4 and UsefulReserve5, so code that looks a
        /// property up by the name YXBY4 or YXBY5, for example through reflection or a binding
        /// path, finds nothing.
        /// </summary>
        private string _YXBY4;
        private string _YXBY5;
        private string _A000000SBLX;
        private string _A000000DLJBR;
        private string _A000000DLJBRZYZJHM;
        private string _A000000DLSBRQ;
        private string _A000000SLR;
        private string _A000000SLRQ;
        private string _A000000SLSWJG;
        #endregion

		/// <summary>
		/// 企业所得税年度纳税申报基础信息表
		/// </summary>		
        
        public string A000000
        {
            // The field is assigned before RaisePropertyChanged is called, so a listener reading
            // A000000 during that call already sees the new value. For example, setting A000000 to
            // "1" stores "1" in _A000000 first, and reading the property inside the notification
            // returns "1". Swapping the two lines would hand listeners the old value.
            set
            {
                 _A000000=value;
                 // This literal must match the property name character for character; the compiler
                 // does not check it, so renaming A000000 without editing the string leaves
                 // notifications going out under the old name.
                 RaisePropertyChanged("A000000");
            }
            get{return _A000000;}
        }

        /// <summary>
        /// No equality check precedes the notification, so assigning the value A100000 already
        /// holds still calls RaisePropertyChanged; the same holds for every setter in this class.
        /// </summary>
        public string A100000
        {
            set
            {
                 _A100000=value;
                 RaisePropertyChanged("A100000");
            }
            get{return _A100000;}
        }

        /// <summary>
        /// A101010 and A101020 are independent slots; nothing here keeps them consistent with each
        /// other or with A100000.
        /// </summary>
        public string A101010
        {
            set
            {
                 _A101010=value;
                 RaisePropertyChanged("A101010");
            }
            get{return _A101010;}
        }

        public string A101020
        {
            set
            {
                 _A101020=value;
                 RaisePropertyChanged("A101020");
            }
            get{return _A101020;}
        }

        public string A102010
        {
            set
            {
                 _A102010=value;
                 RaisePropertyChanged("A102010");
            }
            get{return _A102010;}
        }

        public string A102020
        {
            set
            {
                 _A102020=value;
                 RaisePropertyChanged("A102020");
            }
            get{return _A102020;}
        }

		/// <summary>
		/// 103：所属国民经济行业名称及代码：
		/// </summary>		
        
        public string A103000
        {
            // A103000 and SSHYMXDM103 are stored in separate fields, so setting one leaves the
            // other unchanged and raises a notification only under its own name.
            set
            {
                 _A103000=value;
                 RaisePropertyChanged("A103000");
            }
            get{return _A103000;}
        }

		/// <summary>
		/// 104：从业人数
		/// </summary>		
        
        public string A104000
        {
            // A104000 and CYRS104 are likewise separate: a value set on one is not copied to the
            // other, and neither is checked to be a number.
            set
            {
                 _A104000=value;
                 RaisePropertyChanged("A104000");
            }
            get{return _A104000;}
        }

		/// <summary>
		/// 105：资产总额
		/// </summary>		
        
        public string A105000
        {
            // A105000 and ZCZE105 are also kept apart, so code must read back the same property it
            // wrote to.
            set
            {
                 _A105000=value;
                 RaisePropertyChanged("A105000");
            }
            get{return _A105000;}
        }

        /// <summary>
        /// A105010 through A105120 are independent strings; this class enforces no ordering, totals
        /// or relation among them or with A105000.
        /// </summary>
        public string A105010
        {
            set
            {
                 _A105010=value;
                 RaisePropertyChanged("A105010");
            }
            get{return _A105010;}
        }

        public string A105020
        {
            set
            {
                 _A105020=value;
                 RaisePropertyChanged("A105020");
            }
            get{return _A105020;}
        }

        public string A105030
        {
            set
            {
                 _A105030=value;
                 RaisePropertyChanged("A105030");
            }
            get{return _A105030;}
        }

        public string A105040
        {
            set
            {
                 _A105040=value;
                 RaisePropertyChanged("A105040");
            }
            get{return _A105040;}
        }

        public string A105050
        {
            set
            {
                 _A105050=value;
                 RaisePropertyChanged("A105050");
            }
            get{return _A105050;}
        }

        public string A105060
        {
            set
            {
                 _A105060=value;
                 RaisePropertyChanged("A105060");
            }
            get{return _A105060;}
        }

        public string A105070
        {
            set
            {
                 _A105070=value;
                 RaisePropertyChanged("A105070");
            }
            get{return _A105070;}
        }

        public string A105080
        {
            set
            {
                 _A105080=value;
                 RaisePropertyChanged("A105080");
            }
            get{return _A105080;}
        }

        /// <summary>
        /// A105081 and, further down, A105091 sit beside A105080 and A105090 as separate
        /// properties, each with its own field and notification name.
        /// </summary>
        public string A105081
        {
            set
            {
                 _A105081=value;
                 RaisePropertyChanged("A105081");
            }
            get{return _A105081;}
        }

        public string A105090
        {
            set
            {
                 _A105090=value;
                 RaisePropertyChanged("A105090");
            }
            get{return _A105090;}
        }

        public string A105091
        {
            set
            {
                 _A105091=value;
                 RaisePropertyChanged("A105091");
            }
            get{return _A105091;}
        }

        public string A105100
        {
            set
            {
                 _A105100=value;
                 RaisePropertyChanged("A105100");
            }
            get{return _A105100;}
        }

        public string A105110
        {
            set
            {
                 _A105110=value;
                 RaisePropertyChanged("A105110");
            }
            get{return _A105110;}
        }

        public string A105120
        {
            set
            {
                 _A105120=value;
                 RaisePropertyChanged("A105120");
            }
            get{return _A105120;}
        }

        public string A106000
        {
            set
            {
                 _A106000=value;
                 RaisePropertyChanged("A106000");
            }
            get{return _A106000;}
        }

        /// <summary>
        /// Each setter notifies only under its own name, so a listener watching A107010 is not told
        /// when A107011, A107012 or any other neighbour changes.
        /// </summary>
        public string A107010
        {
            set
            {
                 _A107010=value;
                 RaisePropertyChanged("A107010");
            }
            get{return _A107010;}
        }

        public string A107011
        {
            set
            {
                 _A107011=value;
                 RaisePropertyChanged("A107011");
            }
            get{return _A107011;}
        }

        public string A107012
        {
            set
            {
                 _A107012=value;
                 RaisePropertyChanged("A107012");
            }
            get{return _A107012;}
        }

        public string A107013
        {
            set
            {
                 _A107013=value;
                 RaisePropertyChanged("A107013");
            }
            get{return _A107013;}
        }

        public string A107014
        {
            set
            {
                 _A107014=value;
                 RaisePropertyChanged("A107014");
            }
            get{return _A107014;}
        }

        public string A107020
        {
            set
            {
                 _A107020=value;
                 RaisePropertyChanged("A107020");
            }
            get{return _A107020;}
        }

        public string A107030
        {
            set
            {
                 _A107030=value;
                 RaisePropertyChanged("A107030");
            }
            get{return _A107030;}
        }

        public string A107040
        {
            set
            {
                 _A107040=value;
                 RaisePropertyChanged("A107040");
            }
            get{return _A107040;}
        }

        public string A107041
        {
            set
            {
                 _A107041=value;
                 RaisePropertyChanged("A107041");
            }
            get{return _A107041;}
        }

        public string A107042
        {
            set
            {
                 _A107042=value;
                 RaisePropertyChanged("A107042");
            }
            get{return _A107042;}
        }

        public string A107050
        {
            set
            {
                 _A107050=value;
                 RaisePropertyChanged("A107050");
            }
            get{return _A107050;}
        }

        /// <summary>
        /// A108000 through A108030 accept any text exactly as assigned, including null and the
        /// empty string.
        /// </summary>
        public string A108000
        {
            set
            {
                 _A108000=value;
                 RaisePropertyChanged("A108000");
            }
            get{return _A108000;}
        }

        public string A108010
        {
            set
            {
                 _A108010=value;
                 RaisePropertyChanged("A108010");
            }
            get{return _A108010;}
        }

        public string A108020
        {
            set
            {
                 _A108020=value;
                 RaisePropertyChanged("A108020");
            }
            get{return _A108020;}
        }

        public string A108030
        {
            set
            {
                 _A108030=value;
                 RaisePropertyChanged("A108030");
            }
            get{return _A108030;}
        }

        /// <summary>
        /// A109000 and A109010 are separate strings; A109000 does not take its value from A109010,
        /// nor the reverse.
        /// </summary>
        public string A109000
        {
            set
            {
                 _A109000=value;
                 RaisePropertyChanged("A109000");
            }
            get{return _A109000;}
        }

        /// <summary>
        /// A109010 is one string on this record; nothing here reads or writes
        /// UC_SB_SDSNBA109010BTEntity or UC_SB_SDSNBA109010MXEntity.
        /// </summary>
        public string A109010
        {
            set
            {
                 _A109010=value;
                 RaisePropertyChanged("A109010");
            }
            get{return _A109010;}
        }

		/// <summary>
		/// 表单项目编码
		/// </summary>		
        
        public string BBXMBM
        {
            // BBXMBM, BBXMMC, CZWDBH, CZWDXH, GXR, GXSJ and ZJ appear here with the same names and
            // types as in UC_SB_SDSNBA109010BTEntity and UC_SB_SDSNBA109010MXEntity, but each
            // class keeps its own copy and none updates the others.
            set
            {
                 _BBXMBM=value;
                 RaisePropertyChanged("BBXMBM");
            }
            get{return _BBXMBM;}
        }

		/// <summary>
		/// 表单项目名称
		/// </summary>		
        
        public string BBXMMC
        {
            set
            {
                 _BBXMMC=value;
                 RaisePropertyChanged("BBXMMC");
            }
            get{return _BBXMMC;}
        }

        /// <summary>
        /// CHCBJSFF207 and the other properties with a trailing number are plain strings; the
        /// number is only part of the name, and no code here reads it.
        /// </summary>
        public string CHCBJSFF207
        {
            set
            {
                 _CHCBJSFF207=value;
                 RaisePropertyChanged("CHCBJSFF207");
            }
            get{return _CHCBJSFF207;}
        }

        public string CPFWSYGDDFW
        {
            set
            {
                 _CPFWSYGDDFW=value;
                 RaisePropertyChanged("CPFWSYGDDFW");
            }
            get{return _CPFWSYGDDFW;}
        }

        public string CSGJFXZHJZHY107
        {
            set
            {
                 _CSGJFXZHJZHY107=value;
                 RaisePropertyChanged("CSGJFXZHJZHY107");
            }
            get{return _CSGJFXZHJZHY107;}
        }

        public string CYRS104
        {
            set
            {
                 _CYRS104=value;
                 RaisePropertyChanged("CYRS104");
            }
            get{return _CYRS104;}
        }

        /// <summary>
        /// CZWDBH is a string while CZWDXH beside it is int?, so code combining the two must handle
        /// text that may be null and a number that may be missing.
        /// </summary>
        public string CZWDBH
        {
            set
            {
                 _CZWDBH=value;
                 RaisePropertyChanged("CZWDBH");
            }
            get{return _CZWDBH;}
        }

        /// <summary>
        /// Code that needs a plain int must test HasValue first, since reading Value on a null int?
        /// throws InvalidOperationException.
        /// </summary>
        public int? CZWDXH
        {
            set
            {
                 _CZWDXH=value;
                 RaisePropertyChanged("CZWDXH");
            }
            get{return _CZWDXH;}
        }

        public string GDZCZJFF206
        {
            set
            {
                 _GDZCZJFF206=value;
                 RaisePropertyChanged("GDZCZJFF206");
            }
            get{return _GDZCZJFF206;}
        }

        /// <summary>
        /// GXJSQYZSBH and GXJSQYZSQDSJ are stored independently; either may be set while the other
        /// stays null.
        /// </summary>
        public string GXJSQYZSBH
        {
            set
            {
                 _GXJSQYZSBH=value;
                 RaisePropertyChanged("GXJSQYZSBH");
            }
            get{return _GXJSQYZSBH;}
        }

        public string GXJSQYZSQDSJ
        {
            set
            {
                 _GXJSQYZSQDSJ=value;
                 RaisePropertyChanged("GXJSQYZSQDSJ");
            }
            get{return _GXJSQYZSQDSJ;}
        }

		/// <summary>
		/// 更新人
		/// </summary>		
        
        public string GXR
        {
            set
            {
                 _GXR=value;
                 RaisePropertyChanged("GXR");
            }
            get{return _GXR;}
        }

		/// <summary>
		/// 更新时间
		/// </summary>		
        
        public string GXSJ
        {
            // GXSJ is a string, not a DateTime, so the text is kept verbatim and sorting or
            // comparing it works on characters rather than on time.
            set
            {
                 _GXSJ=value;
                 RaisePropertyChanged("GXSJ");
            }
            get{return _GXSJ;}
        }

        /// <summary>
        /// The properties ending 101 to 109, such as HZNSQY101, ZCZB102, SSHYMXDM103 and CYRS104,
        /// are scattered by the alphabetical order instead of grouped by number, so following them
        /// in numeric order means jumping around the class.
        /// </summary>
        public string HZNSQY101
        {
            set
            {
                 _HZNSQY101=value;
                 RaisePropertyChanged("HZNSQY101");
            }
            get{return _HZNSQY101;}
        }

        public string HZSSHSFF208
        {
            set
            {
                 _HZSSHSFF208=value;
                 RaisePropertyChanged("HZSSHSFF208");
            }
            get{return _HZSSHSFF208;}
        }

        /// <summary>
        /// JCDLSCQYRDWH and JCDLSJQYRDZSBH have near-identical names but separate fields and
        /// notification names; check which one a caller means before editing either.
        /// </summary>
        public string JCDLSCQYRDWH
        {
            set
            {
                 _JCDLSCQYRDWH=value;
                 RaisePropertyChanged("JCDLSCQYRDWH");
            }
            get{return _JCDLSCQYRDWH;}
        }

        public string JCDLSJQYRDZSBH
        {
            set
            {
                 _JCDLSJQYRDZSBH=value;
                 RaisePropertyChanged("JCDLSJQYRDZSBH");
            }
            get{return _JCDLSJQYRDZSBH;}
        }

        public string JSJXXXTJCZZDJRDZSBH
        {
            set
            {
                 _JSJXXXTJCZZDJRDZSBH=value;
                 RaisePropertyChanged("JSJXXXTJCZZDJRDZSBH");
            }
            get{return _JSJXXXTJCZZDJRDZSBH;}
        }

        public string JWGLJY108
        {
            set
            {
                 _JWGLJY108=value;
                 RaisePropertyChanged("JWGLJY108");
            }
            get{return _JWGLJY108;}
        }

        public string JWZZKGJMQY106
        {
            set
            {
                 _JWZZKGJMQY106=value;
                 RaisePropertyChanged("JWZZKGJMQY106");
            }
            get{return _JWZZKGJMQY106;}
        }

        public string JZBWB204
        {
            set
            {
                 _JZBWB204=value;
                 RaisePropertyChanged("JZBWB204");
            }
            get{return _JZBWB204;}
        }

        public string KJDACFD202
        {
            set
            {
                 _KJDACFD202=value;
                 RaisePropertyChanged("KJDACFD202");
            }
            get{return _KJDACFD202;}
        }

        public string KJHSRJ203
        {
            set
            {
                 _KJHSRJ203=value;
                 RaisePropertyChanged("KJHSRJ203");
            }
            get{return _KJHSRJ203;}
        }

        public string KJZCHGJSFSSBH205
        {
            set
            {
                 _KJZCHGJSFSSBH205=value;
                 RaisePropertyChanged("KJZCHGJSFSSBH205");
            }
            get{return _KJZCHGJSFSSBH205;}
        }

        public string QYCLRQ
        {
            set
            {
                 _QYCLRQ=value;
                 RaisePropertyChanged("QYCLRQ");
            }
            get{return _QYCLRQ;}
        }

		/// <summary>
		/// 企业名称
		/// </summary>		
        
        public string QYMC
        {
            // QYMC and QYSH accept any text, null and empty strings included; no length or format
            // rule is applied.
            set
            {
                 _QYMC=value;
                 RaisePropertyChanged("QYMC");
            }
            get{return _QYMC;}
        }

		/// <summary>
		/// 企业税号
		/// </summary>		
        
        public string QYSH
        {
            set
            {
                 _QYSH=value;
                 RaisePropertyChanged("QYSH");
            }
            get{return _QYSH;}
        }

        /// <summary>
        /// RJCPDJZSBH, RJQYRDZSBH and RJQYZSQDRQ are three unlinked strings; clearing one does not
        /// clear the others.
        /// </summary>
        public string RJCPDJZSBH
        {
            set
            {
                 _RJCPDJZSBH=value;
                 RaisePropertyChanged("RJCPDJZSBH");
            }
            get{return _RJCPDJZSBH;}
        }

        public string RJQYRDZSBH
        {
            set
            {
                 _RJQYRDZSBH=value;
                 RaisePropertyChanged("RJQYRDZSBH");
            }
            get{return _RJQYRDZSBH;}
        }

        public string RJQYZSQDRQ
        {
            set
            {
                 _RJQYZSQDRQ=value;
                 RaisePropertyChanged("RJQYZSQDRQ");
            }
            get{return _RJQYZSQDRQ;}
        }

		/// <summary>
		/// 申报类型
		/// </summary>		
        
        public string SBLX
        {
            // SBLX takes any string; the class defines no list of allowed codes and rejects
            // nothing.
            set
            {
                 _SBLX=value;
                 RaisePropertyChanged("SBLX");
            }
            get{return _SBLX;}
        }

        public string SDSKJHSFF209
        {
            set
            {
                 _SDSKJHSFF209=value;
                 RaisePropertyChanged("SDSKJHSFF209");
            }
            get{return _SDSKJHSFF209;}
        }

        public string SDYHJDWFWGXW
        {
            set
            {
                 _SDYHJDWFWGXW=value;
                 RaisePropertyChanged("SDYHJDWFWGXW");
            }
            get{return _SDYHJDWFWGXW;}
        }

        /// <summary>
        /// SFFSTPSXW and SFFSZDAQZLSG are strings rather than bool, so values such as "Y", "1" or
        /// "true" are all kept as written, and an equality test on them is sensitive to case and
        /// format.
        /// </summary>
        public string SFFSTPSXW
        {
            set
            {
                 _SFFSTPSXW=value;
                 RaisePropertyChanged("SFFSTPSXW");
            }
            get{return _SFFSTPSXW;}
        }

        public string SFFSZDAQZLSG
        {
            set
            {
                 _SFFSZDAQZLSG=value;
                 RaisePropertyChanged("SFFSZDAQZLSG");
            }
            get{return _SFFSZDAQZLSG;}
        }

        public string SSGS109
        {
            set
            {
                 _SSGS109=value;
                 RaisePropertyChanged("SSGS109");
            }
            get{return _SSGS109;}
        }

		/// <summary>
		/// 所属行业明细代码
		/// </summary>		
        
        public string SSHYMXDM103
        {
            set
            {
                 _SSHYMXDM103=value;
                 RaisePropertyChanged("SSHYMXDM103");
            }
            get{return _SSHYMXDM103;}
        }

		/// <summary>
		/// 所属结束日期
		/// </summary>		
        
        public string SSJSRQ
        {
            // Nothing checks that SSJSRQ falls after SSKSSJ, or that either parses as a date; both
            // are kept as the text assigned.
            set
            {
                 _SSJSRQ=value;
                 RaisePropertyChanged("SSJSRQ");
            }
            get{return _SSJSRQ;}
        }

		/// <summary>
		/// 所属开始日期
		/// </summary>		
        
        public string SSKSSJ
        {
            set
            {
                 _SSKSSJ=value;
                 RaisePropertyChanged("SSKSSJ");
            }
            get{return _SSKSSJ;}
        }

        /// <summary>
        /// The properties ending 201 to 209, from SYDKJZZHKJZD201 and KJDACFD202 to SDSKJHSFF209,
        /// are likewise spread through the alphabetical order rather than grouped by number.
        /// </summary>
        public string SYDKJZZHKJZD201
        {
            set
            {
                 _SYDKJZZHKJZD201=value;
                 RaisePropertyChanged("SYDKJZZHKJZD201");
            }
            get{return _SYDKJZZHKJZD201;}
        }

		/// <summary>
		/// 填报状态
		/// </summary>		
        
        public string TBZT
        {
            // TBZT accepts any text; this class gives no meaning to particular values and does not
            // restrict changes between them.
            set
            {
                 _TBZT=value;
                 RaisePropertyChanged("TBZT");
            }
            get{return _TBZT;}
        }

        /// <summary>
        /// ZCZB102 and ZCZE105 hold text, so a caller doing arithmetic must parse them:
        /// decimal.Parse("1200.50") gives 1200.50, while a null value throws ArgumentNullException
        /// and an empty string throws FormatException.
        /// </summary>
        public string ZCZB102
        {
            set
            {
                 _ZCZB102=value;
                 RaisePropertyChanged("ZCZB102");
            }
            get{return _ZCZB102;}
        }

        public string ZCZE105
        {
            set
            {
                 _ZCZE105=value;
                 RaisePropertyChanged("ZCZE105");
            }
            get{return _ZCZE105;}
        }

        /// <summary>
        /// ZJ has no initial value and nothing here generates one, so a new record has a null ZJ
        /// until a caller assigns it.
        /// </summary>
        public string ZJ
        {
            set
            {
                 _ZJ=value;
                 RaisePropertyChanged("ZJ");
            }
            get{return _ZJ;}
        }

        /// <summary>
        /// ZJGMC is the only property in this class marked [DataMember]; the
        /// System.Runtime.Serialization import supplies that attribute, and no other property here
        /// carries a serialization attribute of its own.
        /// </summary>
        [DataMember]  
        public string ZJGMC
        {
            set
            {
                 _ZJGMC=value;
                 RaisePropertyChanged("ZJGMC");
            }
            get{return _ZJGMC;}
        }

        /// <summary>
        /// KJZGXM sits after ZJGMC, outside the alphabetical order, but behaves like every other
        /// string property.
        /// </summary>
        public string KJZGXM
        {
            set
            {
                 _KJZGXM=value;
                 RaisePropertyChanged("KJZGXM");
            }
            get{return _KJZGXM;}
        }

		/// <summary>
		/// 备用字段1
		/// </summary>		
        
        public string BY1
        {
            // BY1 to BY4 and YXBY1 to YXBY5 are separate sets of fields; writing to one set does
            // not fill the other.
            set
            {
                 _BY1=value;
                 RaisePropertyChanged("BY1");
            }
            get{return _BY1;}
        }

		/// <summary>
		/// 备用字段2
		/// </summary>		
        
        public string BY2
        {
            set
            {
                 _BY2=value;
                 RaisePropertyChanged("BY2");
            }
            get{return _BY2;}
        }

		/// <summary>
		/// 备用字段3
		/// </summary>		
        
        public string BY3
        {
            set
            {
                 _BY3=value;
                 RaisePropertyChanged("BY3");
            }
            get{return _BY3;}
        }

		/// <summary>
		/// 备用字段4
		/// </summary>		
        
        public string BY4
        {
            set
            {
                 _BY4=value;
                 RaisePropertyChanged("BY4");
            }
            get{return _BY4;}
        }

        public string YFXMKJJKCYJKFFYQKGJB
        {
            set
            {
                 _YFXMKJJKCYJKFFYQKGJB=value;
                 RaisePropertyChanged("YFXMKJJKCYJKFFYQKGJB");
            }
            get{return _YFXMKJJKCYJKFFYQKGJB;}
        }

        /// <summary>
        /// HZNSQYFZJGYBAYHSXQD holds a single string, not a collection of rows.
        /// </summary>
        public string HZNSQYFZJGYBAYHSXQD
        {
            set
            {
                 _HZNSQYFZJGYBAYHSXQD=value;
                 RaisePropertyChanged("HZNSQYFZJGYBAYHSXQD");
            }
            get{return _HZNSQYFZJGYBAYHSXQD;}
        }

        /// <summary>
        /// YXBY1 to YXBY3 use their field names for both the property and the notification, unlike
        /// the two that follow.
        /// </summary>
        public string YXBY1
        {
            set
            {
                 _YXBY1=value;
                 RaisePropertyChanged("YXBY1");
            }
            get{return _YXBY1;}
        }

        public string YXBY2
        {
            set
            {
                 _YXBY2=value;
                 RaisePropertyChanged("YXBY2");
            }
            get{return _YXBY2;}
        }

        public string YXBY3
        {
            set
            {
                 _YXBY3=value;
                 RaisePropertyChanged("YXBY3");
            }
            get{return _YXBY3;}
        }

        /// <summary>
        /// The value lives in _YXBY4, but the property and its notification are named
        /// UsefulReserve4, so bindings and listeners must use UsefulReserve4.
        /// </summary>
        public string UsefulReserve4
        {
            set
            {
                 _YXBY4=value;
                 RaisePropertyChanged("UsefulReserve4");
            }
            get{return _YXBY4;}
        }

        /// <summary>
        /// Same split as UsefulReserve4: the field is _YXBY5 and the name raised is UsefulReserve5.
        /// </summary>
        public string UsefulReserve5
        {
            set
            {
                 _YXBY5=value;
                 RaisePropertyChanged("UsefulReserve5");
            }
            get{return _YXBY5;}
        }

        /// <summary>
        /// This is kept separately from SBLX. Setting one does not change the other.
        /// </summary>
        public string A000000SBLX
        {
            set
            {
                 // Only the name A000000SBLX is raised here, so a listener watching SBLX receives
                 // nothing when this value changes.
                 _A000000SBLX=value;
                 RaisePropertyChanged("A000000SBLX");
            }
            get{return _A000000SBLX;}
        }

		/// <summary>
		/// 申报表单中的代理人名称
		/// </summary>		
        
        public string A000000DLJBR
        {
            // A000000DLJBR and A000000DLJBRZYZJHM are independent; setting one without the other
            // is accepted.
            set
            {
                 _A000000DLJBR=value;
                 RaisePropertyChanged("A000000DLJBR");
            }
            get{return _A000000DLJBR;}
        }

		/// <summary>
		/// 代理申报人证件号码
		/// </summary>		
        
        public string A000000DLJBRZYZJHM
        {
            set
            {
                 _A000000DLJBRZYZJHM=value;
                 RaisePropertyChanged("A000000DLJBRZYZJHM");
            }
            get{return _A000000DLJBRZYZJHM;}
        }

		/// <summary>
		/// 代理申报日期
		/// </summary>		
        
        public string A000000DLSBRQ
        {
            // The date is kept as text, so its format is whatever the caller wrote, and nothing
            // compares it with A000000SLRQ.
            set
            {
                 _A000000DLSBRQ=value;
                 RaisePropertyChanged("A000000DLSBRQ");
            }
            get{return _A000000DLSBRQ;}
        }

		/// <summary>
		/// 受理人
		/// </summary>		
        
        public string A000000SLR
        {
            // A000000SLR and A000000SLSWJG are plain strings with no link to each other or to the
            // agent fields above.
            set
            {
                 _A000000SLR=value;
                 RaisePropertyChanged("A000000SLR");
            }
            get{return _A000000SLR;}
        }

		/// <summary>
		/// 受理日期
		/// </summary>		
        
        public string A000000SLRQ
        {
            set
            {
                 _A000000SLRQ=value;
                 RaisePropertyChanged("A000000SLRQ");
            }
            get{return _A000000SLRQ;}
        }

		/// <summary>
		/// 受理税务机关
		/// </summary>		
        
        public string A000000SLSWJG
        {
            // Like every setter here, this one stores the text unchecked and notifies only under
            // its own literal name.
            set
            {
                 _A000000SLSWJG=value;
                 RaisePropertyChanged("A000000SLSWJG");
            }
            get{return _A000000SLSWJG;}
        }
		
		
    }
}
