/*
 * Checks that the non-public static ReadJbxx of SDSNBReportShow turns a basic-information XML
 * element into an SDSNBAQYJCXXBBT whose code fields hold the view's codes instead of the raw filed
 * values.
 */
using System.Reflection;
using System.Xml;
using Mibeto.KJPT.Client.SDSNB.ReportShowWindows;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// The filed annual A return's view reads the basic information as the filing screen sends it
    /// and turns its codes into the ones the view ticks.
    /// </summary>
    public class FiledAnnualReturnBasicInfoTests
    {
        [Fact]
        public void FilingCodesBecomeTheViewsCodes()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<sbQysdsczzsndsb2014NsrjbxxVO><sbsxDm1>21</sbsxDm1><hznsqy>3</hznsqy><zcze>12.5</zcze>"
                + "<kjjzbb>N</kjjzbb><qykjzd>N</qykjzd><xqykjzz>N</xqykjzz><sydwkjzz></sydwkjzz><qykjzz>2</qykjzz>"
                + "<gdzczjff>11@21</gdzczjff><chcbjjff>4</chcbjjff><hzsshsff>Y</hzsshsff></sbQysdsczzsndsb2014NsrjbxxVO>");
            // ReadJbxx is not public, so it is looked up by name with the NonPublic and Static
            // flags. If it is renamed or becomes an instance method, GetMethod returns null and
            // Invoke throws.
            MethodInfo read = typeof(SDSNBReportShow).GetMethod("ReadJbxx", BindingFlags.NonPublic | BindingFlags.Static);

            SDSNBAQYJCXXBBT head = (SDSNBAQYJCXXBBT)read.Invoke(null, new object[] { doc.DocumentElement });

            Assert.Equal("3", head.sblxDm);
            Assert.Equal("0", head.hzNsqylxDm);
            Assert.Equal("12.5", head.zcze);
            Assert.Equal("0", head.jzbwblx);
            Assert.Equal("53", head.sykjzdzeDm);
            Assert.Equal("11", head.gdzczjffNXPJF);
            Assert.Equal("21", head.gdzczjffSBYEDJF);
            // The '@'-separated gdzczjff value 11@21 fills two of the three method fields, so this
            // third one stays null.
            Assert.Null(head.gdzczjffGZLF);
            Assert.Equal("6", head.chcbjjffMLLF);
            Assert.Equal("0", head.hzsshsffDm);
        }
    }
}
