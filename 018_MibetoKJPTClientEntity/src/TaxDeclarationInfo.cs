/*
 * SBXX is a wide property bag of Strings: codes ending in Dm, paired members such as skssqq/skssqz
 * and rdyxqq/rdyxqz, and many short-named values. sbbQysds2014NdAJcxx wraps a single code. Neither
 * class has behaviour, so every member is null until it is set.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Every member is a String, so comparing two of them, for example skssqq against skssqz,
    /// compares text unless the caller parses the values first.
    /// </summary>
    public class SBXX
    {
        ///<Summary>
        /// 纳税申报信息
        ///</Summary>

        public String zsxmDm { get; set; }

        public String zspmDm { get; set; }

        public String zszmDm { get; set; }

        public String hyDm { get; set; }

        public String nsqxDm { get; set; }

        public String zsdlfsDm { get; set; }


        /// <summary>
        /// jkqxDm and jkqx, like sbqxDm and sbqx, are separate members that are each set on their
        /// own. Nothing here keeps the two forms consistent.
        /// </summary>
        public String jkqxDm { get; set; }

        public String sbqxDm { get; set; }

        public String jkqx { get; set; }

        public String ssyhlxDm { get; set; }

        public String yjze { get; set; }

        public String skssqq { get; set; }


        public String skssqz { get; set; }


        public String djzclxDm { get; set; }

        public String dwlsgxDm { get; set; }

        public String zsfsDm { get; set; }

        public String xssr { get; set; }

        public String jsyj { get; set; }

        public String sbqx { get; set; }

        /// <summary>
        /// 申报信息增值税增加的税率字段
        /// </summary>
        public String sl { get; set; }

        /// <summary>
        /// 申报信息增值税增加的征收税率（申报时不存储，读取是重新计算赋值）
        /// </summary>
        public String zsl { get; set; }

        public String se { get; set; }

        public String ssglyDm { get; set; }

        public String skssswjgDm { get; set; }

        public String zgswskfjDm { get; set; }

        public String swjgDm { get; set; }

        /// <summary>
        /// yjse1, yjse and ynse are separate fields; keep each mapped to its
        /// own source.
        /// </summary>
        public String yjse1 { get; set; }

        public String jmse { get; set; }


        public String yjse { get; set; }


        public String ynse { get; set; }


        public String hdynsjye { get; set; }

        public String hztykcjye { get; set; }

        public String sybh { get; set; }

        public String kjdjxh { get; set; }

        public String rdzsuuid { get; set; }

        public String rdpzuuid { get; set; }

        public String zfsbz { get; set; }

        public String yslwqzd { get; set; }

        public String xshwqzd { get; set; }

        public String jdxzDm { get; set; }

        public String hdbl { get; set; }

        public String hdse { get; set; }

        public String zhjzl { get; set; }

        /// <summary>
        /// sl1 is a distinct member from sl, and the two share no storage.
        /// </summary>
        public String sl1 { get; set; }

        public String wdqzdbz { get; set; }

        public String jsbz1 { get; set; }

        public String yssdl { get; set; }

        public String ysbje { get; set; }

        public String kce { get; set; }

        /// <summary>
        /// sfysb, lsbbz, wdqzdbz and zfsbz are String flags, so any value the filling code writes
        /// is kept as is.
        /// </summary>
        public String sfysb { get; set; }

        public String lsbbz { get; set; }

        public String rdyxqq { get; set; }


        public String rdyxqz { get; set; }

    }

    /// <summary>
    /// sbbQysds2014NdAJcxx holds only sykjzdzeDm and has no link to SBXX.
    /// </summary>
    public class sbbQysds2014NdAJcxx
    {
        public String sykjzdzeDm { get; set; }
    }
}
