/*
 * Reply shape built only from auto-properties: a return code and message, six lists and two single
 * objects. All of them are typed by classes nested inside this one, so outside code names them as
 * YYTRQZZSBaseDataEntity.sbxx and so on. The class doesn't derive from BaseEntity and raises no
 * change notifications. Every leaf value is a string, including amounts, rates and period bounds,
 * so callers parse before computing. Lists and nested objects start null until assigned, rather
 * than empty.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public  class YYTRQZZSBaseDataEntity
    {
        public string returnCode { get; set; }
        public string returnMessage { get; set; }
        public List<jmxxGrid> listjmxxGridData { get; set; }
        public List<yjxxGrid> listyjxxGridData { get; set; }
        public List<yytrqzzssb> listyytrqzzssbData { get; set; }
        public sbbhead sbbheadData { get; set; }
        public fjxxForm fjxxFormData { get; set; }
        public List<yysfjssb> listyysfjssbData { get; set; }
        public List<sbxx> listsbxxData { get; set; }


       /// <summary>
       /// rdpzuuid appears in sbxx, yytrqzzssb and yysfjssb. Nothing here links rows across those
       /// lists, so any match on that value is a string comparison done by the caller.
       /// </summary>
       public class sbxx
        {
           public string zsxmDm { get; set; }
           public string zspmDm { get; set; }
           public string rdzsuuid { get; set; }
           public string djxh { get; set; }
           public string sbqxDm { get; set; }
           public string hyDm { get; set; }
           public string nsqxDm { get; set; }
           public string jkqxDm { get; set; }
           public string zgswskfjDm { get; set; }
           public string sfysb { get; set; }
           public string zsl { get; set; }
           /// <summary>
           /// rdyxqq and rdyxqz are independent strings; nothing here checks that the first
           /// precedes the second.
           /// </summary>
           public string rdyxqq { get; set; }
           public string rdpzuuid { get; set; }
           public string zsdlfsDm { get; set; }
           public string rdyxqz { get; set; }
           public string zfsbz { get; set; }
           public string sl1 { get; set; }
           public string qzd { get; set; }
           public string wzsyhdjsyj { get; set; }

           public string yjse { get; set; }
           public string ysbje { get; set; }

        }
       public class jmxxGrid
       {
           public string zsxmDm { get; set; }
           public string zspmDm { get; set; }
           public string yhpzuuid { get; set; }
           public string djxh { get; set; }
           public string jmsspsxDm { get; set; }
           public string jmxmdlDm { get; set; }
           public string jmxmxlDm { get; set; }
           public string jmwjDm { get; set; }
           public string jmlxDm { get; set; }
           public string jmfsDm { get; set; }
           public string jmzlxDm { get; set; }
           /// <summary>
           /// jmqxq and jmqxz, like the other period pairs in this class, are unchecked strings.
           /// </summary>
           public string jmqxq { get; set; }
           public string jmqxz { get; set; }

           public string ssjmxzhzDm { get; set; }
           public string ssjmxzdlDm { get; set; }
           public string ssjmxzxlDm { get; set; }
           /// <summary>
           /// jzfd, jzsl and jzed are all text, and nothing here decides which one applies to a
           /// row.
           /// </summary>
           public string jzfd { get; set; }
           public string jzsl { get; set; }
           public string jzed { get; set; }

           public string sjjzrq { get; set; }

       }
       /// <summary>
       /// One prepayment row. yjze and yjye are strings.
       /// </summary>
       public class yjxxGrid
       {

           /// <summary>
           /// yjskuuid is an ordinary string property, and nothing here enforces uniqueness across
           /// listyjxxGridData.
           /// </summary>
           public string yjskuuid { get; set; }

           public string zsxmDm { get; set; }
           public string zspmDm { get; set; }
           public string hyDm { get; set; }
           public string djxh { get; set; }
           public string sksxDm { get; set; }
           public string yjze { get; set; }
           public string yjye { get; set; }
           public string skssqq { get; set; }

           public string skssqz { get; set; }
           public string zgswskfjDm { get; set; }
           public string sjgsdq { get; set; }

        }
       /// <summary>
       /// One transfer row. zhrmbje sits next to wb and dhl, but
       /// nothing here computes one from the others.
       /// </summary>
       public class yytrqzzssb
       {
           /// <summary>
           /// ewbhxh is text, so ordering rows by it is lexical: "10" sorts before "2" unless the
           /// values are parsed as numbers first.
           /// </summary>
           public string ewbhxh { get; set; }
           public string yqtmc { get; set; }
           public string yscppm { get; set; }
           public string xssxr { get; set; }
           public string jssl { get; set; }
           public string sl1 { get; set; }
           public string swssl { get; set; }
           public string wb { get; set; }
           public string dhl { get; set; }
           public string zhrmbje { get; set; }

           public string swsxsze { get; set; }
           public string swsxsfykce { get; set; }
           public string yrkse { get; set; }
           public string rdpzuuid { get; set; }

       }
       public class sbbhead
       {
           public string nsrsbh { get; set; }
           public string nsrmc { get; set; }
           public string skssqq { get; set; }
           public string skssqz { get; set; }
           public string sbsxDm1 { get; set; }
           public string sbrq1 { get; set; }

       }
       public class fjxxForm
       {
           /// <summary>
           /// 办税人
           /// </summary>
           public string bsr { get; set; }
           /// <summary>
           /// sfdlsb is a string flag, not bool. The agent fields after it are filled or left null
           /// regardless of its value.
           /// </summary>
           public string sfdlsb { get; set; }
           public string dlrsfzjhm1 { get; set; }
           public string dlrsfzjzlDm1 { get; set; }
           public string swdlrmc { get; set; }
           public string swdlrdz { get; set; }
           public string slr { get; set; }
           public string slrq { get; set; }
           public string shr { get; set; }
           public string shrq { get; set; }
           public string xzqhsf { get; set; }
           public string xzqhds { get; set; }
           public string xzqhqx { get; set; }
           public string jdxzDm { get; set; }

       }
       /// <summary>
       /// ynse, jmse, yjse1 and ybtse sit together as strings. No member here computes ybtse from
       /// the others, so changing ynse leaves ybtse as it was.
       /// </summary>
       public class yysfjssb
       {
           public string sybh { get; set; }
           public string rdpzuuid { get; set; }
           public string zsxmDm { get; set; }
           public string zspmDm { get; set; }
           public string jsyj { get; set; }
           public string sl1 { get; set; }
           public string ynse { get; set; }
           public string jmse { get; set; }
           public string yjse1 { get; set; }
           public string ybtse { get; set; }

       }

    }
}
