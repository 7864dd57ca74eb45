/*
 * YJXX is a record of Strings. yjye alone is declared with the lowercase string alias, which is
 * the same System.String type as the other members.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class YJXX
    {
        public String zsxmDm { get; set; }

        public String zspmDm { get; set; }


        public String yjskuuid { get; set; }

        public String djxh { get; set; }

        public String skssqq { get; set; }


        public String skssqz { get; set; }


        public String yjze { get; set; }

        public string yjye { get; set; }

        public String sksxDm { get; set; }

        public String zgswskfjDm { get; set; }

        public String sjgsdq { get; set; }
        public String hyDm { get; set; }
    }
}
