using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// Runs Mibeto.UpdateClient.Common in its own AppDomain so that it finds its CUP.db under the base
    /// folder (here a temp folder where the tests make the file). One AppDomain serves the whole class:
    /// under Mono, one AppDomain a test (each loading and unloading SQLite) brought the test host down.
    /// The service half of the update check (GetUpdateData) is not tested here: under Mono, WCF finds an
    /// endpoint's contract by reading the types of every assembly loaded, and fails on the WPF ones.
    /// </summary>
    public class UpdateClientFixture : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cup" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public readonly UpdateClientRunner Runner;

        public UpdateClientFixture()
        {
            Directory.CreateDirectory(dir + "DAL");
            AppDomain domain = AppDomain.CreateDomain("cup", null, new AppDomainSetup { ApplicationBase = dir });
            // loaded from the test folder, so the code and the SQLite library come from there too
            Runner = (UpdateClientRunner)domain.CreateInstanceFromAndUnwrap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mibeto.KJPT.Tests.dll"), typeof(UpdateClientRunner).FullName);
            Runner.Sql("create table UC_RJBBGL (ZJ text, BBH integer, GXSJ text, QYBZ text, ZJ_XMGL text);");
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }

    public class UpdateClientCommonTests : IClassFixture<UpdateClientFixture>
    {
        private readonly UpdateClientRunner runner;

        public UpdateClientCommonTests(UpdateClientFixture fixture)
        {
            runner = fixture.Runner;
        }

        [Fact]
        public void LocalVersionIsTheEnabledRecordOfTheProject()
        {
            runner.Sql("insert into UC_RJBBGL values ('R1', 3, '', '0', 'PROJ1'), ('R2', 7, '', '1', 'PROJ1'), ('R3', 9, '', '1', 'PROJ2')");

            Assert.Equal(7L, runner.GetLocalSoftWareVersion("PROJ1"));
            Assert.Null(runner.GetLocalSoftWareVersion("PROJ3"));
        }
    }

    /// <summary>Makes the test's CUP.db and calls Common, inside the test's AppDomain.</summary>
    public class UpdateClientRunner : MarshalByRefObject
    {
        public void Sql(string sql)
        {
            // the same data source text as SQLiteHelper's, so it names the same file on every system
            using (SQLiteConnection conn = new SQLiteConnection(@"Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"DAL\CUP.db"))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                    cmd.ExecuteNonQuery();
            }
        }

        public long? GetLocalSoftWareVersion(string key)
        {
            return global::Mibeto.UpdateClient.Common.GetLocalSoftWareVersion(key);
        }
    }
}
