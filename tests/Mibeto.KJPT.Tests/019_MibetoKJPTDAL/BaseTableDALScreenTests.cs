/*
 * Reaches ScreenSql through small DAL subclasses and checks the screen SQL it builds: "?"
 * placeholders, like clauses joined with ||, and quoted mixed-case columns.
 */
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class BaseTableDALScreenTests
    {
        /// <summary>
        /// A derived class lets the test call ScreenSql on this table's DAL.
        /// </summary>
        private class HeaderProbe : SB_QYSDS_YJD_A_2014_BTDAL
        {
            public string Sql(SB_QYSDS_YJD_A_2014_BTEntity entity, List<KeyValuePair<string, object>> values)
            {
                return ScreenSql(entity, values);
            }
        }

        private class FormulaProbe : SB_FORMULADAL
        {
            public string Sql(SB_FORMULAEntity entity, List<KeyValuePair<string, object>> values)
            {
                return ScreenSql(entity, values);
            }
        }

        [Fact]
        public void NumbersFilterOnlyWhenNullableAndSet()
        {
            // CYRS and ZCZE are non-nullable decimals: their 0 is no filter; ISXXWLQY (int?) is one once set
            var values = new List<KeyValuePair<string, object>>();
            string sql = new HeaderProbe().Sql(new SB_QYSDS_YJD_A_2014_BTEntity { CZWDBH = "W1", ISXXWLQY = 0, QYMC = "公司" }, values);

            Assert.Equal("select * from SB_QYSDS_YJD_A_2014_BT where 1=1 and CZWDBH = ? and ISXXWLQY = ? and QYMC like '%'||?||'%'", sql);
            // "?" binds by position, so the values must be in the same order as the placeholders.
            Assert.Equal(new object[] { "W1", 0, "公司" }, values.Select(v => v.Value));
        }

        [Fact]
        public void MixedCaseColumnsAreQuoted()
        {
            // the formula table's Row and Column stand in mixed case (and are reserved words unquoted)
            var values = new List<KeyValuePair<string, object>>();
            string sql = new FormulaProbe().Sql(new SB_FORMULAEntity { Row = 3, UserControlName = "S1", LOCATION = "A1" }, values);

            // Row is a number and gets an exact match, while the string columns get like clauses;
            // the upper-case LOCATION is not quoted.
            Assert.Equal("select * from SB_FORMULA where 1=1 and LOCATION like '%'||?||'%' and \"Row\" = ? and \"UserControlName\" like '%'||?||'%'", sql);
        }
    }
}
