/*
 * Declares plain data holders. JXFPHZEntity and XXFPHZEntity are containers whose empty
 * constructors do nothing; the record shapes are their nested classes, reached as, for example,
 * JXFPHZEntity.ZZSZP or XXFPHZEntity.FPHJ. None of these types derive from BaseEntity, so unlike
 * the entities elsewhere their setters only store values and raise nothing. String members accept
 * any text, including null, and the int and double members read 0 until they are set.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Property casing is not uniform. ZZSZP and JDCFP here, and ZXFP in XXFPHZEntity, use
    /// lower-case names, the FPHZ types capitalise only the first letter, and the other records use
    /// upper case. Code that matches members by name must use the exact spelling of the type in
    /// hand.
    /// </summary>
    public class JXFPHZEntity
    {
        public JXFPHZEntity() { }

        /// <summary>
        /// Apart from the nested FPHZ, every member here is a string, so values such as je and se
        /// are stored as given, without parsing or format checks.
        /// </summary>
        public class ZZSZP
        {
            public string xh { get; set; }

            public string gfnsrsbh { get; set; }

            public string dm { get; set; }

            public string hm { get; set; }

            public string je { get; set; }

            public string se { get; set; }
            public string rzsj { get; set; }
            public string kprq { get; set; }
            public string xfnsrsbh { get; set; }
            public string xfmc { get; set; }
            public string sftg { get; set; }

            /// <summary>
            /// FPHZ is nested inside ZZSZP but holds no reference to it. It is created on its own
            /// as JXFPHZEntity.ZZSZP.FPHZ, and nothing in this type computes its totals from ZZSZP
            /// records.
            /// </summary>
            public class FPHZ
            {
                private int rzfs;

                public int Rzfs
                {
                    get { return rzfs; }
                    set { rzfs = value; }
                }

                /// <summary>
                /// Hjje and Hjse are doubles. If callers accumulate parsed values into them, binary
                /// rounding applies: for example, 0.1 + 0.2 gives 0.30000000000000004, not 0.3.
                /// </summary>
                private double hjje;

                public double Hjje
                {
                    get { return hjje; }
                    set { hjje = value; }
                }

                private double hjse;

                public double Hjse
                {
                    get { return hjse; }
                    set { hjse = value; }
                }
            }
        }

        /// <summary>
        /// JDCFP has its own FPHZ with the same Hjje and Hjse doubles as ZZSZP.FPHZ, but with Count
        /// in place of Rzfs. The two FPHZ types are distinct and not interchangeable despite the
        /// shared name.
        /// </summary>
        public class JDCFP
        {
            public string xh { get; set; }

            public string fpdm { get; set; }

            public string fphm { get; set; }

            public string je { get; set; }

            public string se { get; set; }
            public string sftg { get; set; }
            public string czymc { get; set; }
            public string rzsj { get; set; }
            public string ssyf { get; set; }
            public string fplxdm { get; set; }
            public string kprq { get; set; }
            public string xfnsrsbh { get; set; }
            public string xfmc { get; set; }

            public class FPHZ
            {
                private int count;

                public int Count
                {
                    get { return count; }
                    set { count = value; }
                }

                private double hjje;

                public double Hjje
                {
                    get { return hjje; }
                    set { hjje = value; }
                }

                private double hjse;

                public double Hjse
                {
                    get { return hjse; }
                    set { hjse = value; }
                }
            }
        }
    }

    public class XXFPHZEntity
    {
        public XXFPHZEntity() { }
        /// <summary>
        /// ZXFP keeps lower-case member names, and its gfsbh and xfsbh differ from the GFNSRSBH and
        /// XFNSRSBH spellings used elsewhere, so values must be mapped member by member.
        /// </summary>
        public class ZXFP
        {
            public string xh { get; set; }
            public string je { get; set; }
            public string se { get; set; }
            public string fpdm { get; set; }
            public string fphm { get; set; }

            public string kprq { get; set; }

            public string gfsbh { get; set; }
            public string gfmc { get; set; }
            public string xfsbh { get; set; }
            public string xfmc { get; set; }
            public string hzfpbz { get; set; }
        }

        /// <summary>
        /// ZZSZP and PTFP have identical member lists, and DKFP adds only BSSJ. JDCFP and HYFP use
        /// FPJE and FPSE where the others use JE and SE, and they carry HZFPBZ.
        /// </summary>
        public class ZZSZP
        {
            public string XH { get; set; }
            public string FPDM { get; set; }
            public string FPHM { get; set; }
            public string GFNSRSBH { get; set; }
            public string GFMC { get; set; }
            public string XFMC { get; set; }
            public string JE { get; set; }
            public string SE { get; set; }
            public string KPRQ { get; set; }
        }

        public class JDCFP
        {
            public string XH { get; set; }
            public string FPDM { get; set; }
            public string FPHM { get; set; }
            public string GFNSRSBH { get; set; }
            public string XFNSRSBH { get; set; }
            public string GFNSRMC { get; set; }
            public string FPJE { get; set; }
            public string FPSE { get; set; }
            public string KPRQ { get; set; }
            public string HZFPBZ { get; set; }
        }

        public class HYFP
        {
            public string XH { get; set; }
            public string FPDM { get; set; }
            public string FPHM { get; set; }
            public string GFNSRSBH { get; set; }
            public string GFNSRMC { get; set; }
            public string FPJE { get; set; }
            public string FPSE { get; set; }
            public string KPRQ { get; set; }
            public string HZFPBZ { get; set; }
        }

        public class PTFP
        {
            public string XH { get; set; }
            public string FPDM { get; set; }
            public string FPHM { get; set; }
            public string GFNSRSBH { get; set; }
            public string GFMC { get; set; }
            public string XFMC { get; set; }
            public string JE { get; set; }
            public string SE { get; set; }
            public string KPRQ { get; set; }
        }

        public class DKFP
        {
            public string XH { get; set; }
            public string FPDM { get; set; }
            public string FPHM { get; set; }
            public string GFNSRSBH { get; set; }
            public string GFMC { get; set; }
            public string XFMC { get; set; }
            public string JE { get; set; }
            public string SE { get; set; }
            public string KPRQ { get; set; }
            public string BSSJ { get; set; }
        }

        /// <summary>
        /// FPHJ keeps three double totals in explicit fields that start at 0.0. An FPHJ that was
        /// never filled therefore cannot be told apart from one whose totals really are zero.
        /// </summary>
        public class FPHJ 
        {
            private double _FPSEHJ;
            public double FPSEHJ 
            {
                get { return this._FPSEHJ; }
                set { this._FPSEHJ = value; }
            }

            private double _FPJEHJ;
            public double FPJEHJ
            {
                get { return this._FPJEHJ; }
                set { this._FPJEHJ = value; }
            }

            private double _FPFSHJ;
            public double FPFSHJ
            {
                get { return this._FPFSHJ; }
                set { this._FPFSHJ = value; }
            }
        }
    }

}
