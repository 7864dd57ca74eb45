/*
 * Holds one row of a form as string properties plus a nullable integer ID. Each setter stores the
 * value and then calls the base class's RaisePropertyChanged with the property's own name. The
 * region headings describe some fields as sums, but nothing here computes anything: every value is
 * whatever string the caller assigns. The outer region groups a second set of fields that behave
 * the same way, and there is no shared state between properties and no call order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_2017SDSNBA107014Entity : BaseEntity
    {
        #region 主键
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
        #endregion

        #region 编号
        /// <summary>
        /// Null means no ID has been assigned. A value of 0 is stored and reported like any other
        /// value.
        /// </summary>
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; this.RaisePropertyChanged("ID"); }
        }
        #endregion

        #region 研发费用项目
        private string _YFXM;
        public string YFXM
        {
            get { return _YFXM; }
            set { _YFXM = value; this.RaisePropertyChanged("YFXM"); }
        }
        #endregion

        #region 行次
        /// <summary>
        /// HC is text, so "1" and "01" are different values to any caller that compares them.
        /// </summary>
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set { _HC = value; this.RaisePropertyChanged("HC"); }
        }
        #endregion

        #region 金额_1/3之和
        /// <summary>
        /// The heading calls this a sum, but the setter only stores the value. If the caller sets
        /// it to "30" while the amounts it should cover are "10" and "15", it stays "30".
        /// </summary>
        private string _YQNDXCWXZCDJJTXE;
        public string YQNDXCWXZCDJJTXE
        {
            get { return _YQNDXCWXZCDJJTXE; }
            set { _YQNDXCWXZCDJJTXE = value; this.RaisePropertyChanged("YQNDXCWXZCDJJTXE"); }
        }
        #endregion

        #region 金额_4
        private string _BNXCWXZCDJE;
        public string BNXCWXZCDJE
        {
            get { return _BNXCWXZCDJE; }
            set { _BNXCWXZCDJE = value; this.RaisePropertyChanged("BNXCWXZCDJE"); }
        }
        #endregion

        #region BNXCWXZCDJJTXE
        /// <summary>
        /// BNXCWXZCDJJTXE shares its stem with BNXCWXZCDJE above, but they are independent fields:
        /// setting one leaves the other unchanged.
        /// </summary>
        private string _BNXCWXZCDJJTXE;
        public string BNXCWXZCDJJTXE
        {
            get { return _BNXCWXZCDJJTXE; }
            set { _BNXCWXZCDJJTXE = value; this.RaisePropertyChanged("BNXCWXZCDJJTXE"); }
        }
        #endregion

        #region 金额_6
        private string _WXZCJJTXE;
        public string WXZCJJTXE
        {
            get { return _WXZCJJTXE; }
            set { _WXZCJJTXE = value; this.RaisePropertyChanged("WXZCJJTXE"); }
        }
        #endregion

        #region 金额_7/8之和
        /// <summary>
        /// This is another value headed as a sum. As with YQNDXCWXZCDJJTXE, the caller supplies it
        /// already computed.
        /// </summary>
        private string _JRBNYFYJJKCE;
        public string JRBNYFYJJKCE
        {
            get { return _JRBNYFYJJKCE; }
            set { _JRBNYFYJJKCE = value; this.RaisePropertyChanged("JRBNYFYJJKCE"); }
        }
        #endregion

        #region 金额_10
        private string _JRBNSYDJE;
        public string JRBNSYDJE
        {
            get { return _JRBNSYDJE; }
            set { _JRBNSYDJE = value; this.RaisePropertyChanged("JRBNSYDJE"); }
        }
        #endregion

        #region 金额_13
        /// <summary>
        /// The value is stored as given, and nothing here keeps it consistent with the fields
        /// above.
        /// </summary>
        private string _BNYFFYJJKCSEHJ;
        public string BNYFFYJJKCSEHJ
        {
            get { return _BNYFFYJJKCSEHJ; }
            set { _BNYFFYJJKCSEHJ = value; this.RaisePropertyChanged("BNYFFYJJKCSEHJ"); }
        }
        #endregion

        #region 更多优惠政策
        #region ZMYYYFHDDYGWXZCTXF
        /// <summary>
        /// The fields in this group follow the same store-then-notify pattern. None of them is read
        /// by another member of the class.
        /// </summary>
        private string _ZMYYYFHDDYGWXZCTXF;
        public string ZMYYYFHDDYGWXZCTXF
        {
            get { return _ZMYYYFHDDYGWXZCTXF; }
            set { _ZMYYYFHDDYGWXZCTXF = value; this.RaisePropertyChanged("ZMYYYFHDDYGWXZCTXF"); }
        }
        #endregion

        #region ZMYYYFHDDZJFZLFYXWFF
        private string _ZMYYYFHDDZJFZLFYXWFF;
        public string ZMYYYFHDDZJFZLFYXWFF
        {
            get { return _ZMYYYFHDDZJFZLFYXWFF; }
            set { _ZMYYYFHDDZJFZLFYXWFF = value; this.RaisePropertyChanged("ZMYYYFHDDZJFZLFYXWFF"); }
        }
        #endregion

        #region KTKFJSDXCSYFXYYZDLCSYF
        private string _KTKFJSDXCSYFXYYZDLCSYF;
        public string KTKFJSDXCSYFXYYZDLCSYF
        {
            get { return _KTKFJSDXCSYFXYYZDLCSYF; }
            set { _KTKFJSDXCSYFXYYZDLCSYF = value; this.RaisePropertyChanged("KTKFJSDXCSYFXYYZDLCSYF"); }
        }
        #endregion

        #region YFCGLZPSYSJDFY
        private string _YFCGLZPSYSJDFY;
        public string YFCGLZPSYSJDFY
        {
            get { return _YFCGLZPSYSJDFY; }
            set { _YFCGLZPSYSJDFY = value; this.RaisePropertyChanged("YFCGLZPSYSJDFY"); }
        }
        #endregion

        #region ZWBZSSRCLDCZXZJYYYFDBF
        private string _ZWBZSSRCLDCZXZJYYYFDBF;
        public string ZWBZSSRCLDCZXZJYYYFDBF
        {
            get { return _ZWBZSSRCLDCZXZJYYYFDBF; }
            set { _ZWBZSSRCLDCZXZJYYYFDBF = value; this.RaisePropertyChanged("ZWBZSSRCLDCZXZJYYYFDBF"); }
        }
        #endregion

        #region SJDZHFYFY
        private string _SJDZHFYFY;
        public string SJDZHFYFY
        {
            get { return _SJDZHFYFY; }
            set { _SJDZHFYFY = value; this.RaisePropertyChanged("SJDZHFYFY"); }
        }
        #endregion

        #region YFHDZJXHDCLRLHDLFY
        private string _YFHDZJXHDCLRLHDLFY;
        public string YFHDZJXHDCLRLHDLFY
        {
            get { return _YFHDZJXHDCLRLHDLFY; }
            set { _YFHDZJXHDCLRLHDLFY = value; this.RaisePropertyChanged("YFHDZJXHDCLRLHDLFY"); }
        }
        #endregion

        #region ZJCSDBQYZZRYFY
        private string _ZJCSDBQYZZRYFY;
        public string ZJCSDBQYZZRYFY
        {
            get { return _ZJCSDBQYZZRYFY; }
            set { _ZJCSDBQYZZRYFY = value; this.RaisePropertyChanged("ZJCSDBQYZZRYFY"); }
        }
        #endregion

        #region ZJCPDYGFYYPYJJYBCSGZF
        private string _ZJCPDYGFYYPYJJYBCSGZF;
        public string ZJCPDYGFYYPYJJYBCSGZF
        {
            get { return _ZJCPDYGFYYPYJJYBCSGZF; }
            set { _ZJCPDYGFYYPYJJYBCSGZF = value; this.RaisePropertyChanged("ZJCPDYGFYYPYJJYBCSGZF"); }
        }
        #endregion

        #region NDYFFYHJ
        /// <summary>
        /// NDYFFYHJ is not derived from the fields above it in this group, so assigning those
        /// fields does not change it.
        /// </summary>
        private string _NDYFFYHJ;
        public string NDYFFYHJ
        {
            get { return _NDYFFYHJ; }
            set { _NDYFFYHJ = value; this.RaisePropertyChanged("NDYFFYHJ"); }
        }
        #endregion

        #region KJJKCDYFFYHJ
        /// <summary>
        /// This field is also independent of NDYFFYHJ. Setting one leaves the other untouched, so a
        /// caller that needs them to agree must set both.
        /// </summary>
        private string _KJJKCDYFFYHJ;
        public string KJJKCDYFFYHJ
        {
            get { return _KJJKCDYFFYHJ; }
            set { _KJJKCDYFFYHJ = value; this.RaisePropertyChanged("KJJKCDYFFYHJ"); }
        }
        #endregion
        #endregion
    }
}
