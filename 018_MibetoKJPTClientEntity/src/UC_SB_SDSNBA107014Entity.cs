/*
 * Holds one row of form A107014 as a change-notifying object derived from BaseEntity. Each column
 * is a private backing field behind a public property. The property's setter stores the value and
 * then calls the inherited RaisePropertyChanged with that property's name. No member reads,
 * combines or validates the columns, so every code, amount and time passes through as the raw
 * string it was given; only CZWDXH is a nullable int. The object holds nothing but these fields,
 * and its properties can be set in any order.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107014
    /// </summary>
    public class UC_SB_SDSNBA107014Entity : BaseEntity
    {
        /// <summary>
        /// 本表项目编码
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// The setter writes the backing field before calling RaisePropertyChanged, so anything
        /// reacting to that call and reading BBXMBM back already gets the new value; swapping the
        /// two lines would expose the old one.
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                // The name is passed as a string literal rather than nameof(BBXMBM), so renaming
                // the property leaves this text unchanged; every setter in this class follows the
                // same pattern, and each literal has to stay identical, case included, to its
                // property name.
                RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// 本表项目名称
        /// </summary>
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }

        /// <summary>
        /// Like the other undocumented string columns below, this accepts any text: "1,000.00",
        /// "abc", an empty string and null are all stored unchanged, and nothing here rejects them.
        /// </summary>
        private string _BNXCMXZCDJE;
        public string BNXCMXZCDJE
        {
            get { return _BNXCMXZCDJE; }
            set
            {
                _BNXCMXZCDJE = value;
                RaisePropertyChanged("BNXCMXZCDJE");
            }
        }

        private string _BNXCMXZCJJTXE;
        public string BNXCMXZCJJTXE
        {
            get { return _BNXCMXZCJJTXE; }
            set
            {
                _BNXCMXZCJJTXE = value;
                RaisePropertyChanged("BNXCMXZCJJTXE");
            }
        }

        /// <summary>
        /// 本年研发费用加计扣除额归集
        /// </summary>
        private string _BNYFFYJJKCEGJ;
        public string BNYFFYJJKCEGJ
        {
            get { return _BNYFFYJJKCEGJ; }
            set
            {
                _BNYFFYJJKCEGJ = value;
                RaisePropertyChanged("BNYFFYJJKCEGJ");
            }
        }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// 网点序号
        /// </summary>
        private Nullable<int> _CZWDXH;
        /// <summary>
        /// CZWDXH is the only property typed Nullable&lt;int&gt;, so null and 0 are distinct
        /// values; a new instance starts with null here, just as every string property starts as
        /// null.
        /// </summary>
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private string _GXSJ;
        /// <summary>
        /// The update time is held as text with no DateTime conversion, so its format is whatever
        /// the writer supplies, and two values compare as strings, not as points in time.
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }

        /// <summary>
        /// 行次
        /// </summary>
        private string _HC;
        /// <summary>
        /// Row numbers are strings too: sorting on HC as text puts "10" before "2", so order rows
        /// by a parsed number when the sequence matters.
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }

        private string _JRBNSYDJE;
        public string JRBNSYDJE
        {
            get { return _JRBNSYDJE; }
            set
            {
                _JRBNSYDJE = value;
                RaisePropertyChanged("JRBNSYDJE");
            }
        }

        private string _JRBNYFFYJJKCE;
        public string JRBNYFFYJJKCE
        {
            get { return _JRBNYFFYJJKCE; }
            set
            {
                _JRBNYFFYJJKCE = value;
                RaisePropertyChanged("JRBNYFFYJJKCE");
            }
        }

        private string _KJJKCDYFFYGJ;
        public string KJJKCDYFFYGJ
        {
            get { return _KJJKCDYFFYGJ; }
            set
            {
                _KJJKCDYFFYGJ = value;
                RaisePropertyChanged("KJJKCDYFFYGJ");
            }
        }

        /// <summary>
        /// Long names like this one appear three times, in the field, the property and the literal.
        /// A misspelt field reference fails to compile, but a misspelt literal compiles and simply
        /// raises the notification under the wrong name.
        /// </summary>
        private string _KTKFJSDXCSYFXYYZDLCSYF;
        public string KTKFJSDXCSYFXYYZDLCSYF
        {
            get { return _KTKFJSDXCSYFXYYZDLCSYF; }
            set
            {
                _KTKFJSDXCSYFXYYZDLCSYF = value;
                RaisePropertyChanged("KTKFJSDXCSYFXYYZDLCSYF");
            }
        }

        private string _MXZCBNJJTXE;
        public string MXZCBNJJTXE
        {
            get { return _MXZCBNJJTXE; }
            set
            {
                _MXZCBNJJTXE = value;
                RaisePropertyChanged("MXZCBNJJTXE");
            }
        }

        /// <summary>
        /// 年度研发费用归集
        /// </summary>
        private string _NDYFFYGJ;
        /// <summary>
        /// No member of this class derives NDYFFYGJ from the other columns or checks it against
        /// them; the assigned string is kept as is, even if it disagrees with related values.
        /// </summary>
        public string NDYFFYGJ
        {
            get { return _NDYFFYGJ; }
            set
            {
                _NDYFFYGJ = value;
                RaisePropertyChanged("NDYFFYGJ");
            }
        }

        private string _SJZDZLHFYFY;
        public string SJZDZLHFYFY
        {
            get { return _SJZDZLHFYFY; }
            set
            {
                _SJZDZLHFYFY = value;
                RaisePropertyChanged("SJZDZLHFYFY");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        private string _XM;
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }

        private string _YFCGLZPSYSJDFY;
        public string YFCGLZPSYSJDFY
        {
            get { return _YFCGLZPSYSJDFY; }
            set
            {
                _YFCGLZPSYSJDFY = value;
                RaisePropertyChanged("YFCGLZPSYSJDFY");
            }
        }

        private string _YFHDZJXHDCLRLHDLFY;
        public string YFHDZJXHDCLRLHDLFY
        {
            get { return _YFHDZJXHDCLRLHDLFY; }
            set
            {
                _YFHDZJXHDCLRLHDLFY = value;
                RaisePropertyChanged("YFHDZJXHDCLRLHDLFY");
            }
        }

        /// <summary>
        /// 研发项目
        /// </summary>
        private string _YFXM;
        public string YFXM
        {
            get { return _YFXM; }
            set
            {
                _YFXM = value;
                RaisePropertyChanged("YFXM");
            }
        }

        private string _YQNDXCMXZCBNJJTXE;
        public string YQNDXCMXZCBNJJTXE
        {
            get { return _YQNDXCMXZCBNJJTXE; }
            set
            {
                _YQNDXCMXZCBNJJTXE = value;
                RaisePropertyChanged("YQNDXCMXZCBNJJTXE");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// Setting a property to the value it already holds still calls RaisePropertyChanged,
        /// because no setter here compares the old and new values first.
        /// </summary>
        private string _ZJCSYFHDDBQYZZRYFY;
        public string ZJCSYFHDDBQYZZRYFY
        {
            get { return _ZJCSYFHDDBQYZZRYFY; }
            set
            {
                _ZJCSYFHDDBQYZZRYFY = value;
                RaisePropertyChanged("ZJCSYFHDDBQYZZRYFY");
            }
        }

        private string _ZJSYHCPSZDYGFYYPYJJYBCSSDGZF;
        public string ZJSYHCPSZDYGFYYPYJJYBCSSDGZF
        {
            get { return _ZJSYHCPSZDYGFYYPYJJYBCSSDGZF; }
            set
            {
                _ZJSYHCPSZDYGFYYPYJJYBCSSDGZF = value;
                RaisePropertyChanged("ZJSYHCPSZDYGFYYPYJJYBCSSDGZF");
            }
        }

        private string _ZMYYYFHDDYGMXZCTXF;
        public string ZMYYYFHDDYGMXZCTXF
        {
            get { return _ZMYYYFHDDYGMXZCTXF; }
            set
            {
                _ZMYYYFHDDYGMXZCTXF = value;
                RaisePropertyChanged("ZMYYYFHDDYGMXZCTXF");
            }
        }

        private string _ZMYYYFHDDYGSJFZLFYHWHF;
        public string ZMYYYFHDDYGSJFZLFYHWHF
        {
            get { return _ZMYYYFHDDYGSJFZLFYHWHF; }
            set
            {
                _ZMYYYFHDDYGSJFZLFYHWHF = value;
                RaisePropertyChanged("ZMYYYFHDDYGSJFZLFYHWHF");
            }
        }

        /// <summary>
        /// Last column of the row. Adding a column means a new backing field plus a property whose
        /// setter assigns and then raises with the matching literal, in the same order as the
        /// others.
        /// </summary>
        private string _ZWBZSSRCLDCZXZJYYYFDBF;
        public string ZWBZSSRCLDCZXZJYYYFDBF
        {
            get { return _ZWBZSSRCLDCZXZJYYYFDBF; }
            set
            {
                _ZWBZSSRCLDCZXZJYYYFDBF = value;
                RaisePropertyChanged("ZWBZSSRCLDCZXZJYYYFDBF");
            }
        }
    }
}
