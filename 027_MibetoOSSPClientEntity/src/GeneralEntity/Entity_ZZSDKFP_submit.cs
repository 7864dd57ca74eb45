/*
 * Groups four parts into one submission object: DeductionInfo, BuyerInfo, a VatDeductionRequest
 * and TaxpayerInfo, which in turn nests an AddressInfo. Every class here is a mutable holder of
 * properties over private fields with no logic, so nothing is checked, defaulted or derived. All
 * leaf values are strings, and all references start null. GoodsDetail is a separate flat holder of
 * strings. Callers build the tree by assigning each part, and reading a member of a nested part
 * before it is assigned throws a NullReferenceException.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    /// <summary>
    /// Each property is an independent reference, so assigning one part leaves the other three
    /// untouched. Setters store the reference itself, so one part object can be shared by several
    /// submissions, and a change to it shows through all of them.
    /// </summary>
    public class Entity_ZZSDKFP_submit
    {
        /// <summary>
        /// 代开专票信息
        /// </summary>
        private DeductionInfo _dkxx_zp;

        /// <summary>
        /// The public name DeductionInfo differs from the backing field _dkxx_zp; anything that
        /// reads these objects by public property name, such as reflection or a property-based
        /// serializer, sees DeductionInfo.
        /// </summary>
        public DeductionInfo DeductionInfo
        {
            get { return _dkxx_zp; }
            set { _dkxx_zp = value; }
        }

        /// <summary>
        /// BuyerInfo repeats several property names found in DeductionInfo, but the two objects
        /// hold separate values; setting one never changes the other, so a caller filling both must
        /// keep them in step itself.
        /// </summary>
        private BuyerInfo _ghfxx_zp;

        public BuyerInfo BuyerInfo
        {
            get { return _ghfxx_zp; }
            set { _ghfxx_zp = value; }
        }

        private VatDeductionRequest _dksq_zp;

        /// <summary>
        /// The property name DeductionRequest differs from both its type VatDeductionRequest and
        /// its field _dksq_zp; only the property name is visible to callers.
        /// </summary>
        public VatDeductionRequest DeductionRequest
        {
            get { return _dksq_zp; }
            set { _dksq_zp = value; }
        }

        private TaxpayerInfo _nsrxx;

        public TaxpayerInfo TaxpayerInfo
        {
            get { return _nsrxx; }
            set { _nsrxx = value; }
        }
    }

    /// <summary>
    /// Nothing is parsed, so numeric text, empty strings and null all pass through unchanged, and
    /// no relation among these fields is computed or checked here.
    /// </summary>
    public class GoodsDetail
    {


        private string _hlsl;

        public string hlsl
        {
            get { return _hlsl; }
            set { _hlsl = value; }
        }


        private string _je;

        public string je
        {
            get { return _je; }
            set { _je = value; }
        }

        private string _dj;

        public string dj
        {
            get { return _dj; }
            set { _dj = value; }
        }




        /// <summary>
        /// Nothing here derives this value from the other GoodsDetail fields, so the caller must
        /// set it explicitly.
        /// </summary>
        private string _jsxj;


        /// <summary>
        /// 价税小计
        /// </summary>
        public string jsxj
        {
            get { return _jsxj; }
            set { _jsxj = value; }
        }
        private string _hwlwmc;


        public string hwlwmc
        {
            get { return _hwlwmc; }
            set { _hwlwmc = value; }
        }

        private string _hldj;


        public string hldj
        {
            get { return _hldj; }
            set { _hldj = value; }
        }
    }

    /// <summary>
    /// Holds eight string properties plus one nested AddressInfo; Address stays null until
    /// assigned, so reading Address.sjrdz_s on a fresh instance throws.
    /// </summary>
    public class TaxpayerInfo
    {
        private string _lgfsDm;

        public string lgfsDm
        {
            get { return _lgfsDm; }
            set { _lgfsDm = value; }
        }

        private string _gprxm;

        public string gprxm
        {
            get { return _gprxm; }
            set { _gprxm = value; }
        }


        private string _sfzjlxDm;

        public string sfzjlxDm
        {
            get { return _sfzjlxDm; }
            set { _sfzjlxDm = value; }
        }


        private string _sfzjhm;

        public string sfzjhm
        {
            get { return _sfzjhm; }
            set { _sfzjhm = value; }
        }

        private string _lxdh;

        public string lxdh
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }

        private string _bz;

        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }

        private string _zffsDm;

        public string zffsDm
        {
            get { return _zffsDm; }
            set { _zffsDm = value; }
        }
        private string _yjfsDm;

        public string yjfsDm
        {
            get { return _yjfsDm; }
            set { _yjfsDm = value; }
        }

        /// <summary>
        /// Held by reference, so changes made to the AddressInfo after it is assigned are visible
        /// through this object and through any other holder of the same instance.
        /// </summary>
        private AddressInfo _dz;

        public AddressInfo Address
        {
            get { return _dz; }
            set { _dz = value; }
        }

    }



    /// <summary>
    /// Holds four independent string parts with no combined form; nothing here joins them or checks
    /// that any of them is present.
    /// </summary>
    public class AddressInfo
    {
        private string _sjrdz_s;

        public string sjrdz_s
        {
            get { return _sjrdz_s; }
            set { _sjrdz_s = value; }
        }


        private string _sjrdz_ds;

        public string sjrdz_ds
        {
            get { return _sjrdz_ds; }
            set { _sjrdz_ds = value; }
        }


        private string _sjrdz_q;

        public string sjrdz_q
        {
            get { return _sjrdz_q; }
            set { _sjrdz_q = value; }
        }

        private string _sjrdz_jd;

        public string sjrdz_jd
        {
            get { return _sjrdz_jd; }
            set { _sjrdz_jd = value; }
        }
    }


    /// <summary>
    /// Every property is a string, so no type or range rule is enforced; an empty string and null
    /// are both accepted and remain distinct values.
    /// </summary>
    public class DeductionInfo
    {
        private string _xhfdjxh;

        public string xhfdjxh
        {
            get { return _xhfdjxh; }
            set { _xhfdjxh = value; }
        }

        private string _xhflxdh;

        public string xhflxdh
        {
            get { return _xhflxdh; }
            set { _xhflxdh = value; }
        }

        private string _xhfkhyhdm;

        public string xhfkhyhdm
        {
            get { return _xhfkhyhdm; }
            set { _xhfkhyhdm = value; }
        }

        private string _xhfyhyywdmc;

        public string xhfyhyywdmc
        {
            get { return _xhfyhyywdmc; }
            set { _xhfyhyywdmc = value; }
        }

        private string _xhfdz;

        public string xhfdz
        {
            get { return _xhfdz; }
            set { _xhfdz = value; }
        }

        private string _xhfyhzh;

        public string xhfyhzh
        {
            get { return _xhfyhzh; }
            set { _xhfyhzh = value; }
        }

        /// <summary>
        /// The ghf-prefixed group starting here repeats all seven BuyerInfo properties by name,
        /// plus ghfdjxh, which BuyerInfo does not have.
        /// </summary>
        private string _ghfdjxh;

        public string ghfdjxh
        {
            get { return _ghfdjxh; }
            set { _ghfdjxh = value; }
        }

        private string _ghfnsrsbh;

        public string ghfnsrsbh
        {
            get { return _ghfnsrsbh; }
            set { _ghfnsrsbh = value; }
        }

        private string _ghfnsrmc;

        public string ghfnsrmc
        {
            get { return _ghfnsrmc; }
            set { _ghfnsrmc = value; }
        }


        private string _ghfyhyywdmc;

        public string ghfyhyywdmc
        {
            get { return _ghfyhyywdmc; }
            set { _ghfyhyywdmc = value; }
        }


        private string _ghfdz;

        public string ghfdz
        {
            get { return _ghfdz; }
            set { _ghfdz = value; }
        }

        private string _ghfkhyhdm;

        public string ghfkhyhdm
        {
            get { return _ghfkhyhdm; }
            set { _ghfkhyhdm = value; }
        }

        private string _ghflxdh;

        public string ghflxdh
        {
            get { return _ghflxdh; }
            set { _ghflxdh = value; }
        }

        private string _ghfyhzh;

        public string ghfyhzh
        {
            get { return _ghfyhzh; }
            set { _ghfyhzh = value; }
        }
        private string _zspmdm;

        public string zspmdm
        {
            get { return _zspmdm; }
            set { _zspmdm = value; }
        }

        /// <summary>
        /// Set independently; it is not computed from GoodsDetail.jsxj or from any other value in
        /// this file.
        /// </summary>
        private string _jshj;

        public string jshj
        {
            get { return _jshj; }
            set { _jshj = value; }
        }
        private string _bz;

        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }

        private string _lzfpdm;

        public string lzfpdm
        {
            get { return _lzfpdm; }
            set { _lzfpdm = value; }
        }

        private string _yjse;

        public string yjse
        {
            get { return _yjse; }
            set { _yjse = value; }
        }

        private string _kjhzzzszyfptzdhm;

        public string kjhzzzszyfptzdhm
        {
            get { return _kjhzzzszyfptzdhm; }
            set { _kjhzzzszyfptzdhm = value; }
        }

        private string _lzfphm;

        public string lzfphm
        {
            get { return _lzfphm; }
            set { _lzfphm = value; }
        }

        /// <summary>
        /// Stored as a string rather than a bool, so any text is accepted, and the meaning of each
        /// value is left to the code that reads it.
        /// </summary>
        private string _sfdkhzfp;

        public string sfdkhzfp
        {
            get { return _sfdkhzfp; }
            set { _sfdkhzfp = value; }
        }

    }

    /// <summary>
    /// Shares no base type or conversion with DeductionInfo, so copying the matching ghf values in
    /// either direction must be done property by property.
    /// </summary>
    public class BuyerInfo
    {
        private string _ghfyhzh;

        public string ghfyhzh
        {
            get { return _ghfyhzh; }
            set { _ghfyhzh = value; }
        }


        private string _ghfnsrsbh;

        public string ghfnsrsbh
        {
            get { return _ghfnsrsbh; }
            set { _ghfnsrsbh = value; }
        }

        private string _ghflxdh;

        public string ghflxdh
        {
            get { return _ghflxdh; }
            set { _ghflxdh = value; }
        }


        private string _ghfkhyhdm;

        public string ghfkhyhdm
        {
            get { return _ghfkhyhdm; }
            set { _ghfkhyhdm = value; }
        }

        private string _ghfdz;

        public string ghfdz
        {
            get { return _ghfdz; }
            set { _ghfdz = value; }
        }

        private string _ghfnsrmc;

        public string ghfnsrmc
        {
            get { return _ghfnsrmc; }
            set { _ghfnsrmc = value; }
        }

        private string _ghfyhyywdmc;

        public string ghfyhyywdmc
        {
            get { return _ghfyhyywdmc; }
            set { _ghfyhyywdmc = value; }
        }

    }
}
