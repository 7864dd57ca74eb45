/*
 * Tests the client DAL for one GY report table against a private copy of SbData.db, and checks the
 * SQL and parameters that EntitySqlBuilder makes from an entity. Each DAL test makes a new
 * AppDomain based on the test folder and loads GY17LReportFile into it. It calls that object
 * through a proxy, and Open has to run before any other call. Rows come back as strings joined
 * with "|", so only strings, ints and arrays cross between the domains. Dispose unloads that
 * domain and then deletes the copied file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// Works a GY report's local SQLite file through UC_SB_GY_17LDAL in a domain based on the test
    /// folder without shadow copies, so that SQLite finds its native library beside it.
    /// </summary>
    public class GY17LReportFile : MarshalByRefObject
    {
        /// <summary>
        /// Set only by Open; every other method uses it, so calling them before Open throws a
        /// NullReferenceException.
        /// </summary>
        private UC_SB_GY_17LDAL dal;

        /// <summary>
        /// File.Copy without an overwrite flag throws if dbName already exists, so each caller has
        /// to pass a new name.
        /// </summary>
        public void Open(string dbName)
        {
            // a copy of the SbData.db the build puts beside the client
            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "SbData.db", AppDomain.CurrentDomain.BaseDirectory + dbName);
            // as ReportLondingClass points a GY report's DAL at a local file
            dal = new UC_SB_GY_17LDAL();
            dal.SetSqlLiteConnString(dbName);
        }

        private static string Row(UC_SB_GY_17LEntity e)
        {
            // Null values join as empty text, so a row with a null L2 ends in a bare separator,
            // for example "b|2|second|".
            return e.ZJ + "|" + e.CZWDXH + "|" + e.L1 + "|" + e.L2;
        }

        private static string[] Rows(List<UC_SB_GY_17LEntity> list)
        {
            // A null list stays null, so a test can tell the DAL's no-match result apart from an
            // empty array.
            return list == null ? null : list.Select(Row).ToArray();
        }

        public int Insert(string zj, string czwdbh, int? xh, string l1, string l2)
        {
            // MBMC is fixed at "M" for every row this helper writes.
            return dal.InsertUC_SB_GY_17L(new UC_SB_GY_17LEntity { ZJ = zj, CZWDBH = czwdbh, MBMC = "M", CZWDXH = xh, L1 = l1, L2 = l2 });
        }

        public int Update(string zj, string czwdbh, int? xh, string l1)
        {
            // L2 is left null on the entity, and the update test then reads L2 back as empty.
            return dal.UpdateUC_SB_GY_17L(new UC_SB_GY_17LEntity { ZJ = zj, CZWDBH = czwdbh, MBMC = "M", CZWDXH = xh, L1 = l1 });
        }

        public string[] Screen(string czwdbh, int? xh)
        {
            // MBMC is set only when a report is given, so a screen by position alone does not
            // filter on MBMC.
            return Rows(dal.ScreenUC_SB_GY_17L(new UC_SB_GY_17LEntity { CZWDBH = czwdbh, CZWDXH = xh, MBMC = czwdbh == null ? null : "M" }));
        }

        public string ByGUID(string zj)
        {
            return Row(dal.QueryUC_SB_GY_17LByGUID(zj));
        }

        public int DeleteReport(string czwdbh)
        {
            return dal.DeleteUC_SB_GY_17LByCZWDBH(czwdbh);
        }

        public string[] All()
        {
            return Rows(dal.QueryUC_SB_GY_17LAll());
        }
    }

    public class ClientDalTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own database file name.
        /// </summary>
        private readonly string dbName = "gy17_" + Guid.NewGuid().ToString("N") + ".db";
        /// <summary>
        /// Trimming and then adding one separator means folder + name gives a valid path whether or
        /// not BaseDirectory ends in a separator.
        /// </summary>
        private readonly string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        private AppDomain domain;

        private GY17LReportFile OpenReportFile()
        {
            domain = AppDomain.CreateDomain("gy17", null, new AppDomainSetup { ApplicationBase = folder });
            // Loads the test assembly by its file in that folder and returns a proxy to the object
            // made in the other domain.
            GY17LReportFile file = (GY17LReportFile)domain.CreateInstanceFromAndUnwrap(folder + typeof(GY17LReportFile).Assembly.GetName().Name + ".dll", typeof(GY17LReportFile).FullName);
            file.Open(dbName);
            return file;
        }

        public void Dispose()
        {
            // domain stays null if a test never opened the file; File.Delete does not throw when
            // the file is absent.
            if (domain != null)
            {
                AppDomain.Unload(domain);
            }
            File.Delete(folder + dbName);
        }

        [Fact]
        public void AReportsRowsAreSavedAndLoadedBackInPositionOrder()
        {
            GY17LReportFile file = OpenReportFile();
            file.Insert("b", "R1", 2, "second", null);
            file.Insert("a", "R1", 1, "first", "x");
            file.Insert("c", "R2", 0, "other", null);

            // Rows are inserted as b and then a but come back in CZWDXH order, and the R2 row is
            // left out.
            Assert.Equal(new[] { "a|1|first|x", "b|2|second|" }, file.Screen("R1", null));
            // position 0 is a real filter value, and no match gives null rather than an empty list
            Assert.Equal(new[] { "c|0|other|" }, file.Screen(null, 0));
            Assert.Null(file.Screen("R3", null));
        }

        [Fact]
        public void UpdateRewritesTheWholeRowAndDeleteByReportRemovesOnlyThatReport()
        {
            GY17LReportFile file = OpenReportFile();
            file.Insert("a", "R1", 1, "old", "cleared");
            file.Insert("b", "R1", 2, null, null);
            file.Insert("c", "R2", 1, null, null);

            Assert.Equal(1, file.Update("a", "R1", 1, "new"));
            Assert.Equal("a|1|new|", file.ByGUID("a"));

            Assert.Equal(2, file.DeleteReport("R1"));
            Assert.Equal(new[] { "c|1||" }, file.All());
        }

        [Fact]
        public void TemplateTableSqlTakesFilledColumnsAsParametersAndBindsTheKeyLast()
        {
            UC_SB_FORMULAEntity formula = new UC_SB_FORMULAEntity { ZJ = "k", F_BBMB_ZJ = "t1", Row = "3", Category = "" };

            List<KeyValuePair<string, object>> screen = new List<KeyValuePair<string, object>>();
            // String filters become like clauses on parameters, and the empty Category adds no
            // clause.
            Assert.Equal("select * from [UC_SB_FORMULA] where 1=1 and [F_BBMB_ZJ] like '%'+@F_BBMB_ZJ+'%' and [Row] like '%'+@Row+'%' and [ZJ] like '%'+@ZJ+'%'",
                EntitySqlBuilder.Screen("UC_SB_FORMULA", formula, screen));
            // Parameter values follow the clause order: F_BBMB_ZJ, Row, ZJ.
            Assert.Equal(new object[] { "t1", "3", "k" }, screen.Select(p => p.Value));

            // the empty Category and BaseEntity's own State are no columns of the insert
            List<KeyValuePair<string, object>> insert = new List<KeyValuePair<string, object>>();
            Assert.Equal("insert into [UC_SB_FORMULA]([F_BBMB_ZJ],[Row],[ZJ]) values (@F_BBMB_ZJ,@Row,@ZJ)", EntitySqlBuilder.Insert("UC_SB_FORMULA", formula, insert));

            // OleDb binds by position: every other column (empty ones as DBNull), then the key
            List<KeyValuePair<string, object>> update = new List<KeyValuePair<string, object>>();
            string sql = EntitySqlBuilder.Update("UC_SB_FORMULA", formula, "ZJ", update);
            Assert.EndsWith(" where [ZJ] = @ZJ", sql);
            Assert.DoesNotContain("[ZJ] = @ZJ,", sql);
            // One parameter for each mapped column means ZJ is bound only once, as the key.
            Assert.Equal(EntitySqlBuilder.EntityMap(typeof(UC_SB_FORMULAEntity)).Count, update.Count);
            Assert.Equal(new KeyValuePair<string, object>("@ZJ", "k"), update.Last());
            Assert.Equal(DBNull.Value, update.Single(p => p.Key == "@Category").Value);

            // a typed filter is an exact match
            List<KeyValuePair<string, object>> typed = new List<KeyValuePair<string, object>>();
            // An int? set to 0 still filters, and it becomes an equality rather than a like.
            Assert.Equal("select * from [UC_SB_GY_17L] where 1=1 and [CZWDXH] = @CZWDXH", EntitySqlBuilder.Screen("UC_SB_GY_17L", new UC_SB_GY_17LEntity { CZWDXH = 0 }, typed));
            Assert.Equal(0, typed.Single().Value);
        }
    }
}
