/*
 * Two record classes with no behaviour. JWMBKSTZXXEntity lays out ten numbered pairs, dqnx0 to
 * dqnx9 and ksje0 to ksje9, beside gjdq and other String members. MBKSTZXXEntity holds one row of
 * Strings beginning with mbkstzuuid, djxh, pzxh and xh, and many of its members have an
 * Sn-suffixed twin. Every member is null on a new instance.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 境外弥补亏损台账信息 和 弥补亏损台账信息
    public class JWMBKSTZXXEntity
    {
        public string djxh { get; set; }

        /// <summary>
        /// The dqnx and ksje groups share the suffixes 0 to 9, and there is no indexer. Code that
        /// walks them reads each property by name; for suffix 3, that means dqnx3 and ksje3.
        /// </summary>
        public string dqnx0 { get; set; }

        public string dqnx1 { get; set; }

        public string dqnx2 { get; set; }

        public string dqnx3 { get; set; }

        public string dqnx4 { get; set; }

        public string dqnx5 { get; set; }

        public string dqnx6 { get; set; }

        public string dqnx7 { get; set; }

        public string dqnx8 { get; set; }

        public string dqnx9 { get; set; }

        public string gjdq { get; set; }

        public string jzyhndmbdfsjkse { get; set; }

        public string jzyhndmbdsjkse { get; set; }

        public string ksje0 { get; set; }

        public string ksje1 { get; set; }

        public string ksje2 { get; set; }

        public string ksje3 { get; set; }

        public string ksje4 { get; set; }

        public string ksje5 { get; set; }

        public string ksje6 { get; set; }

        public string ksje7 { get; set; }

        public string ksje8 { get; set; }

        public string ksje9 { get; set; }

        public string lrrDm { get; set; }

        public string lrrq { get; set; }

        public string sjgsdq { get; set; }

        public string ssnd { get; set; }

        public string uuid { get; set; }

        public string xgrDm { get; set; }

        public string xgrq { get; set; }

        /// <summary>
        /// yxbz and zfbz1 are Strings, so any flag value is stored without checking.
        /// </summary>
        public string yxbz { get; set; }

        public string zfbz1 { get; set; }

        public string zfrq1 { get; set; }

    }

    /// <summary>
    /// Several MBKSTZXXEntity members have an Sn-suffixed twin, for example kmbdsde and kmbdsdeSn.
    /// Each twin is a separate String, and neither is derived from the other here.
    /// </summary>
    public class MBKSTZXXEntity
    {
        public string mbkstzuuid { get; set; }

        public string djxh { get; set; }

        public string pzxh { get; set; }

        public string xh { get; set; }

        public string xmmc { get; set; }

        public string nd { get; set; }

        public string zcxbqnd { get; set; }

        public string kshylje { get; set; }

        public string hbflqyzrkmbkse { get; set; }

        public string yqndhbflzrzclj { get; set; }

        public string kmbdsde { get; set; }

        public string kmbdsdeSn { get; set; }

        public string yqndymbksehj { get; set; }

        public string yqndymbksehjSn { get; set; }

        public string yqndjzdkmbkye { get; set; }

        public string yqndjzdkmbkyeSn { get; set; }

        public string flzckse { get; set; }

        public string hbqyzrkse { get; set; }

        public string hbqyzrkseSn { get; set; }

        public string qysdsmbksqylxDm { get; set; }

        public string dndmbdkse { get; set; }

        public string dnkse { get; set; }

        /// <summary>
        /// dndmbdkseZSn and dndmbdkseSn are two different twins of dndmbdkse, so that stem has
        /// three distinct members.
        /// </summary>
        public string dndmbdkseZSn { get; set; }

        public string dndmbdkseSn { get; set; }

        public string bnjnmbyjndksje { get; set; }

        public string bnjnmbyjndksjeSn { get; set; }

        public string bnjwmbyjndksje { get; set; }

        public string bnjwmbyjndksjeSn { get; set; }

        public string kjzwmbwdksje { get; set; }

        public string kjzwmbwdksjeSn { get; set; }

        public string ybndjnsdembdyqndkse { get; set; }

        public string ybndjwsdembdyqndkse { get; set; }

        public string yymbjnksze { get; set; }

        public string djbnjnks { get; set; }

        public string mbyqndksdje { get; set; }

        public string kjzyhndmbdksehj { get; set; }

        /// <summary>
        /// tzyy is the last member and, like the rest, a free String with no length or content
        /// limit in this class.
        /// </summary>
        public string tzyy { get; set; }
    }
    #endregion

}
