/*
 * Fills rows of a report template list from a tax-return XML fragment, and supplies the
 * number-formatting helpers used for it. Static fields for the year-report flag, the 12-month
 * flag, the code in HDZSFS and the period end date ssjsrq are shared by every caller, and they
 * decide which cells AnalysisXML_SDSJBB2018 writes, so they must be set before it runs. The parser
 * itself also writes HDZSFS. The name argument picks a section, and the parser walks the children
 * of the qysdsyddhndnssbbblFrom element. Each matched tag writes a fixed row and column: checkbox
 * glyph text or formatted amounts for display, or the literal "True" when issbgz is set.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Microsoft.Practices.Prism.Commands;
using System;
using System.Collections.Generic;
using System.Xml;
using System.ServiceModel;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Server;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表汇总公共属性
    /// </summary>
    public static partial class ReportSummaryInformationsClass
    {
        /// <summary>
        /// Read by sections B100000_2, B100000_3 and B100000_2019_2 to skip fields or to pick the
        /// target row, so callers set it before parsing.
        /// </summary>
        public static bool IsYearReport = false;

        /// <summary>
        /// Read only in section B100000_3, and only together with the code "402" in HDZSFS.
        /// </summary>
        public static bool Is12monthReport=false;

        /// <summary>
        /// Starts empty, so every HDZSFS test in B100000_3 fails until an XML fragment that carries
        /// zsfsDm has been parsed.
        /// </summary>
        public static string HDZSFS = "";

        public static DateTime ssksrq = new DateTime(2015,6,1);

        /// <summary>
        /// Only the month is read, in section B100000_2019_2. The default month 6 is a quarter end,
        /// so those fields are filled even if no caller sets this date.
        /// </summary>
        public static DateTime ssjsrq = new DateTime(2015, 6, 1);

        /// <summary>
        /// 申报地址
        /// </summary>
        public static string DoServerSID = "HXZG.CWBB.CWBBYDSB";


        /// <summary>
        /// 常规企业模样
        /// </summary>
        public static List<TableControlEntity> ListCompanyMode = null;
        
        public static List<TableControlEntity> ListJMMode = null;

        public static List<TableControlEntity> ListSKMode = null;

        /// <summary>
        /// 申报地址,生产企业
        /// </summary>
        public static string strSDSNBGNGL = "S51e78837f0f74ca5a8c5acdedc667d7";

        /// <summary>
        /// Built once when the type is initialised, so it is non-null from the start. The outer two
        /// levels are keyed by string and the innermost maps object to object.
        /// </summary>
        private static Dictionary<string, Dictionary<string, Dictionary<object, object>>> dicLondingReportsMainSecend = new Dictionary<string, Dictionary<string, Dictionary<object, object>>>();


        /// <summary>
        /// Turns a numeric string into two-decimal text with group separators, using the current
        /// culture for both marks.
        /// </summary>
        public static string getvalueTwo(string ReportValue)
        {
            // Null input leaves this empty string as the result.
            string strValue = "";
            try
            {
                if (ReportValue != null)
                {
                    // Worked example under a culture that groups with commas: "1234.5" becomes
                    // "1,234.50" and "7" becomes "7.00". Text that is empty or not numeric makes
                    // double.Parse throw.
                    strValue = double.Parse(ReportValue).ToString("N2");
                }
                else
                {
                    strValue= "";
                }
            }
            catch (Exception ex)
            {
                // The parse exception goes back to the caller and no fallback value is returned,
                // so an empty XML element aborts whatever parse loop called this.
                throw ex;
            }
            return strValue;
        }

        /// <summary>
        /// Turns a fractional string into a percentage by multiplying by 100. num picks eight
        /// decimals instead of two: 8 does so for parsed values, and 2 does so only for the default
        /// returned on empty input.
        /// </summary>
        public static string Getiszhxs(string str,int num)
        {
            try
            {
                // Result for null or empty input. A num of 2 widens it to eight zero decimals.
                string strValue = "0.00";
                if (num == 2)
                {
                    strValue = "0.00000000";
                }

                // Empty and null are handled alike here, unlike getvalueTwo, where empty text
                // reaches double.Parse and throws.
                if (str == null||str=="")
                {
                    return strValue;
                }
                else
                {
                    // Example: "0.25" gives "25.00". With num 2 a non-empty value still gets two
                    // decimals, because only num 8 switches the format below.
                    strValue = (double.Parse(str) * 100).ToString("N2");
                    if (num == 8)
                    {
                        // Example with num 8: "0.25" gives "25.00000000". The value is parsed a
                        // second time rather than reformatted.
                        strValue = (double.Parse(str) * 100).ToString("N8");
                    }
                    return strValue;
                }
            }
            catch (Exception ex)
            {
                // Non-numeric text surfaces here as the exception thrown by double.Parse.
                throw ex;
            }
        }

        /// <summary>
        /// Returns false only for the two placeholder texts "——" and "*". Null, empty and every
        /// other string return true.
        /// </summary>
        private static bool isSetValue(string ReportValue)
        {
            
              if (ReportValue != null)
                {
                    if (ReportValue.Equals("——") || ReportValue.Equals("*"))
                    {
                        return false;
                    }
                }
            return true;
        }

        /// <summary>
        /// 解析XML调整项目返回值
        /// </summary>
        /// <param name="xd"></param>
        public static void AnalysisXML_SDSJBB2018(XmlNode xd, List<SB_MBBEntity> listTemplate, string name, bool issbgz = false)
        {
            // Precondition: listTemplate must hold enough rows for the chosen section, or indexing
            // throws ArgumentOutOfRangeException. B100000_1 needs 17 rows, B100000_2019_2 needs 6,
            // and the others need 1 or 2. Cells whose tag is absent from the XML keep whatever the
            // template already held.
            try
            {

                // HDZSFS is set from zsfsDm, when present, before any case runs, because B100000_3 reads it to
                // decide which fields to fill; a section parsed earlier in a call sequence can
                // therefore depend on this value persisting in static state.
                XmlNode zsfsNode = xd != null ? xd.SelectSingleNode("qysdsyddhndnssbbblFrom/zsfsDm") : null;
                // A null xd, or a fragment without zsfsDm, leaves HDZSFS at its earlier value. An
                // empty zsfsDm element sets it to the empty string.
                if (zsfsNode != null)
                {
                    HDZSFS = zsfsNode.InnerText;
                }
                // An unknown name falls through to the default branch, so the only effect of the
                // call is the HDZSFS update above.
                switch (name)
                {
                    case "B100000":
                        // A null or childless node writes nothing. The same guard opens every
                        // section.
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {

                            foreach (XmlNode item in xd.ChildNodes)
                            {

                                // Only children with this exact name are read. If several such
                                // siblings exist, each is processed in order and later values
                                // overwrite earlier ones.
                                if (item.Name == "qysdsyddhndnssbbblFrom")
                                {
                                    foreach (XmlNode child in item.ChildNodes)
                                    {
                                        // Skips text, whitespace and comment nodes, so only
                                        // element names reach the switch.
                                        if (child.NodeType == XmlNodeType.Element)
                                        {
                                            switch (child.Name)
                                            {
                                                //1
                                                case "zsfsDm":

                                                    // In display mode all three boxes are reset to
                                                    // unchecked first, so at most one shows checked.
                                                    // Example: "404" leaves row 0 L2 unchecked, checks
                                                    // row 0 L3 and leaves row 1 L2 unchecked. Any other
                                                    // code leaves all three unchecked.
                                                    if (!issbgz)
                                                    {
                                                        listTemplate[0].L2 =
                                                       "☐核定应税所得率（能核算收入总额的）";
                                                        listTemplate[0].L3 =
                                                            "☐核定应税所得率（能核算成本费用总额的）";
                                                        //2
                                                        listTemplate[1].L2 =
                                                            "☐核定应纳所得税额";
                                                        if (child.InnerText == "403")
                                                        {
                                                            listTemplate[0].L2 =
                                                                "☑核定应税所得率（能核算收入总额的）";
                                                        }
                                                        else if (child.InnerText == "404")
                                                        {
                                                            listTemplate[0].L3 =
                                                                "☑核定应税所得率（能核算成本费用总额的）";
                                                        }
                                                        else if (child.InnerText == "402")
                                                        {
                                                            listTemplate[1].L2 =
                                                                "☑核定应纳所得税额";
                                                        }
                                                    }
                                                    else
                                                    {

                                                        // In this mode only the matching cell gets "True".
                                                        // The other two cells are not reset here, so they
                                                        // keep whatever the template held.
                                                        if (child.InnerText == "403")
                                                        {
                                                            listTemplate[0].L2 = "True";
                                                        }
                                                        else if (child.InnerText == "404")
                                                        {
                                                            listTemplate[0].L3 = "True";
                                                        }
                                                        else if (child.InnerText == "402")
                                                        {
                                                            listTemplate[1].L2 = "True";
                                                        }
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case "B100000_1":

                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            // Each of the 17 tags maps to one row, in order from row 0 to row 16,
                            // always in column L3, and always through getvalueTwo.
                            foreach (XmlNode ChildItem in xd.ChildNodes)
                            {


                                if (ChildItem.Name == "qysdsyddhndnssbbblFrom")
                                {
                                    foreach (XmlNode item in ChildItem.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {

                                                //1
                                                case "srzeLj":

                                                    // An empty element makes getvalueTwo throw, which
                                                    // ends the whole call. Rows written before that
                                                    // point keep their new values.
                                                    listTemplate[0].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //2
                                                case "bzssrLj":

                                                    listTemplate[1].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //3
                                                case "mssrLj":

                                                    listTemplate[2].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //4
                                                case "gzlxsrLj":

                                                    listTemplate[3].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //5

                                                case "jmqyzjgxhlqysyLj":

                                                    listTemplate[4].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //6
                                                case "hgttzgxhlsdmzqysdsLj":

                                                    listTemplate[5].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //7
                                                case "sgttzgxhlsdmzqysdsLj":

                                                    listTemplate[6].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //8
                                                case "zqjjzqddsymzqysdsLj":

                                                    listTemplate[7].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //9
                                                case "dfzfzqlxsrLj":

                                                    listTemplate[8].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                //10
                                                case "yssrehcbfyzeLj":

                                                    listTemplate[9].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //11
                                                case "swjghdyssdl":

                                                    // This value gets the same two-decimal formatting as
                                                    // the amounts: "0.1" becomes "0.10".
                                                    listTemplate[10].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //12
                                                case "ynssdeLj":

                                                    listTemplate[11].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                //13

                                                case "sl1":

                                                    // Also formatted to two decimals, so "0.25" is shown
                                                    // as "0.25" rather than as a percentage.
                                                    listTemplate[12].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //14
                                                case "ynsdseLj":

                                                    listTemplate[13].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //15
                                                case "fhtjxxwlqyjmsdseLj":

                                                    listTemplate[14].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                //16

                                                case "yyjsdseLj":

                                                    listTemplate[15].L3 = getvalueTwo(item.InnerText);
                                                    break;

                                                //17
                                                case "ybtsdseLj":

                                                    listTemplate[16].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case "B100000_2":

                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode ChildItem in xd.ChildNodes)
                            {

                                if (ChildItem.Name == "qysdsyddhndnssbbblFrom")
                                {
                                    foreach (XmlNode item in ChildItem.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                case "sfsyxxwlqy":
                                                    // The unchecked reset runs even for a year report.
                                                    // In display mode a year report therefore ends with
                                                    // both boxes unchecked, because the checking step
                                                    // below is skipped.
                                                    if (!issbgz)
                                                    {
                                                        listTemplate[0].L3 = "☐是 ";
                                                        listTemplate[0].L4 = "☐否";
                                                    }
                                                    if (!IsYearReport)
                                                    {
                                                        // In this mode only "Y" or "N" writes "True". Any
                                                        // other text leaves both cells as the template had
                                                        // them.
                                                        if (issbgz)
                                                        {
                                                            if (item.InnerText == "Y")
                                                            {
                                                                listTemplate[0].L3 = "True";
                                                            }
                                                            else if (item.InnerText == "N")
                                                            {
                                                                listTemplate[0].L4 = "True";
                                                            }
                                                        }
                                                        else 
                                                        {

                                                            if (item.InnerText == "Y")
                                                            {
                                                                listTemplate[0].L3 = "☑是 ";
                                                            }
                                                            else if (item.InnerText == "N")
                                                            {
                                                                listTemplate[0].L4 = "☑否";
                                                            }
                                                        }
                                                    }
                                                    break;
                                                case "qmcyrs":
                                                    if (!IsYearReport)
                                                    {
                                                        // Stored as raw text without number formatting, and
                                                        // skipped entirely for a year report.
                                                        listTemplate[0].L6 = item.InnerText;
                                                    }
                                                  
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case "B100000_3":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode ChildItem in xd.ChildNodes)
                            {
                                // Reset for each child of xd, so hyDm has to appear before hyMc
                                // inside the same element. Otherwise L3 gets null joined with "|",
                                // for example "|B" instead of "A|B".
                                string hydm = null;
                                if (ChildItem.Name == "qysdsyddhndnssbbblFrom")
                                {
                                    foreach (XmlNode item in ChildItem.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                case "hyDm":
                                                    hydm = item.InnerText;
                                                    break;
                                                case "hyMc":
                                                    // Both branches write the same "code|name" value.
                                                    // They differ only in the pair of report flag and
                                                    // HDZSFS code that allows the write.
                                                    if (IsYearReport && (HDZSFS == "404" || HDZSFS == "403"))
                                                    {
                                                        listTemplate[0].L3 = hydm + "|" + item.InnerText;
                                                    }
                                                    else if (Is12monthReport && (HDZSFS == "402"))
                                                    {
                                                        listTemplate[0].L3 = hydm + "|" + item.InnerText;
                                                    }
                                                    break;
                                                case "gjxzhjzhy":
                                                    // The unchecked reset runs whatever the flags and
                                                    // code are, so in display mode both boxes stay
                                                    // unchecked when the gate below fails.
                                                    if (!issbgz)
                                                    {
                                                        listTemplate[0].L6 = "☐是 ";
                                                        listTemplate[0].L7 = "☐否";
                                                    }
                                                    // && binds tighter than ||, so this reads as (year
                                                    // report with 404 or 403) or (12-month report with
                                                    // 402). Example: IsYearReport true with HDZSFS "402"
                                                    // fails unless Is12monthReport is also true.
                                                    if (IsYearReport && (HDZSFS == "404" || HDZSFS == "403") || Is12monthReport && (HDZSFS == "402"))
                                                    {
                                                        if (issbgz)
                                                        {
                                                            if (item.InnerText == "Y")
                                                            {
                                                                listTemplate[0].L6 = "True";
                                                            }
                                                            else if (item.InnerText == "N")
                                                            {
                                                                listTemplate[0].L7 = "True";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (item.InnerText == "Y")
                                                            {
                                                                listTemplate[0].L6 = "☑是 ";
                                                            }
                                                            else if (item.InnerText == "N")
                                                            {
                                                                listTemplate[0].L7 = "☑否";
                                                            }
                                                        }
           
                                                    }
                                                    break;
                                                case "qycyrsQnpjrs":
                                                    if (IsYearReport && (HDZSFS == "404"||HDZSFS=="403") || Is12monthReport && (HDZSFS == "402"))
                                                    {
                                                        // Written as raw text, while the asset total below
                                                        // goes through getvalueTwo.
                                                        listTemplate[1].L3 =item.InnerText;
                                                    }
                                                    break;
                                                case "zczeQnpjs":
                                                    if (IsYearReport && (HDZSFS == "404" || HDZSFS == "403") || Is12monthReport && (HDZSFS == "402"))
                                                    {
                                                        // Example: "5000" becomes "5,000.00". An empty
                                                        // element would throw here, but only when the gate
                                                        // passes.
                                                        listTemplate[1].L5 =  getvalueTwo(item.InnerText);
                                                    }

                                                    break;

                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "B100000_2019_2":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode ChildItem in xd.ChildNodes)
                            {


                                if (ChildItem.Name == "qysdsyddhndnssbbblFrom")
                                {
                                    foreach (XmlNode item in ChildItem.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                //1
                                                case "qccyrs":

                                                    if (!IsYearReport)
                                                    {
                                                        // Only quarter-end months 3, 6, 9 and 12 of ssjsrq
                                                        // allow the write. A period ending 2019-06-30
                                                        // passes; one ending in May leaves the cell
                                                        // unchanged. The same test gates the next three
                                                        // fields.
                                                        if (ssjsrq.Month == 3 || ssjsrq.Month == 6 || ssjsrq.Month == 9 || ssjsrq.Month == 12)
                                                        {
                                                            // These four fields are copied as raw text without
                                                            // two-decimal formatting.
                                                            listTemplate[1].L2 = item.InnerText;
                                                        }
                                                    }
                                                       
                                                    break;
                                                case "qmcyrs":
                                                    if (!IsYearReport)
                                                    {
                                                        if (ssjsrq.Month == 3 || ssjsrq.Month == 6 || ssjsrq.Month == 9 || ssjsrq.Month == 12)
                                                        {
                                                            listTemplate[1].L5 = item.InnerText;
                                                        }
                                                    }
                                                    break;
                                                //2
                                                case "qczcze":
                                                    if (!IsYearReport)
                                                    {
                                                        if (ssjsrq.Month == 3 || ssjsrq.Month == 6 || ssjsrq.Month == 9 || ssjsrq.Month == 12)
                                                        {
                                                            listTemplate[2].L2 = item.InnerText;
                                                        }
                                                    }

                                                    break;

                                                //3
                                                case "qmzcze":
                                                    if (!IsYearReport)
                                                    {
                                                        if (ssjsrq.Month == 3 || ssjsrq.Month == 6 || ssjsrq.Month == 9 || ssjsrq.Month == 12)
                                                        {
                                                            listTemplate[2].L5 = item.InnerText;
                                                        }
                                                    }

                                                    break;

                                                //4
                                                case "gjxzhjzhy":
                                                    // Unlike the fields around it, this one is not gated
                                                    // by IsYearReport, so row 3 L2/L3 is filled for
                                                    // every report type.
                                                    if (!issbgz)
                                                    {
                                                        
                                                        listTemplate[3].L2 = "☐是 ";
                                                        listTemplate[3].L3 = "☐否";
                                                    }
                                                    if (issbgz)
                                                    {
                                                        if (item.InnerText == "Y")
                                                        {
                                                            listTemplate[3].L2 = "True";
                                                        }
                                                        else if (item.InnerText == "N")
                                                        {
                                                            listTemplate[3].L3 = "True";
                                                        }
                                                    }
                                                    else 
                                                    { 
                                                        if (item.InnerText == "Y")
                                                        {
                                                            listTemplate[3].L2 = "☑是 ";
                                                           
                                                        }
                                                        else if (item.InnerText == "N")
                                                        {
                                                            listTemplate[3].L3 = "☑否";
                                                        }
                                                    }
                                                    break;

                                                //5
                                                case "sfsyxxwlqy":
                                                    // Display mode resets both candidate pairs, row 3
                                                    // and row 5, because which of them is used depends
                                                    // on IsYearReport below. The pair that goes unused
                                                    // stays unchecked.
                                                    if (!issbgz)
                                                    {
                                                        listTemplate[3].L5 = "☐是 ";
                                                        listTemplate[3].L6 = "☐否";
                                                        listTemplate[5].L2 = "☐是 ";
                                                        listTemplate[5].L3 = "☐否"; 
                                                    }
                                                    if (issbgz)
                                                    {
                                                        // A non-year report writes row 3 L5/L6, and a year
                                                        // report writes row 5 L2/L3. The display branch
                                                        // below uses the same split.
                                                        if (!IsYearReport)
                                                        {
                                                            if (item.InnerText == "Y")
                                                            {
                                                                listTemplate[3].L5 = "True";
                                                            }
                                                            else if (item.InnerText == "N")
                                                            {
                                                                listTemplate[3].L6 = "True";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (item.InnerText == "Y")
                                                            {
                                                                listTemplate[5].L2 = "True";
                                                            }
                                                            else if (item.InnerText == "N")
                                                            {
                                                                listTemplate[5].L3 = "True";
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!IsYearReport)
                                                        {
                                                            if (item.InnerText == "Y")
                                                            {
                                                                listTemplate[3].L5 = "☑是 ";
                                                            }
                                                            else if (item.InnerText == "N")
                                                            {
                                                                listTemplate[3].L6 = "☑否";
                                                            }
                                                        }
                                                        else 
                                                        {

                                                            if (item.InnerText == "Y")
                                                            {
                                                                listTemplate[5].L2 = "☑是 ";
                                                            }
                                                            else if (item.InnerText == "N")
                                                            {
                                                                listTemplate[5].L3 = "☑否";
                                                            }
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception)
            {
                // Rethrows with the original stack trace. Nothing is rolled back, so cells written
                // before the failure keep their new values.
                throw;
            }
        }
    }
}
