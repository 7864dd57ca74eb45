using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using Mibeto.KJPT.DAL;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class BaseDALSqlLogTests
    {
        private static readonly FieldInfo SqlLog = typeof(BaseDAL).GetField("SqlLog", BindingFlags.NonPublic | BindingFlags.Static);
        private static readonly MethodInfo WritingSqlLog = typeof(BaseDAL).GetMethod("WritingSqlLog", BindingFlags.NonPublic | BindingFlags.Instance);

        private static List<string> Log(string sql)
        {
            WritingSqlLog.Invoke(new BaseDAL(), new object[] { sql, new List<OleDbParameter>() });
            return (List<string>)SqlLog.GetValue(null);
        }

        [Fact]
        public void StatementsAreLoggedAsEscapedAttributesOfOneDocument()
        {
            lock (SqlLog)
            {
                SqlLog.SetValue(null, null);
                try
                {
                    // the first statement opens the document; angle brackets are escaped for the attribute
                    // (Mono has no OleDbParameter, so the statements carry no values here and ? stays as it is)
                    List<string> log = Log("select * from T where a < 1 and b = ?");
                    Assert.Equal(3, log.Count);
                    Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine, log[0]);
                    Assert.Equal("<SqlCollection>" + Environment.NewLine, log[1]);
                    Assert.Matches("^<Sql DateTime = \"\\d{4}-\\d\\d-\\d\\d \\d\\d:\\d\\d:\\d\\d \\d{3}\" Content = \"select \\* from T where a &lt; 1 and b = \\?\"/>", log[2]);

                    // later statements join the same document without a second declaration
                    Log("delete from T where a > 2");
                    Assert.Equal(4, log.Count);
                    Assert.EndsWith("Content = \"delete from T where a &gt; 2\"/>" + Environment.NewLine, log[3]);
                }
                finally
                {
                    SqlLog.SetValue(null, null);
                }
            }
        }
    }
}
